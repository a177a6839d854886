using System.IO;

namespace PurpleBox.Common
{
    /// <summary>
    /// Links stored in documents are relative to the folder of the document that holds them.
    /// </summary>
    public static class FileLinkHelper
    {
        /// <summary>
        /// The path of target relative to the folder of baseFile, the form in which a link is stored.
        /// </summary>
        public static string MakeRelativePath(string baseFile, string target)
        {
            return Path.GetRelativePath(Path.GetDirectoryName(Path.GetFullPath(baseFile)), Path.GetFullPath(target));
        }

        /// <summary>
        /// The full path of a link relative to the folder of baseFile; an absolute link stays.
        /// </summary>
        public static string FullPath(string baseFile, string link)
        {
            if (string.IsNullOrEmpty(link) || Path.IsPathRooted(link) || string.IsNullOrEmpty(baseFile))
                return link;
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(baseFile)), link));
        }
    }
}
