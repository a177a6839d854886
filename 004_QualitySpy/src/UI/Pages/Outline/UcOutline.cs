/*
 * Provides the outline page. The constructor sets an OutlineVM as the data context. The pick
 * button lets the user choose a png, jpg or gif image and stores its path, made relative to the
 * current project file, on the view model. IsValidFor shows the page only for projects with
 * EnableOutline set.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using PurpleBox.Common;

namespace QualitySpy.UI.Pages.Outline
{
    [Concerns.Function(Concerns.Functions.Outline)]
    public partial class UcOutline : UserControl, IConditionalPage
    {
        private OutlineVM vm;
        private IFileEditor fileEditor;

        public UcOutline(IFileEditor fileEditor, QualitySpy.Models.TestProject project)
        {
            // The data context is assigned before InitializeComponent, so the bindings created
            // while the XAML loads find the view model at once.
            DataContext = vm = new OutlineVM(fileEditor, project);
            this.fileEditor = fileEditor;

            InitializeComponent();
        }

        private void btnPickOutlineFile_Click(object sender, RoutedEventArgs e)
        {
            UsageTracker.Instance.Feature("Editor.Page.Outline.Select");

            // An unsaved project has no file to make the image path relative to, so the user gets
            // an error and no dialog is opened.
            if (fileEditor.CurrentFile == null)
            {
                UsageTracker.Instance.Feature("Editor.Page.Outline.Select.ProjectNotSaved");
                MessageBox.Show(TrContent.Outline_ProjectMustBeSavedToSelectOutline, TrContent.ErrorMessageTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = TrContent.Outline_FileNames + "|*.png;*.jpg;*.gif";
            // ShowDialog returns a nullable bool, and comparing with true treats both cancel
            // (false) and null as no selection.
            if (dlg.ShowDialog() == true)
            {
                // The chosen image is stored relative to the project file, not as an absolute
                // path.
                vm.OutlinePath = FileLinkHelper.MakeRelativePath(fileEditor.CurrentFile, dlg.FileName);
                UsageTracker.Instance.Feature("Editor.Page.Outline.Select.Success");
            }
        }


        #region IConditionalPage Members

        public bool IsValidFor(QualitySpy.Models.TestProject project)
        {
            return project.EnableOutline;
        }

        #endregion
    }
}
