/*
 * Holds a settable menu-collapsed flag left at false.
 */
namespace QualitySpy.UI
{
    public class MainWindowInteractionsFakeStandard
    {
        public bool MenuIsCollapsed { get; set; }

        public MainWindowInteractionsFakeStandard()
        {
           
        }
    }
}
