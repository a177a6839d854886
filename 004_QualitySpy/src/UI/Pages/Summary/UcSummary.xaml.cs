using System.Windows.Controls;
using static QualitySpy.Concerns;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.Summary
{
	/// <summary>
	/// Interaction logic for UcSummary.xaml
	/// </summary>
	[Function("eb5c599d-aa91-42d1-8a0e-a223297a8cca")]
	public partial class UcSummary : UserControl
	{
		#region Constructors

		public UcSummary(TestProject project) : this(new SummaryVM(project))
		{
		}

		public UcSummary(SummaryVM summary)
		{
			// Set before InitializeComponent so bindings created while the XAML loads already see
			// the summary.
			this.DataContext = summary;

			InitializeComponent();
		}

		#endregion
	}
}
