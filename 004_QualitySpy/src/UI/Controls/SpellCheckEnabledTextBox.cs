/*
 * A TextBox that, once user options exist, turns spell checking on or off from them and sets its
 * language from the first two letters of the configured language code.
 */
using QualitySpy.Models;
using System.Windows.Controls;
using System.Windows.Markup;

namespace QualitySpy.UI.Controls
{
    public class SpellCheckEnabledTextBox : TextBox
    {
        public SpellCheckEnabledTextBox()
            : base()
        {
            if (UserOptions.Current != null)
            {
                SpellCheck.IsEnabled = UserOptions.Current.EnableSpellCheck;
                Language = XmlLanguage.GetLanguage(UserOptions.Current.Language.Substring(0, 2)); // En-US -> en
            }
        }
    }
}
