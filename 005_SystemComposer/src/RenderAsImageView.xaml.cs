using System.Windows;
using System.Windows.Controls;
using static SystemComposer.Concerns;

namespace SystemComposer
{
    /// <summary>
    /// UserControl that displays a UserControl as an Image.
    /// </summary>       
    [Function(Functions.ExportAsImage)]
    public partial class RenderAsImageView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the markup, creating the grid and its one named column,
        /// colContent.
        /// </summary>
        public RenderAsImageView()
        {
            InitializeComponent();
        }

    }
}
