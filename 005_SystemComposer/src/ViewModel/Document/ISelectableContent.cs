/*
 * Content that exposes the specification document it belongs to and a selection flag that can be
 * read and set.
 */
using Microsoft.Office.Interop.Word;

namespace SystemComposer.ViewModel.Document
{
  public interface ISelectableContent
  {
    SpecificationDocumentVM Document { get; }
    bool IsSelected { get; set; }
  }
}
