/*
 * Wraps one result scheme as a node of the schemes tree. It exposes the name, the project-default
 * flag, tree selection and expansion state, and the scheme's result types as TestResultTypeVM
 * children. It keeps the editor view model so Remove and the move commands can act on the editor's
 * Schemes list. It also listens to the project so IsProjectDefault is re-announced whenever the
 * default scheme changes.
 */
using System.Collections.Generic;
using PurpleBox.Common.ViewModels;
using System.Collections.ObjectModel;
using QualitySpy.Models;
using QualitySpy.Helpers;

namespace QualitySpy.UI.Pages.Project.Schemes
{
    public class TestResultSchemeVM : ViewModelBase<TestResultScheme>, ISchemeNode
    {
        ProjectTestResultSchemesEditorVM editorVM;

        public TestResultSchemeVM(ProjectTestResultSchemesEditorVM editorVM, TestResultScheme scheme)
            : base(scheme)
        {
            this.editorVM = editorVM;
            ResultTypes = new ViewModelCollection<TestResultTypeVM, TestResultType>(
                scheme.ResultTypes,
                rt => new TestResultTypeVM(this, rt));

            // The default scheme is stored on the project, so each scheme listens there; one
            // change refreshes IsProjectDefault on both the old and the new default.
            Entity.Project.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Project_PropertyChanged);
        }

        void Project_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DefaultResultScheme":
                    OnPropertyChanged("IsProjectDefault");
                    break;
            }
        }

        /// <summary>
        /// Raises no change notification. The editor sets it on a new node and clears it on the
        /// existing ones before adding a sibling.
        /// </summary>
        public bool IsAllTextSelected { get; set; }

        private bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        private bool isExpanded;
        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded != value)
                {
                    isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }

        public string Name
        {
            get { return Entity.Name; }
            set
            {
                Entity.Name = value;
            }
        }
        public ObservableCollection<TestResultTypeVM> ResultTypes { get; private set; }
        public bool IsProjectDefault
        {
            get { return Entity.Project.DefaultResultScheme == Entity; }
            set
            {
                // Setting false does nothing, so a scheme stops being the default only when
                // another scheme is made the default.
                if (value)
                {
                    Entity.Project.DefaultResultScheme = Entity;
                }
            }
        }

        [ExposeAsCommand]
        public void Remove()
        {
            // Removes this node from the editor's list without checking CanBeRemoved; the editor's
            // DeleteSelected does that check before calling here.
            editorVM.Schemes.Remove(this);
        }

        [ExposeAsCommand]
        public void MoveUp()
        {
            SortHelper.MoveItemUp(editorVM.Schemes, this);
        }

        [ExposeAsCommand]
        public void MoveDown()
        {
            SortHelper.MoveItemDown(editorVM.Schemes, this);
        }
    }
}
