/*
 * Wraps a TestProject for the outline page and exposes its outline path two ways: as stored, and
 * resolved by FileLinkHelper.FullPath against the file open in the given IFileEditor. Setting
 * OutlinePath raises a change for ImageAbsolutePath, because that value is derived from it.
 */
using System.IO;
using PurpleBox.Common;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.Outline
{
    [Concerns.Function(Concerns.Functions.Outline)]
    public class OutlineVM : ViewModelBase<TestProject>
    {
        private IFileEditor fileEditor;

        public OutlineVM(IFileEditor fileEditor, TestProject project)
            : base(project)
        {
            this.fileEditor = fileEditor;
        }

        /// <summary>
        /// Resolves the path and checks the disk on every read; no change notification is raised
        /// for this property.
        /// </summary>
        public bool ValidPathExists
        {
            get
            {
                var fullPath = FileLinkHelper.FullPath(fileEditor.CurrentFile, Entity.OutlinePath);
                return File.Exists(fullPath);
            }
        }
        public string ImageAbsolutePath
        {
            get { return FileLinkHelper.FullPath(fileEditor.CurrentFile, Entity.OutlinePath); }
        }
        public string OutlinePath
        {
            get { return Entity.OutlinePath; }
            set { Entity.OutlinePath = value; OnPropertyChanged("ImageAbsolutePath"); }
        }
    }
}
