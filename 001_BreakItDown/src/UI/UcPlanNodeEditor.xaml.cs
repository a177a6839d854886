/*
 * Code-behind for a plan node editor control and its view model. The control fills the node type
 * list, lets callers move the cursor to the title and reports Return in the title box through
 * EnterPressedInTitle. The view model exposes a PlanNode's fields for binding by reading and
 * writing the node directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BreakItDown.Model;
using System.Windows.Input;
using PurpleBox.Common.ViewModels;

namespace BreakItDown.UI
{
    public partial class UcPlanNodeEditor : UserControl
    {
        public event EventHandler EnterPressedInTitle;

        public UcPlanNodeEditor()
        {
            this.InitializeComponent();

            // The order added here is the order in which the node types appear in the drop-down.
            this.cbNodeType.Items.Add(PlanNodeType.Iteration);
            this.cbNodeType.Items.Add(PlanNodeType.DevTask);
            this.cbNodeType.Items.Add(PlanNodeType.MinorTask);
            this.cbNodeType.Items.Add(PlanNodeType.Function);
        }

        /// <summary>
        /// Focuses the title box and selects its text, so typing replaces the whole title.
        /// </summary>
        public void EnterTitle()
        {
            this.tbTitle.Focus();
            this.tbTitle.SelectAll();
        }

        private void tbTitle_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return raises the event, and the key is not marked handled, so it keeps
            // routing.
            if (e.Key == Key.Return)
            {
                if (this.EnterPressedInTitle != null)
                {
                    this.EnterPressedInTitle(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Selecting all on focus means typing overwrites the estimate instead of adding to it.
        /// </summary>
        private void tbEstimationField_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }
    }

    [BreakItDown.Concerns.Function(BreakItDown.Concerns.Functions.Editor_EditNodes)]
    public class UcPlanNodeEditorViewModel : ViewModelBase<PlanNode>
    {
        public UcPlanNodeEditorViewModel(PlanNode planNode): base(planNode)
        {

        }

        /// <summary>
        /// These properties read and write the node directly and raise no PropertyChanged of their
        /// own.
        /// </summary>
        public string Title
        {
            get { return this.Entity.Title; }
            set { this.Entity.Title = value; }
        }

        public bool IsDone
        {
            get { return this.Entity.IsDone; }
            set { this.Entity.IsDone = value; }
        }

        public PlanNodeType NodeType
        {
            get { return this.Entity.NodeType; }
            set { this.Entity.NodeType = value; }
        }

        public TShirtSizeEstimation? RelativeEstimation
        {
            get { return this.Entity.RelativeEstimation; }
            set { this.Entity.RelativeEstimation = value; }
        }

        public ThreePointEstimation<double> AbsoluteEstimation
        {
            get { return this.Entity.AbsoluteEstimation; }
            set { this.Entity.AbsoluteEstimation = value; }
        }

        /// <summary>
        /// The command is created on first read and cached in the field below, so every binding
        /// gets the same instance. Running it clears the size and raises the change itself, because
        /// the setter does not.
        /// </summary>
        public ICommand RemoveRelativeEstimation
        {
            get
            {
                if (this.removeRelativeEstimation == null)
                {
                    this.removeRelativeEstimation = new RelayCommand((p) =>
                    {
                        this.RelativeEstimation = null;
                        this.OnPropertyChanged("RelativeEstimation");
                    });
                }
                return this.removeRelativeEstimation;
            }
        }

        // fields
        private ICommand removeRelativeEstimation;
    }
}
