/*
 * Edits a project's header data: the project is the DataContext for every binding, and the
 * result-scheme editor is built when the tab control loads and placed in its tab.
 */
using System.Windows;
using System.Windows.Controls;
using static QualitySpy.Concerns;
using QualitySpy.Models;
using QualitySpy.UI.Pages.Project.Schemes;

namespace QualitySpy.UI.Pages.Project
{
   [Function(Functions.ProjectHeader)]
   public partial class UcProjectEditor : UserControl
   {
      public UcProjectEditor(TestProject testProject)
      {
         // Set before InitializeComponent, so the bindings created there already see the project.
         this.DataContext = testProject;
         InitializeComponent();
      }

      private void TabControl_Loaded(object sender, RoutedEventArgs e)
      {
         UcResultSchemesEditor view = new UcResultSchemesEditor();

         // The schemes editor gets its own view model over the same project.
         view.Init(new ProjectTestResultSchemesEditorVM(this.DataContext as TestProject));

         tpProjectSchemes.Content = view;
      }
   }
}
