/*
 * Wraps one result type as a leaf of the schemes tree. It exposes the name, the Freemind icon name
 * and the colour, both as a whole and per channel, plus commands to move the type within its
 * parent scheme. The colour lives on the entity as an ArgbModel. Every colour setter builds a new
 * ArgbModel instead of changing the existing one, copying the channels it does not set from the
 * current value.
 */
using PurpleBox.Common.ViewModels;
using System.Windows.Media;
using QualitySpy.Models;
using QualitySpy.Helpers;

namespace QualitySpy.UI.Pages.Project.Schemes
{
    public class TestResultTypeVM : ViewModelBase<TestResultType>, ISchemeNode
    {
        public TestResultTypeVM(TestResultSchemeVM schemeVM, TestResultType resultType)
            : base(resultType)
        {
            Scheme = schemeVM;
        }

        /// <summary>
        /// Raises no change notification; the editor sets it on a new type and clears it on the
        /// others before adding one.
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


        /// <summary>
        /// The parent scheme node; the editor uses it to add a sibling after a selected type and to
        /// remove the type from its scheme.
        /// </summary>
        public TestResultSchemeVM Scheme { get; private set; }

        public string Name
        {
            get { return Entity.Name; }
            set { Entity.Name = value; }
        }
        public string FreemindIconName
        {
            get { return Entity.FreemindIconName; }
            set { Entity.FreemindIconName = value; }
        }
        public Color Color
        {
            get
            {
                var argb = Entity.ColorArgbValue;
                // Converts the entity's four stored bytes into a WPF Color.
                return Color.FromArgb(argb.A, Entity.ColorArgbValue.R, Entity.ColorArgbValue.G, Entity.ColorArgbValue.B);
            }
            set
            {
                // All four channels are copied from the picked colour into a new ArgbModel.
                Entity.ColorArgbValue = new ArgbModel { A = value.A, R = value.R, G = value.G, B = value.B };
            }
        }

        public byte ColorRedChannel
        {
            get { return Entity.ColorArgbValue.R; }
            // For example, with a stored ARGB of (255, 10, 20, 30), setting red to 200 stores a
            // new model of (255, 200, 20, 30).
            set { Entity.ColorArgbValue = new ArgbModel { A = Entity.ColorArgbValue.A, R = value, G = Entity.ColorArgbValue.G, B = Entity.ColorArgbValue.B }; }
        }

        public byte ColorGreenChannel
        {
            get { return Entity.ColorArgbValue.G; }
            set { Entity.ColorArgbValue = new ArgbModel { A = Entity.ColorArgbValue.A, R = Entity.ColorArgbValue.R, G = value, B = Entity.ColorArgbValue.B }; }
        }

        public byte ColorBlueChannel
        {
            get { return Entity.ColorArgbValue.B; }
            set { Entity.ColorArgbValue = new ArgbModel { A = Entity.ColorArgbValue.A, R = Entity.ColorArgbValue.R, G = Entity.ColorArgbValue.G, B = value }; }
        }

        public byte ColorAlphaChannel
        {
            get { return Entity.ColorArgbValue.A; }
            set { Entity.ColorArgbValue = new ArgbModel { A = value, R = Entity.ColorArgbValue.R, G = Entity.ColorArgbValue.G, B = Entity.ColorArgbValue.B }; }
        }

        [ExposeAsCommand]
        public void MoveUp()
        {
            // Moves this type within its parent's ResultTypes list, never across schemes.
            SortHelper.MoveItemUp(Scheme.ResultTypes, this);
        }

        [ExposeAsCommand]
        public void MoveDown()
        {
            SortHelper.MoveItemDown(Scheme.ResultTypes, this);
        }
    }
}
