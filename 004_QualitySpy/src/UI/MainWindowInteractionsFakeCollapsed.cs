/*
 * Holds a settable menu-collapsed flag that starts out true.
 */
namespace QualitySpy.UI
{
    public class MainWindowInteractionsFakeCollapsed
    {
        public bool MenuIsCollapsed { get; set; }

        public MainWindowInteractionsFakeCollapsed()
        {
            MenuIsCollapsed = true;
        }
    }
}
