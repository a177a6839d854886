/*
 * Shows a project's risks in a grid, and through IsValidFor reports that the page applies only to
 * projects that have risk-based testing enabled.
 */
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using QualitySpy.UI.Windows;
using System.Windows;
using System.Windows.Controls;

namespace QualitySpy.UI.Pages.RiskCatalogue
{
	/// <summary>
	/// Interaction logic for UcRiskCatalogue.xaml
	/// </summary>
	[Concerns.FunctionAttribute(Concerns.Functions.RiskCatalogue)]
	public partial class UcRiskCatalogue : UserControl, IConditionalPage
	{
		#region Fields

		private TestProjectVM project;

		#endregion

		#region Constructors

		public UcRiskCatalogue(TestProjectVM project)
		{
			this.project = project;

			InitializeComponent();

			// The grid binds straight to the entity's risk list, so dgRisks must already exist,
			// which is why this runs after InitializeComponent.
			dgRisks.ItemsSource = project.Entity.Risks;
		}

		#endregion

		#region IConditionalPage - Members

		/// <summary>
		/// Checks the model passed in, not the project held in the field.
		/// </summary>
		public bool IsValidFor(TestProject project)
		{
			return (project.EnableRiskBasedTesting);
		}

		#endregion
	}
}
