/*
 * Declares a string-keyed marker attribute, a set of constant identifiers that classes pass to it
 * to label which application function they belong to, and a factory for the usage tracker. The
 * factory prepares a per-user local data folder and hands it, with an upload address and an
 * application identifier, to a live tracker with WPF tracking switched on.
 */
using System;

namespace BreakItDown
{
    public class Concerns
    {
        /// <summary>
        /// The attribute holds a single identifier, set once by the constructor; the shown classes
        /// supply one of the constants in Functions, such as Editor_EstimationSummary.
        /// </summary>
        public class FunctionAttribute : Attribute
        {
            public string ID { get; private set; }

            public FunctionAttribute(string id)
            {
                this.ID = id;
            }
        }

        public class Functions
        {
            public const string BasicFileFunctions = "5329e026-f133-4469-8017-2c980bd5e960";

            public const string Editor = "da3d6cbf-af01-400b-9149-7d19a33f2731";
            public const string Editor_View = "53e792c3-ddc1-4116-afff-bf706c29d1ad";
            public const string Editor_CreateNode = "38ae9bdb-83e7-43dc-b0f8-9d45af21bf3f";
            public const string Editor_EditNodes = "dc5364da-40ee-4db8-9d4a-a79b715d38ae";
            public const string Editor_DeleteNodes = "8e01f16d-64f9-4ca0-aeda-30383a8ad6d4";
            public const string Editor_DragAndDrop = "c218ca60-7ae7-42a8-b0e7-aa83caded63c";
            public const string Editor_Sort = "d2901e39-ea3f-47ec-9159-c9ff080e02d7";
            public const string Editor_EstimationSummary = "2e09bc39-dd96-491d-8409-9f83ef0252dc";
            
            public const string ImportFrom = "43f20d01-1b25-4250-8511-59bc47249f39";
            public const string ImportFrom_DonkeySpec = "8a9aa695-6154-4d9d-b89a-4e4f3f132008";
        }
    }
    internal static class UsageTrackerFactory
    {
        
        internal static TelleTo.Tracker.ITracker CreateTracker()
        {
            // The folder sits under the current user's local application data, so each user
            // account keeps its own tracking files.
            var parentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            var trackingFolder = System.IO.Path.Combine(parentFolder, @"BreakItDown", @"Tracking-Data");

            if (!System.IO.Directory.Exists(trackingFolder))
            {
                System.IO.Directory.CreateDirectory(trackingFolder);
            }

            string trackingUrl = "http://app.telleto.com/AppendLog/Add";
            string applicationId = "YOUR_APPLICATION_ID";

            return new TelleTo.Tracker.LiveTracker(trackingFolder, trackingUrl, applicationId) { WpfTracked = true };
        }
    }
}
