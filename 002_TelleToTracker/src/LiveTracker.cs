/*
 * Counts feature hits and control usages in memory between Start and Stop, then on Stop merges
 * last-use times into a local text file and posts a session report to a server. Start creates the
 * count dictionaries and can hook Windows Forms paint messages and WPF Loaded events, both of
 * which feed UsedControl. Feature and UsedControl need Start to have run first. Stop reads the
 * cache file under an exclusive lock, rewrites it with this session's timestamps, and then uses
 * the previously cached times to add "milliseconds since last use" to the report built by
 * SaveToStream. Exceptions are posted separately as XML by TrackException, which does not depend
 * on Start.
 */
namespace TelleTo.Tracker
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using System.Windows;
    using System.Reflection;
    using System.Xml;

    /// <summary>
    /// Live tracker of control usages and features.
    /// </summary>
    public class LiveTracker : ITracker
    {
        #region Fields (7) 

        /// <summary>
        /// Folder that holds UsageData.txt; when it is null, Stop skips local caching and uploads a
        /// report without any last-use deltas.
        /// </summary>
        private string localFolder;
        /// <summary>
        /// Endpoint for the session report POST; TrackException appends a query string to it.
        /// </summary>
        private string serverUrl;
        private string productCode;
        private string productVersion;

        /// <summary>
        /// Per-feature hit counts for the running session. Start creates it and Stop sets it back
        /// to null, so Feature throws NullReferenceException outside that window.
        /// </summary>
        private Dictionary<string, int> featureHits;
        /// <summary>
        /// Hit counts keyed by tracked name, either a given string or a type's full name, with the
        /// same Start-to-Stop lifetime as featureHits.
        /// </summary>
        private Dictionary<string, int> usagesByControl;

        /// <summary>
        /// Set only while Windows Forms tracking is active; Stop disposes it to remove the message
        /// filter.
        /// </summary>
        private WinFormsUsedControlSampler winFormsControlSampler;

        #endregion Fields 

        #region Delegates and Events (1) 

        // Delegates (1) 

        /// <summary>
        /// Handler invoked before the usage file is written.
        /// </summary>
        public delegate void BeforeWriteFileHandler();

        #endregion Delegates 

        #region Events (1) 

        // Events (1) 

        internal event BeforeWriteFileHandler BeforeWriteFile;

        #endregion Events 

        #region Properties (3) 

        /// <summary>
        /// Collection of strings ignored for the fully qualified class names of controls.
        /// </summary>
        public string[] NamespaceBlacklist { get; set; }

        /// <summary>
        /// Determines wether the tracker tracks usage of Windows Forms controls.
        /// </summary>
        public bool WindowsFormsTracked { get; set; }

        /// <summary>
        /// Determines wether the tracker tracks usage of WPF controls.
        /// </summary>
        public bool WpfTracked { get; set; }

        #endregion Properties 

        #region Constructors (2) 

        /// <summary>
        /// Constructor.
        /// Attempts to read produt version from entry assembly.
        /// Throws exception if there is no entry assembly.
        /// </summary>
        /// <param name="localFolder">Folder for caching. All values are logged before upload.</param>
        /// <param name="serverUrl">Address of tracking service.</param>
        /// <param name="productCode">Name of the product.</param>
        public LiveTracker(string localFolder, string serverUrl, string productCode) :
            this(localFolder, serverUrl, productCode, null)
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="localFolder">Folder for caching. All values are logged before upload.</param>
        /// <param name="serverUrl">Address of tracking service.</param>
        /// <param name="productCode">Name of the product.</param>
        /// <param name="productVersion">Version of the product.</param>
        /// <remarks>If productVersion is null an attempt will be
        /// made to read the version from the entry assembly</remarks>
        public LiveTracker(string localFolder, string serverUrl, string productCode, string productVersion)
        {
            // Only the server URL and product code are mandatory; localFolder may be null to turn
            // off the cache file.
            if (serverUrl == null)
                throw new ArgumentNullException("serverUrl");

            if (productCode == null)
                throw new ArgumentNullException("productCode");

            this.serverUrl = serverUrl;
            this.productCode = productCode;
            this.localFolder = localFolder;

            // The default prefix excludes framework types such as System.Windows.Forms.Button or
            // System.Windows.Controls.Button, so only application-defined controls are counted
            // unless the list is changed.
            this.NamespaceBlacklist = new string[] { "System.Windows" };

            if (productVersion == null)
            {
                // The entry assembly is only consulted when no version was supplied. It is the
                // executable that started the process, and some hosts do not have one.
                Assembly entry = Assembly.GetEntryAssembly();

                if (entry == null)
                    throw new ArgumentException(
                        "You probably develop a web application, because there is no entry assembly. " +
                        "Please use the overloaded constructor to assign the product version.");

                this.productVersion = this.productVersion ?? entry.GetName().Version.ToString();
            }
            else
                this.productVersion = productVersion;
        }

        #endregion Constructors 

        #region Methods (16) 

        /// <summary>
        /// Starts the tracker.
        /// </summary>
        public void Start()
        {
            // Fresh dictionaries discard counts from any earlier session, and Feature and
            // UsedControl depend on them existing.
            featureHits = new Dictionary<string, int>();
            usagesByControl = new Dictionary<string, int>();

            // The tracking flags are read only here, so they must be set before Start.
            if (WindowsFormsTracked)
                winFormsControlSampler = new WinFormsUsedControlSampler(this);

            // WPF registration is static and shared: the tracker is added to a list served by one
            // class-wide Loaded handler.
            if (WpfTracked)
                WpfUsedControlSampler.Register(this);
        }

        /// <summary>
        /// Internal stream-testable overload
        /// </summary>
        internal void SaveToStream(Stream dataStream,
            Dictionary<string, long> lastUsedFeatures,
            Dictionary<string, long> lastUsedControls,
            long versionLastUsed,
            long osLastUsed,
            long clrLastUsed,
            long processorsLastUsed,
            long countryLastUsed)
        {
            // One timestamp is used for every delta, so all values in a report are measured
            // against the same instant.
            DateTime now = DateTime.UtcNow;

            // Disposing the writer also closes the caller's dataStream.
            using (StreamWriter writer = new StreamWriter(dataStream))
            {
                // The report has a header line, then indented " name=value" environment lines,
                // each optionally followed by a "-delta" line, then tab-indented count lines for
                // features and controls.
                writer.WriteLine("LOG v1 key=" + productCode);

                writer.WriteLine(" version=" + getProductVersion());

                // A value of -1 means no cached time exists. Otherwise the argument is a file
                // time, and the delta is the elapsed milliseconds, written unrounded.
                if (versionLastUsed != -1)
                {
                    DateTime versionDate = DateTime.FromFileTimeUtc(versionLastUsed);
                    TimeSpan span = now - versionDate;
                    writer.WriteLine(" version-delta=" + span.TotalMilliseconds);
                }

                writer.WriteLine(" os=" + getOperatingSystem() ?? "");

                if (osLastUsed != -1)
                {
                    DateTime osDateTime = DateTime.FromFileTimeUtc(osLastUsed);
                    TimeSpan span = now - osDateTime;
                    writer.WriteLine(" os-delta=" + span.TotalMilliseconds);
                }

                writer.WriteLine(" clr=" + getClrVersion() ?? "");

                if (clrLastUsed != -1)
                {
                    DateTime clrDateTime = DateTime.FromFileTimeUtc(clrLastUsed);
                    TimeSpan span = now - clrDateTime;
                    writer.WriteLine(" clr-delta=" + span.TotalMilliseconds);
                }

                writer.WriteLine(" processors=" + getProcessorCount());

                if (processorsLastUsed != -1)
                {
                    DateTime processorDateTime = DateTime.FromFileTimeUtc(processorsLastUsed);
                    TimeSpan span = now - processorDateTime;
                    writer.WriteLine(" processors-delta=" + span.TotalMilliseconds);
                }

                writer.WriteLine(" country=" + getCountry());

                if (countryLastUsed != -1)
                {
                    DateTime countryDateTime = DateTime.FromFileTimeUtc(countryLastUsed);
                    TimeSpan span = now - countryDateTime;
                    writer.WriteLine(" country-delta=" + span.TotalMilliseconds);
                }

                writer.WriteLine(" used features=");

                // Only features hit in this session are reported; names that exist only in the
                // cache appear in the file but not here. Example: 3 hits of Export last cached
                // 1500.4 ms ago produce "\t3x Export,1500".
                foreach (KeyValuePair<string, int> kvp in featureHits)
                {
                    string msSinceLastUsage = "";

                    if (lastUsedFeatures.ContainsKey(kvp.Key))
                    {
                        // Feature was cached by a prior use
                        DateTime lastHitTime = DateTime.FromFileTimeUtc(lastUsedFeatures[kvp.Key]);

                        // Calculate the time delta between now and previous use
                        TimeSpan delta = now - lastHitTime;
                        msSinceLastUsage = "," + Convert.ToInt64(Math.Round(delta.TotalMilliseconds));
                    }

                    writer.WriteLine("\t" + kvp.Value + "x " + kvp.Key + msSinceLastUsage);
                }

                writer.WriteLine(" used controls=");

                // Controls follow the same pattern, and the cached times from the local file
                // supply the optional delta.
                foreach (KeyValuePair<string, int> kvp in usagesByControl)
                {
                    string msSinceLastUsage = "";

                    if (lastUsedControls.ContainsKey(kvp.Key))
                    {
                        // Control was cached by a prior use
                        DateTime lastHitTime = DateTime.FromFileTimeUtc(lastUsedControls[kvp.Key]);

                        // Calculate the time delta between now and previous use
                        TimeSpan delta = now - lastHitTime;
                        msSinceLastUsage = "," + Convert.ToInt64(Math.Round(delta.TotalMilliseconds));
                    }

                    writer.WriteLine("\t" + kvp.Value + "x " + kvp.Key + msSinceLastUsage);
                }
            }
        }

        /// <summary>
        /// Stops the tracker.
        /// </summary>
        public void Stop()
        {
            // Returns at once if Start was never called or Stop has already run.
            if (featureHits == null)
                return;

            // These are filled from the cache file with the file time each name was last recorded.
            // They keep those old times and are later used for the upload deltas.
            Dictionary<string, long> featureLastTracked = new Dictionary<string, long>();
            Dictionary<string, long> formLastTracked = new Dictionary<string, long>();
            Dictionary<string, long> countriesLastTracked = new Dictionary<string, long>();
            Dictionary<string, long> versionsLastTracked = new Dictionary<string, long>();
            Dictionary<string, long> osLastTracked = new Dictionary<string, long>();

            DateTime now = DateTime.UtcNow;
            // Set when the cache file stays locked. Both the file update and the upload are then
            // skipped, and this session's counts are cleared at the end of Stop.
            bool fileLocked = false;

            #region Local Data Caching (if requested')
            if (localFolder != null)
            {
                string localFilePath = Path.Combine(localFolder, "UsageData.txt");

                FileStream fileStream = null;

                try
                {
                    // A new file has nothing to read, so it is opened without retrying and the
                    // dictionaries stay empty.
                    if (!File.Exists(localFilePath))
                    {
                        // If usage log doesn't exist, create it.
                        fileStream = new FileStream(localFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                    }
                    else
                    {
                        bool retry = true;
                        int retryCount = 0;

                        // Might be already opened by a concurrent application instance.
                        while(retry)
                        {
                            try
                            {
                                // FileShare.None makes the open fail while another instance holds
                                // the file, which serialises the read-merge-write across
                                // processes.
                                fileStream = new FileStream(localFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);

                                retry = false;
                            }
                            catch
                            {
                                // File is already locked by another appliction instance.
                                System.Threading.Thread.Sleep(10);
                                retryCount++;
                                // Gives up after 21 failed attempts, roughly 210 ms of sleeping in
                                // total.
                                if (retryCount > 20)
                                {
                                    retry = false;
                                    fileLocked = true;
                                }
                            }
                        }

                        if (!fileLocked)
                        {
                            // The reader is not disposed here, because that would close fileStream
                            // before it is rewritten.
                            StreamReader reader = new StreamReader(fileStream);
                            readFile(featureLastTracked, formLastTracked, countriesLastTracked,
                                versionsLastTracked, osLastTracked, reader);
                        }
                    }

                    if (!fileLocked)
                    {
                        // Merge existing file with new data. Might happen if there are multiple instances of the app running
                        // at the same time or the appliction is closed before data could be sent.
                        int loggedFeaturesCount = 0;
                        // Each count must match the number of lines writeFile emits: cached names
                        // not hit now keep their old time, and every current name gets one line
                        // stamped now. Example: cached {A,B} with hits {B,C} gives 1 + 2 = 3
                        // lines.
                        foreach (KeyValuePair<string, long> kvp in featureLastTracked)
                            if (!featureHits.ContainsKey(kvp.Key))
                                loggedFeaturesCount++;

                        loggedFeaturesCount += featureHits.Count;

                        int loggedControlsCount = 0;
                        foreach (KeyValuePair<string, long> kvp in formLastTracked)
                            if (!usagesByControl.ContainsKey(kvp.Key))
                                loggedControlsCount++;

                        loggedControlsCount += usagesByControl.Count;

                        // Starts at 1 for the current version's own line, and each other cached
                        // version adds one. Countries and operating systems below are counted the
                        // same way.
                        int loggedVersionsCount = 1;
                        string productVersion = getProductVersion();
                        foreach (KeyValuePair<string, long> kvp in versionsLastTracked)
                            if (kvp.Key != productVersion)
                                loggedVersionsCount++;

                        int loggedCountriesCount = 1;
                        string country = getCountry();
                        foreach (KeyValuePair<string, long> kvp in countriesLastTracked)
                            if (kvp.Key != country)
                                loggedCountriesCount++;

                        int loggedOSCount = 1;
                        string os = getOperatingSystem();
                        foreach (KeyValuePair<string, long> kvp in osLastTracked)
                            if (kvp.Key != os)
                                loggedOSCount++;

                        // Every name used in this session is stamped with this single file time.
                        long fs = now.ToFileTime();

                        // Internal hook raised while the file is still held exclusively, before
                        // any bytes are written.
                        if (BeforeWriteFile != null) BeforeWriteFile();

                        // Reading left the stream at its end, so rewinding makes writeFile
                        // overwrite from the start.
                        fileStream.Seek(0, SeekOrigin.Begin);

                        writeFile(featureLastTracked, formLastTracked, countriesLastTracked,
                            versionsLastTracked, osLastTracked, fileStream, loggedFeaturesCount,
                            loggedControlsCount, loggedVersionsCount, productVersion, loggedCountriesCount,
                            country, loggedOSCount, os, fs);
                    }
                }
                finally
                {
                    // Releases the exclusive lock whether or not reading or writing threw.
                    if (fileStream != null)
                        fileStream.Dispose();
                }
            }
            #endregion

            #region Server Send

            try
            {
                if (!fileLocked)
                {
                    // The upload also runs when there is no local folder; in that case every
                    // dictionary is empty and no delta is sent.
                    WebRequest request = WebRequest.Create(serverUrl);
                    request.Method = "POST";

                    using (Stream dataStream = request.GetRequestStream())
                    {
                        // Only version, OS and country have cached times, so the CLR and processor
                        // arguments stay -1 and their delta lines are not written.
                        long pvd = -1, osd = -1, cld = -1, prd = -1, cod = -1;

                        // Lookups use the dictionaries as they were read before writeFile, so
                        // deltas measure time since the previous recorded session, not since this
                        // one.
                        if (versionsLastTracked.ContainsKey(getProductVersion()))
                            pvd = versionsLastTracked[getProductVersion()];
                        if (osLastTracked.ContainsKey(getOperatingSystem()))
                            osd = osLastTracked[getOperatingSystem()];
                        if (countriesLastTracked.ContainsKey(getCountry()))
                            cod = countriesLastTracked[getCountry()];

                        SaveToStream(dataStream, featureLastTracked, formLastTracked, pvd, osd, cld, prd, cod);
                    }

                    // A network failure here throws out of Stop after the finally block runs,
                    // which leaves the session counts in place.
                    WebResponse response = request.GetResponse();
                    response.Close();
                }
            }
            finally
            {
                // The message filter and the WPF registration are released even when the upload
                // fails.
                if (winFormsControlSampler != null)
                {
                    winFormsControlSampler.Dispose();
                    winFormsControlSampler = null;
                }

                // Removing a tracker that was never registered has no effect.
                WpfUsedControlSampler.Unregister(this);
            }
            #endregion

            // Nulling the counts ends the session. A later Stop returns early, and Feature or
            // UsedControl need a new Start.
            featureHits = null;
            usagesByControl = null;
        }

        /// <summary>
        /// Writes five sections, each a "Name: count" header followed by that many "name,filetime"
        /// lines, in the order readFile expects. The header counts are computed by Stop and must
        /// equal the lines written here, or readFile will misread the following section.
        /// </summary>
        private void writeFile(Dictionary<string, long> featureLastTracked, Dictionary<string, long> formLastTracked, Dictionary<string, long> countriesLastTracked, Dictionary<string, long> versionsLastTracked, Dictionary<string, long> osLastTracked, FileStream fileStream, int loggedFeaturesCount, int loggedControlsCount, int loggedVersionsCount, string productVersion, int loggedCountriesCount, string country, int loggedOSCount, string os, long fs)
        {
            // Closing this writer at the end flushes it and closes fileStream.
            StreamWriter writer = new StreamWriter(fileStream);

            writer.WriteLine("Features: " + loggedFeaturesCount);

            foreach (KeyValuePair<string, long> kvp in featureLastTracked)
                if (!featureHits.ContainsKey(kvp.Key))
                    writer.WriteLine(kvp.Key + "," + kvp.Value);

            // Every name used this session gets the current time, which replaces its cached value.
            foreach (KeyValuePair<string, int> kvp in featureHits) writer.WriteLine(kvp.Key + "," + fs);

            writer.WriteLine("Controls: " + loggedControlsCount);
            foreach (KeyValuePair<string, long> kvp in formLastTracked)
                if (!usagesByControl.ContainsKey(kvp.Key))
                    writer.WriteLine(kvp.Key + "," + kvp.Value);

            foreach (KeyValuePair<string, int> kvp in usagesByControl) writer.WriteLine(kvp.Key + "," + fs);

            writer.WriteLine("Versions: " + loggedVersionsCount);
            foreach (KeyValuePair<string, long> kvp in versionsLastTracked)
                if (kvp.Key != productVersion)
                    writer.WriteLine(kvp.Key + "," + kvp.Value);

            writer.WriteLine(productVersion + "," + fs);

            writer.WriteLine("Countries: " + loggedCountriesCount);
            foreach (KeyValuePair<string, long> kvp in countriesLastTracked)
                if (kvp.Key != country)
                    writer.WriteLine(kvp.Key + "," + kvp.Value);

            writer.WriteLine(country + "," + fs);

            writer.WriteLine("OperatingSystems: " + loggedOSCount);
            foreach (KeyValuePair<string, long> kvp in osLastTracked)
                if (kvp.Key != os)
                    writer.WriteLine(kvp.Key + "," + kvp.Value);

            writer.WriteLine(os + "," + fs);

            writer.Close();
        }

        /// <summary>
        /// Parses the layout written by writeFile into the five dictionaries. Entries whose time
        /// fails to parse are skipped, while a duplicate name makes Add throw.
        /// </summary>
        private static void readFile(Dictionary<string, long> featureLastTracked, Dictionary<string, long> formLastTracked, Dictionary<string, long> countriesLastTracked, Dictionary<string, long> versionsLastTracked, Dictionary<string, long> osLastTracked, StreamReader reader)
        {
            int featuresCount = -1;
            int controlsCount = -1;

            // An empty file leaves all dictionaries empty.
            if (reader.Peek() != -1)
            {
                string line = reader.ReadLine();
                // A header such as "Features: 2" splits into "Features" and " 2"; int.TryParse
                // accepts the leading space.
                string[] features = line.Split(":".ToCharArray());

                if (features[0] != "Features")
                    throw new Exception("Invalid or corrupt file: must begin with 'Features'");

                if (!int.TryParse(features[1], out featuresCount))
                    throw new Exception("Invalid or corrupt file: 'Features' must be followed by number");

                // Reading stops after exactly the header's count of lines, so the line after them
                // must be the next section header.
                for (int i = 0; i < featuresCount; i++)
                {
                    // Splits on every comma, so the name must not contain one; the time is the
                    // second field.
                    string[] kvp = reader.ReadLine().Split(",".ToCharArray());
                    string key = kvp[0];
                    long ft;
                    if (long.TryParse(kvp[1], out ft)) featureLastTracked.Add(key, ft);
                }

                line = reader.ReadLine();
                string[] controls = line.Split(":".ToCharArray());

                if (controls[0] != "Controls")
                    throw new Exception("Invalid or corrupt file: must begin with 'Controls'");

                if (!int.TryParse(controls[1], out controlsCount))
                    throw new Exception("Invalid or corrupt file: 'Controls' must be followed by number");

                for (int i = 0; i < controlsCount; i++)
                {
                    string[] kvp = reader.ReadLine().Split(",".ToCharArray());
                    string key = kvp[0];
                    long ft;
                    if (long.TryParse(kvp[1], out ft)) formLastTracked.Add(key, ft);
                }

                line = reader.ReadLine();
                string[] versions = line.Split(":".ToCharArray());

                if (versions[0] != "Versions")
                    throw new Exception("Invalid or corrupt file: must begin with 'Versions'");

                int versionsCount = -1;

                if (!int.TryParse(versions[1], out versionsCount))
                    throw new Exception("Invalid or corrupt file: 'Versions' must be followed by number");

                for (int i = 0; i < versionsCount; i++)
                {
                    string[] kvp = reader.ReadLine().Split(",".ToCharArray());
                    string key = kvp[0];
                    long ft;
                    if (long.TryParse(kvp[1], out ft)) versionsLastTracked.Add(key, ft);
                }

                line = reader.ReadLine();
                string[] countries = line.Split(":".ToCharArray());

                if (countries[0] != "Countries")
                    throw new Exception("Invalid or corrupt file: must begin with 'Countries'");

                int countriesCount = -1;

                if (!int.TryParse(countries[1], out countriesCount))
                    throw new Exception("Invalid or corrupt file: 'Countries' must be followed by number");

                for (int i = 0; i < countriesCount; i++)
                {
                    string[] kvp = reader.ReadLine().Split(",".ToCharArray());
                    string key = kvp[0];
                    long ft;
                    if (long.TryParse(kvp[1], out ft)) countriesLastTracked.Add(key, ft);
                }

                line = reader.ReadLine();
                string[] osses = line.Split(":".ToCharArray());

                if (osses[0] != "OperatingSystems")
                    throw new Exception("Invalid or corrupt file: must begin with 'OperatingSystems'");

                int osCount = -1;

                if (!int.TryParse(osses[1], out osCount))
                    throw new Exception("Invalid or corrupt file: 'OperatingSystems' must be followed by number");

                for (int i = 0; i < osCount; i++)
                {
                    string[] kvp = reader.ReadLine().Split(",".ToCharArray());
                    string key = kvp[0];
                    long ft;
                    if (long.TryParse(kvp[1], out ft)) osLastTracked.Add(key, ft);
                }
            }
        }

        /// <summary>
        /// Tracks the usage of a feature.
        /// </summary>
        public void Feature(string feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");

            // Commas and newlines would break the "name,filetime" lines of the cache file.
            if (feature.Contains(",") || feature.Contains("\n"))
                throw new ArgumentException("Invalid name of feature.");

            // The first hit stores 1 and later hits increment it.
            if (!featureHits.ContainsKey(feature))
                featureHits.Add(feature, 1);
            else
                featureHits[feature]++;
        }

        /// <summary>
        /// Case-sensitive prefix match against each entry; a null list filters nothing.
        /// </summary>
        bool IsBlacklisted(string fullName)
        {
            if (this.NamespaceBlacklist != null)
                foreach (string blacklisted in this.NamespaceBlacklist)
                    if (fullName.StartsWith(blacklisted)) return true;

            return false;
        }

        /// <summary>
        /// Returns a copy, so the caller can enumerate it while tracking continues.
        /// </summary>
        Dictionary<string, int> GetUsages()
        {
            return new Dictionary<string, int>(this.usagesByControl);
        }

        /// <summary>
        /// Tracks the usage of a form or control.
        /// </summary>
        public void UsedControl(object formsElement)
        {
            string fullName = null;

            // A string argument is taken as the name itself; any other object is recorded by its
            // runtime type's full name, for example MyApp.OrderForm.
            if (formsElement.GetType() == typeof(string))
            {
                // Usage is tracked by the given name
                fullName = formsElement.ToString();
            }
            else
            {
                // Usage is tracked by control type
                fullName = formsElement.GetType().FullName;
            }

            // Blacklisted names are dropped before counting, so they never reach the cache file or
            // the report.
            if (IsBlacklisted(fullName)) return;

            if (this.usagesByControl.ContainsKey(fullName))
                this.usagesByControl[fullName]++;
            else
                this.usagesByControl.Add(fullName, 1);
        }

        /// <summary>
        /// Tracks an exception in the tracking server.
        /// </summary>
        public void TrackException(Exception exception)
        {
            // Independent of Start and Stop: posts immediately to the same endpoint, marked by the
            // query string, and throws on network failure.
            WebRequest request = WebRequest.Create(serverUrl + "?type=EXCEPTION");
            request.Method = "POST";

            using (Stream dataStream = request.GetRequestStream())
            {
                WriteException(dataStream, exception);
            }

            WebResponse response = request.GetResponse();
            response.Close();
        }

        internal void WriteException(Stream dataStream, Exception exception)
        {
            // Disposing the XML writer closes the underlying StreamWriter and dataStream.
            using (XmlWriter w = new XmlTextWriter(new StreamWriter(dataStream)))
            {
                // Produces an Exception element with product-code and type attributes, containing
                // Message and StackTrace child elements; the XML writer escapes the text.
                w.WriteStartElement("Exception");
                w.WriteAttributeString("product-code", this.productCode);
                w.WriteAttributeString("type", exception.GetType().FullName);

                // Send exception message
                w.WriteStartElement("Message");
                w.WriteValue(exception.Message);
                w.WriteEndElement();

                // Send exception stack trace
                w.WriteStartElement("StackTrace");
                w.WriteValue(exception.StackTrace);
                w.WriteEndElement();

                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Two-letter region code of the current regional settings, for example "DE", which is used
        /// as a key in the cache file.
        /// </summary>
        private static string getCountry()
        {
            return RegionInfo.CurrentRegion.TwoLetterISORegionName;
        }

        private static int getProcessorCount()
        {
            return Environment.ProcessorCount;
        }

        private static string getClrVersion()
        {
            return Environment.Version.ToString();
        }

        private static string getOperatingSystem()
        {
            return Environment.OSVersion.ToString();
        }

        /// <summary>
        /// Falls back to the entry assembly only if the field is null.
        /// </summary>
        private string getProductVersion()
        {
            return this.productVersion ?? Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        #endregion Methods 
    }

    /// <summary>
    /// Samples Windows Forms controls by watching WM_PAINT messages in the application message loop
    /// and reporting each window handle's control once.
    /// </summary>
    internal class WinFormsUsedControlSampler : IMessageFilter, IDisposable
    {
        const int WM_PAINT = 0x000F;

        LiveTracker tracker;
        /// <summary>
        /// Holds the handles already reported, so repeated paints of one window count once, while
        /// two windows of the same type still count twice.
        /// </summary>
        Dictionary<IntPtr, bool> tracked = new Dictionary<IntPtr, bool>();

        public WinFormsUsedControlSampler(LiveTracker tracker)
        {
            this.tracker = tracker;
            System.Windows.Forms.Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_PAINT)
            {
                if (!tracked.ContainsKey(m.HWnd))
                {
                    // Control.FromHandle returns null for native windows that have no Forms
                    // control; those are neither recorded nor counted.
                    Control c = Control.FromHandle(m.HWnd);
                    if (c != null)
                    {
                        tracked.Add(m.HWnd, true);
                        tracker.UsedControl(c);
                    }
                }
            }

            // Returning false lets every message continue to its window unchanged.
            return false;
        }

        public void Dispose()
        {
            System.Windows.Forms.Application.RemoveMessageFilter(this);
        }
    }

    /// <summary>
    /// Passes each WPF Loaded event on to every registered tracker.
    /// </summary>
    internal static class WpfUsedControlSampler
    {
        static List<LiveTracker> trackers = new List<LiveTracker>();

        public static void Register(LiveTracker tracker)
        {
            trackers.Add(tracker);
        }

        public static void Unregister(LiveTracker tracker)
        {
            trackers.Remove(tracker);
        }

        /// <summary>
        /// Runs on first use of the class, including an Unregister call, and registers one class
        /// handler for all FrameworkElement Loaded events.
        /// </summary>
        static WpfUsedControlSampler() // Register once for all trackers
        {
            EventManager.RegisterClassHandler(typeof(FrameworkElement), FrameworkElement.LoadedEvent, new RoutedEventHandler(Element_Loaded));
        }

        /// <summary>
        /// Elements are not de-duplicated, so an element that is loaded again, for example after
        /// being re-added to a visual tree, is counted again.
        /// </summary>
        static void Element_Loaded(object sender, RoutedEventArgs e)
        {
            FrameworkElement element = (FrameworkElement)e.OriginalSource;
            foreach (LiveTracker tracker in trackers)
                tracker.UsedControl(element);
        }
    }
}
