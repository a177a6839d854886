/*
 * Shows a test strategy in an editor, setting the model as DataContext before the XAML loads so
 * its bindings resolve against it.
 */
using System.Windows;
using System.Windows.Controls;
using static QualitySpy.Concerns;

namespace QualitySpy.UI.Pages.TestStrategy
{
	[Function(Functions.TestStrategy)]
	public partial class UcTestStrategyEditor : UserControl
	{
		public UcTestStrategyEditor(QualitySpy.Models.TestStrategy testStrategy)
		{
			this.DataContext = testStrategy;
			InitializeComponent();
		}
	}
}
