/*
 * Backs the result scheme editor as a two-level tree. The project's schemes are wrapped as
 * TestResultSchemeVM nodes, and each of those wraps its result types as TestResultTypeVM nodes.
 * SelectedObject holds whichever node is selected, and the add-type, delete and move commands act
 * on it. Before a node is added, the IsAllTextSelected flags on its level are cleared, and the new
 * node comes in selected with its text selected. A scheme whose entity refuses removal is kept,
 * and DeleteFailed is raised with the reason.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PurpleBox.Common.ViewModels;
using System.Collections.ObjectModel;
using QualitySpy.Models;
using PurpleBox.Common;

namespace QualitySpy.UI.Pages.Project.Schemes
{
    public class ProjectTestResultSchemesEditorVM : ViewModelBase<TestProject>
    {
        TestProject project;
        internal object newNode;

        public ProjectTestResultSchemesEditorVM(TestProject proj)
            : base(proj)
        {
            this.project = proj;
            Schemes = new ViewModelCollection<TestResultSchemeVM, TestResultScheme>(
                proj.Schemes,
                s => new TestResultSchemeVM(this, s));
        }

        /// <summary>
        /// Either a scheme node or a type node, or null when nothing is selected; the commands
        /// below test its runtime type to decide what to do.
        /// </summary>
        private ISchemeNode selectedObject;
        public ISchemeNode SelectedObject
        {
            get { return selectedObject; }
            set
            {
                if (selectedObject != value)
                {
                    selectedObject = value;
                    OnPropertyChanged("SelectedObject");
                }
            }
        }

        public ObservableCollection<TestResultSchemeVM> Schemes { get; private set; }
        /// <summary>
        /// SingleOrDefault yields null when no scheme is the default and throws if more than one
        /// reports IsProjectDefault.
        /// </summary>
        public TestResultSchemeVM DefaultScheme { get { return Schemes.SingleOrDefault(s => s.IsProjectDefault); } }

        [ExposeAsCommand]
        public void AddScheme()
        {
            UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.Add.Scheme");

            // Only the new scheme should come up with its name text selected, so the flag is
            // cleared on every existing scheme first.
            foreach (var sch in Schemes)
            {
                sch.IsAllTextSelected = false;
            }

            // The new scheme is created on the project with the default name and is appended
            // expanded and selected.
            Schemes.Add(new TestResultSchemeVM(this, new TestResultScheme(project) { Name = TrContent.ResultSchemesEditor_NewDefaultSchemeName }) { IsExpanded = true, IsSelected = true, IsAllTextSelected = true });
        }

        [ExposeAsCommand]
        public void AddType()
        {
            UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.Add.Type");

            foreach (var sch in Schemes)
            {
                foreach (var rt in sch.ResultTypes)
                {
                    rt.IsAllTextSelected = false;
                }
            }

            // With a scheme selected, the new type goes at the end of that scheme. With a type
            // selected, it goes at the end of that type's parent scheme, not right after the type.
            // With nothing selected, no type is added, though the flags were still cleared.
            if (SelectedObject is TestResultSchemeVM)
            {
                var sch = (TestResultSchemeVM)SelectedObject;
                sch.IsExpanded = true;
                var typ = new TestResultType(sch.Entity)
                    {
                        Name = TrContent.ResultSchemesEditor_NewDefaultTypeName,
                    };
                sch.ResultTypes.Add(new TestResultTypeVM(sch, typ) { IsSelected = true, IsAllTextSelected = true });
            }
            else if (SelectedObject is TestResultTypeVM)
            {
                var rt = (TestResultTypeVM)SelectedObject;
                rt.Scheme.IsExpanded = true;

                rt.Scheme.ResultTypes.Add(new TestResultTypeVM(rt.Scheme, new TestResultType(rt.Scheme.Entity)
                    {
                        Name = TrContent.ResultSchemesEditor_NewDefaultTypeName,
                    })
                    {
                        IsSelected = true,
                        IsAllTextSelected = true
                    });
            }
        }

        /// <summary>
        /// Carries why a scheme could not be deleted and which scheme node it was, for whoever
        /// handles DeleteFailed.
        /// </summary>
        public class DeleteFailedEventArgs : EventArgs
        {
            public TestResultScheme.CannotBeRemovedReason FailureReason { get; private set; }
            public TestResultSchemeVM FailedItem { get; private set; }

            public DeleteFailedEventArgs(TestResultScheme.CannotBeRemovedReason failureReason, TestResultSchemeVM failedItem)
            {
                this.FailureReason = failureReason;
                this.FailedItem = failedItem;
            }
        }

        public event EventHandler<DeleteFailedEventArgs> DeleteFailed;
        protected virtual void OnDeleteFailed(DeleteFailedEventArgs e)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave a null delegate to invoke.
            var tmp = DeleteFailed;
            if (tmp != null)
            {
                tmp(this, e);
            }
        }

        [ExposeAsCommand]
        public void DeleteSelected()
        {
            UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.Delete");

            if (SelectedObject is TestResultSchemeVM)
            {
                UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.Delete.Scheme");

                var scheme = SelectedObject as TestResultSchemeVM;
                TestResultScheme.CannotBeRemovedReason? failureReason;
                // CanBeRemoved reports false together with a reason in failureReason; the else
                // branch reads failureReason.Value and relies on a reason being set whenever
                // removal is refused.
                if (scheme.Entity.CanBeRemoved(out failureReason))
                {
                    scheme.Remove();
                }
                else
                {
                    // The reason is appended to the feature name, so each refusal reason is
                    // counted separately.
                    UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.Delete.Scheme.Failed." + failureReason);

                    OnDeleteFailed(new DeleteFailedEventArgs(failureReason.Value, SelectedObject as TestResultSchemeVM));
                }
            }
            else if (SelectedObject is TestResultTypeVM)
            {
                UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.Delete.Type");


                var type = (TestResultTypeVM)SelectedObject;
                // Types are removed from their scheme without any check; only schemes consult
                // CanBeRemoved.
                type.Scheme.ResultTypes.Remove(type);
            }
        }

        [ExposeAsCommand]
        public void MoveSelectedUp()
        {
            UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.MoveSelectedUp");

            // Each node moves itself within its own list: a scheme within Schemes, a type within
            // its scheme's ResultTypes.
            if (SelectedObject != null) SelectedObject.MoveUp();
        }

        [ExposeAsCommand]
        public void MoveSelectedDown()
        {
            UsageTracker.Instance.Feature("Editor.Page.Project.Schemes.MoveSelectedDown");

            if (SelectedObject != null) SelectedObject.MoveDown();
        }
    }
}
