using System.Windows;
using System.Windows.Controls;
using static SystemComposer.Concerns;

namespace SystemComposer
{
    /// <summary>
    /// UserControl that displays a UserControl as an Image.
    /// </summary>       
    [Function("65c81283-d136-4a08-bcb9-6e131db9cf77")]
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
