/*
 * Displays a results summary for a project; either constructor ends by setting a SummaryVM as
 * DataContext before the XAML is loaded.
 */
using System.Windows.Controls;
using static QualitySpy.Concerns;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.Summary
{
	/// <summary>
	/// Interaction logic for UcSummary.xaml
	/// </summary>
	[Function(Functions.Results)]
	public partial class UcSummary : UserControl
	{
		#region Constructors

		public UcSummary(TestProject project) : this(new SummaryVM(project))
		{
		}

		public UcSummary(SummaryVM summary)
		{
			this.DataContext = summary;

			InitializeComponent();
		}

		#endregion
	}
}
