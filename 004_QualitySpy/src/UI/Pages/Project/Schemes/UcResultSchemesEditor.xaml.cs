/*
 * Code-behind for a tree-based editor of result schemes and result types that forwards toolbar
 * clicks to the view model and shows a detail editor for the selected node. Init must run first:
 * it sets the DataContext that every button handler and the selection handler cast and use, and it
 * subscribes to delete failures so they can be shown in an error box. On each selection change,
 * one lazily created detail editor per node kind is reused and placed in the border. When the node
 * asks for it, that editor's name box is focused and its text selected, once the box is loaded.
 */
using System;
using PurpleBox.Common;
using QualitySpy.Models;
using System.Windows;
using System.Windows.Controls;
using TelleTo.Tracker;

namespace QualitySpy.UI.Pages.Project.Schemes
{
	/// <summary>
	/// Interaction logic for UcResultSchemesEditor.xaml
	/// </summary>
	public partial class UcResultSchemesEditor : UserControl
	{
		#region Fields
		/// <summary>
		/// Created on the first selection of a scheme node and reused after that; stays null until
		/// then.
		/// </summary>
		private UcResultSchemeDetailEditor schemeDetailEditor;
		private UcResultTypeDetailEditor typeDetailEditor;
		#endregion Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UcResultSchemesEditor"/> class.
		/// </summary>
		public UcResultSchemesEditor()
		{
			InitializeComponent();
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Null when DataContext is not this view model type, so the click handlers rely on Init
		/// having run.
		/// </summary>
		private ProjectTestResultSchemesEditorVM DataContext2
		{
			get { return DataContext as ProjectTestResultSchemesEditorVM; }
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Initializes the specified view model.
		/// </summary>
		/// <param name="viewModel">The view model.</param>
		/// <exception cref="System.ArgumentNullException">viewModel</exception>
		public void Init(ProjectTestResultSchemesEditorVM viewModel)
		{
			if (viewModel == null)
			{
				throw new ArgumentNullException("viewModel");
			}

			UsageTracker.Instance.Feature("Editor.Page.Project.Schemes");

			DataContext = viewModel;

			viewModel.DeleteFailed += viewModel_DeleteFailed;
		}

		private void viewModel_DeleteFailed(object sender, ProjectTestResultSchemesEditorVM.DeleteFailedEventArgs e)
		{
			TestResultScheme.CannotBeRemovedReason reason = e.FailureReason;
			// Only the default-scheme reason shows a message; any other reason is ignored here.
			if (reason == TestResultScheme.CannotBeRemovedReason.DefaultSchemeCannotBeRemoved)
			{
				MessageBox.Show(TrContent.ResultSchemeEditor_DefaultSchemeMayNotBeDeleted, TrContent.GenericErrorTitle,
					MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void btnAddScheme_Click(object sender, RoutedEventArgs e)
		{
			DataContext2.AddScheme();
		}

		private void btnAddType_Click(object sender, RoutedEventArgs e)
		{
			DataContext2.AddType();
		}

		private void btnDelete_Click(object sender, RoutedEventArgs e)
		{
			DataContext2.DeleteSelected();
		}

		private void btnMoveUp_Click(object sender, RoutedEventArgs e)
		{
			DataContext2.MoveSelectedUp();
		}

		private void btnMoveDown_Click(object sender, RoutedEventArgs e)
		{
			DataContext2.MoveSelectedDown();
		}

		private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			ProjectTestResultSchemesEditorVM vm = DataContext as ProjectTestResultSchemesEditorVM;

			// A selected item that is not an ISchemeNode becomes null, so neither branch runs and
			// the current detail editor stays in place.
			vm.SelectedObject = tvSchemes.SelectedItem as ISchemeNode;

			// Exact type comparison, so a subclass of TestResultSchemeVM would match neither
			// branch.
			if (vm.SelectedObject != null && vm.SelectedObject.GetType() == typeof(TestResultSchemeVM))
			{
				if (schemeDetailEditor == null)
				{
					schemeDetailEditor = new UcResultSchemeDetailEditor();
				}
				schemeDetailEditor.DataContext = vm.SelectedObject;
				bdSelectedObjectDetailEditor.Child = schemeDetailEditor;

				if (vm.SelectedObject.IsAllTextSelected)
				{
					FocusAndSelectAllWhenLoaded(schemeDetailEditor.tbName);
					// Cleared so the text is selected only once per request, not each time the
					// node is selected again.
					vm.SelectedObject.IsAllTextSelected = false;
				}
			}
			else if (vm.SelectedObject != null && vm.SelectedObject.GetType() == typeof(TestResultTypeVM))
			{
				if (typeDetailEditor == null)
				{
					typeDetailEditor = new UcResultTypeDetailEditor();
				}
				typeDetailEditor.DataContext = vm.SelectedObject;
				bdSelectedObjectDetailEditor.Child = typeDetailEditor;

				if (vm.SelectedObject.IsAllTextSelected)
				{
					FocusAndSelectAllWhenLoaded(typeDetailEditor.tbName);
					vm.SelectedObject.IsAllTextSelected = false;
				}
			}
		}

		private void FocusAndSelectAllWhenLoaded(TextBox tb)
		{
			if (tb.IsLoaded)
			{
				tb.Focus();
				tb.SelectAll();
			} else
			{
				// Deferred because a newly created editor is not yet loaded, so focusing it now
				// would not take effect.
				tb.Loaded += tb_Loaded;
			}
		}

		/// <summary>
		/// Unsubscribes first, so the focus and select-all run only once per deferred request.
		/// </summary>
		private void tb_Loaded(object sender, RoutedEventArgs e)
		{
			(sender as TextBox).Loaded -= tb_Loaded;
			(sender as TextBox).Focus();
			(sender as TextBox).SelectAll();
		}

		#endregion Methods
	}
}
