/*
 * Implements ITracker with members that do nothing, handing out one lazily created shared instance
 * through the Instance property.
 */
namespace TelleTo.Tracker
{
    public class NullTracker : ITracker
    {
        private static NullTracker instance;

        public static NullTracker Instance
        {
            get
            {
                if (instance == null)
                    instance = new NullTracker();

                return instance;
            }
        }

        /// <summary>
        /// Being private, the constructor leaves Instance as the only way to get a NullTracker.
        /// </summary>
        private NullTracker()
        {
        }

        /// <summary>
        /// All members ignore their arguments and return at once.
        /// </summary>
        public void Start()
        {
        }

        public void Stop()
        {

        }

        public void Feature(string featureName)
        {

        }

        public void UsedControl(object formsElement)
        {

        }

        public void TrackException(System.Exception exception)
        {

        }
    }
}
