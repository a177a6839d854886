/*
 * Content that callers can move up or down within an ordering.
 */
namespace SystemComposer.ViewModel.Document
{
  public interface ISortableContent
  {
    void MoveUp();
    void MoveDown();
  }
}
