using System.Windows;
using System.Windows.Controls;

namespace QualitySpy.UI.Pages.Project.Schemes
{
	/// <summary>
	/// Interaction logic for UcResultTypeDetailEditor.xaml
	/// </summary>
	public partial class UcResultTypeDetailEditor : UserControl
	{
		/// <summary>
		/// Holds no logic; the name box binds to the selected result type node set as DataContext.
		/// </summary>
		public UcResultTypeDetailEditor()
		{
			InitializeComponent();
		}
	}
}
