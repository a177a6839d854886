namespace PurpleBox.Common
{
    /// <summary>
    /// An editor of one document file; links stored in the document are relative to it.
    /// </summary>
    public interface IFileEditor
    {
        /// <summary>
        /// The full path of the open document, or null while it has never been saved.
        /// </summary>
        string CurrentFile { get; }
    }
}
