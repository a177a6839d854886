namespace Microsoft.Office.Interop.Word
{
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Local COM declaration matched to Word's Window type by its GUID; only the members this program
  /// calls are declared, each bound by its DispId rather than its position.
  /// </summary>
  [ComImport, Guid("00020962-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Caption")]
  public interface Window
  {
    Selection Selection { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    View View { [DispId(14)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  }
  
  //
  // Summary:
  //     Specifies a viewing mode.
  [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdViewType")]
  public enum WdViewType
  {
    // Summary:
    //     Normal view.
    wdNormalView = 1,
    // Summary:
    //     Outline view.
    wdOutlineView = 2,
    // Summary:
    //     Print view.
    wdPrintView = 3,
    // Summary:
    //     Print preview.
    wdPrintPreview = 4,
    // Summary:
    //     Master view.
    wdMasterView = 5,
    // Summary:
    //     Web view.
    wdWebView = 6,
    // Summary:
    //     Reading view.
    wdReadingView = 7
  }

  /// <summary>
  /// The numbers must match the values Word uses, since they are passed to Word as they stand.
  /// </summary>
  [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdTrailingCharacter")]
  // Summary:
  //     The character after a list-item number in a list.
  public enum WdTrailingCharacter
  {
    // Summary:
    //     Tab character (not text)
    wdTrailingTab = 0,
    // Summary:
    //     Space character
    wdTrailingSpace = 1,
    // Summary:
    //     Do not include any characters after the number
    wdTrailingNone = 2,
  }


  /// <summary>
  /// DispIds must match Word's dispatch IDs; a wrong ID calls a different member or fails at
  /// runtime.
  /// </summary>
  [ComImport]
  [DefaultMember("Name")]
  [Guid("00020970-0000-0000-C000-000000000046")]
  [TypeIdentifier]
  public interface _Application
  {
    Documents Documents { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    Window ActiveWindow { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    /// <summary>
    /// Setting Visible to false runs Word without showing its window.
    /// </summary>
    bool Visible { [DispId(23)] get; [param: In] [DispId(23)] set; }
    /// <summary>
    /// While ScreenUpdating is false Word does not redraw, so it should be set back to true when
    /// the work is done.
    /// </summary>
    bool ScreenUpdating { [DispId(26)] get; [param: In] [DispId(26)] set; }
    [DispId(301)]
    void ScreenRefresh();
  }

  //
  // Summary:
  //     Specifies the type of preferred width.
  [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdPreferredWidthType")]
  public enum WdPreferredWidthType
  {
    // Summary:
    //     Automatic.
    wdPreferredWidthAuto = 1,
    // Summary:
    //     Percent.
    wdPreferredWidthPercent = 2,
    // Summary:
    //     Points.
    wdPreferredWidthPoints = 3,
  }
  /// <summary>
  /// Local COM declarations of the Word types that the members above return; this program calls
  /// none of their members, so none are declared.
  /// </summary>
  [ComImport, Guid("00020975-0000-0000-C000-000000000046"), TypeIdentifier]
  public interface Selection
  {
  }

  [ComImport, Guid("00020965-0000-0000-C000-000000000046"), TypeIdentifier]
  public interface View
  {
  }

  [ComImport, Guid("0002096C-0000-0000-C000-000000000046"), TypeIdentifier]
  public interface Documents
  {
  }
}
