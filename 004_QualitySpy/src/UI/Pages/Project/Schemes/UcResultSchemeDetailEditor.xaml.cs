/*
 * Code-behind for a detail editor that only builds its XAML content; its host sets its data
 * context.
 */
using System.Windows;
using System.Windows.Controls;

namespace QualitySpy.UI.Pages.Project.Schemes
{
	/// <summary>
	/// Interaction logic for UcResultSchemeDetailEditor.xaml
	/// </summary>
	public partial class UcResultSchemeDetailEditor : UserControl
	{
		public UcResultSchemeDetailEditor()
		{
			InitializeComponent();
		}
	}
}
