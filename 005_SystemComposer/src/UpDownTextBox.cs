/*
 * Turns Up and Down arrow presses into Up and Down events and marks them handled, so the text box
 * does not act on them; other keys get base handling.
 */
using System;
using System.Windows.Input;

namespace SystemComposer
{
	class UpDownTextBox : System.Windows.Controls.TextBox
	{
		public event EventHandler Up;
		public event EventHandler Down;

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			if (e.Key == Key.Down)
			{
				e.Handled = true;
				if (Down != null)
					Down(this, EventArgs.Empty);
			}
			else if (e.Key == Key.Up)
			{
				e.Handled = true;
				if (Up != null)
					Up(this, EventArgs.Empty);
			}
			else
				base.OnPreviewKeyDown(e);
		}
	}
}
