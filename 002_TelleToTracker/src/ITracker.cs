/*
 * Defines the tracker contract: start and stop a session, count feature and control usage, and
 * report exceptions.
 */
using System;

namespace TelleTo.Tracker
{
    public interface ITracker
    {
        void Start();

        void Stop();

        void Feature(string featureName);

        void UsedControl(object formsElement);

        void TrackException(Exception exception);
    }
}
