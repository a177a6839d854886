/*
 * Edits the user's spell-check and language options. The constructor copies the stored values into
 * the controls, and the Apply handler writes them back. When a language is chosen, Apply also
 * switches the current thread's culture and asks the main window to rebuild itself, then saves the
 * options.
 */
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using QualitySpy.UI.Windows;

namespace QualitySpy.UI.Pages.Settings
{
	/// <summary>
	/// Interaction logic for UcSettings.xaml
	/// </summary>
	public partial class UcSettings : UserControl
	{
		#region Fields

		private UserOptions userOptions;

		#endregion

		#region Constructors

		public UcSettings(UserOptions userOptions)
		{
			this.userOptions = userOptions;

			InitializeComponent();

			// Fill with values
			cbSpellChecking.IsChecked = userOptions.EnableSpellCheck;
			// Selects the surrogate whose Value equals the stored language; with no match,
			// FirstOrDefault yields null and nothing is selected.
			cbLanguages.SelectedValue = cbLanguages
				.ItemsSource.OfType<DisplaySurrogate>()
				.FirstOrDefault(s => (string)s.Value == userOptions.Language);
		}

		#endregion

		#region Eventhandler for ComboBox.SelectedChanged

		private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}

		#endregion

		#region Eventhandler for Button.Click

		private void btnApply_Click(object sender, RoutedEventArgs e)
		{
			// IsChecked is a nullable bool, so an indeterminate (null) state counts as off.
			userOptions.EnableSpellCheck = cbSpellChecking.IsChecked == true;

			// With no language selected, the language stays as it is and the window is not rebuilt.
			DisplaySurrogate language = cbLanguages.SelectedValue as DisplaySurrogate;
			CultureInfo culture = null;
			if (language != null)
			{
				userOptions.Language = (string)language.Value;
				// GetCultureInfo throws CultureNotFoundException for an unknown name, in which
				// case the options are not saved.
				culture = CultureInfo.GetCultureInfo(userOptions.Language);
			}
			if (culture != null)
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				System.Threading.Thread.CurrentThread.CurrentUICulture = culture;

				// The cast assumes the application's main window is a MainWindow.
				MainWindow window = (MainWindow)Application.Current.MainWindow;
				window.RestartAfterChangedLanguage();
			}

			// Saving runs last, whether or not the language changed.
			UserOptions.Save(userOptions);
		}

		#endregion
	}
}
