/*
 * Fills the public static fields of a derived settings class, and of its nested loader classes,
 * from an XML document fetched over HTTP, and can write the current values back out as XML.
 * LoadCheck is the locked entry point: it decides whether a new attempt is due, and LoadFrom then
 * fetches the root through LoadXMLRoot and passes each child node to Apply. Apply sets matching
 * fields by name and recurses into nested classes through their own Apply. Load state
 * (LastLoadAttempt, LastLoadResult, RetryCount) is static per T and is shared under Lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Net;
using System.Xml.Linq;
using System.Reflection;
using System.Globalization;
using System.Diagnostics;
using System.Text.RegularExpressions;


using Microsoft.AppCenter.Crashes;

namespace AirClient.Utilities
{
    /// <summary>
    /// The self-referencing constraint gives each derived class its own copy of every static
    /// member, so each settings class keeps its own lock, counters and field tables.
    /// </summary>
    public abstract class StaticLoader<T> where T : StaticLoader<T>, new()
    {
        // *********************************************************************
        #region CUSTOMIZABLE parts

        public static int? LoadTimeout { get; set; }
        /// <summary>
        /// Raised by one on every fetch in LoadXMLRoot, compared with maxRetries in LoadCheck and
        /// set back to zero by Reset.
        /// </summary>
        public static int? RetryCount { get; set; }

        /// <summary>
        /// Reponse stamp (to know if the load was attemted)
        /// </summary>
        internal static DateTime? LastLoadAttempt { get; set; }
        /// <summary>
        /// Reponse stamp (to know if the load was successful)
        /// </summary>
        internal static bool? LastLoadResult { get; set; }

        // *********************************************************************
        /// <summary>
        /// Main loader from URL
        /// </summary>
        /// <param name="fromURL">Full URL path</param>
        /// <returns>Loaded XML or NULL if load failed</returns>
        private static XElement LoadXMLRoot(string fromURL)
        {
            // ATTENTION: NO LOCKS, PLEASE
            // Always do LOCKS in the 3 external procedures
            try
            {
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(fromURL);
                Request.UserAgent = "Mozilla/4.0+(compatible;+Melmelor+Client+Shell+Get)";
                // Without a configured LoadTimeout the request waits 3000 ms.
                Request.Timeout = (LoadTimeout != null) ? (int)LoadTimeout : 3000;       // Set Timeout

                // The count goes up before the request is sent, so failed fetches also use up
                // retries.
                RetryCount = (RetryCount ?? 0) + 1;       // Attempted Load

                using (WebResponse Response = Request.GetResponse())
                using (Stream ResponseStream = Response.GetResponseStream())
                {
                    // A parse error throws here and reaches the non-web branch of the catch below.
                    return XDocument.Load(ResponseStream).Root;
                }
            }
            catch (Exception x)
            {
                // Network failures return null, which LoadFrom turns into a null result, so
                // LoadCheck tries again at once. Any other exception is reported and ends in an
                // element with no children, which gives a false result.
                if (x is WebException)
                    return null;

                Crashes.TrackError(x);
            }
            // If we get here - it means that the response was there, but the data was bad (meaningless), so any further data load would simply fail

            return new XElement("empty");
        }

        internal static void Reset()
        {
            // Takes the same lock as LoadCheck, so a reset cannot run in the middle of a load.
            lock (Lock)
            {
                // A null result makes the next LoadCheck load immediately without waiting out the
                // retry interval; LastLoadAttempt is kept.
                LastLoadResult = null;      // Forget the LOAD status - so that this helps to figure out, if there any configurations can be loaded
                RetryCount = 0;             // Reset the retry counter
            }
        }

        // *********************************************************************
        /// <summary>
        /// LOCKABLE Loaderwrapper witch does the LoadFrom and Apply
        /// </summary>
        /// <param name="fromURL">Full URL path</param>
        /// <returns>Load result</returns>
        internal static bool? LoadCheck(string fromURL, int? maxRetries = null)
        {
            lock (Lock)
            {
                // A load runs only while no success is recorded. With maxRetries 2, fetches are
                // allowed while RetryCount is 0, 1 or 2 and stop once it reaches 3.
                if (LastLoadResult != true && (maxRetries == null || (RetryCount ?? 0) <= maxRetries))      // Always retry for bad load
                {
                    // The default timeout of 3000 ms gives a 6000 ms wait between attempts after a
                    // failed load.
                    int RetryInterval = 2 * (LoadTimeout != null ? (int)LoadTimeout : 3000);

                    // With no earlier attempt, a time one day back always exceeds the interval.
                    DateTime LastTry = LastLoadAttempt ?? DateTime.Now.AddDays(-1);

                    // Null (never loaded, or no response) retries at once; false (bad data) waits
                    // until the interval has passed.
                    if (LastLoadResult == null || (DateTime.Now - LastTry).TotalMilliseconds > RetryInterval)
                        LoadFrom(fromURL);           // Re-Try the load
                }

                return LastLoadResult;
            }
        }

        // *********************************************************************
        /// <summary>
        /// Loader (internal)
        /// </summary>
        internal static void LoadFrom(string fromURL)
        {
            // The time is stamped before the fetch, so the retry interval in LoadCheck counts from
            // the start of the last attempt.
            LastLoadAttempt = DateTime.Now;      // Indicate that we tried the load (not the response, but rather the attempt) - no matter what the result of the load is

            XElement XMLnode = LoadXMLRoot(fromURL);   // Load root..

            // Process the public fields of T, and any internal classes

            if (XMLnode != null)
            {
                StaticLoaderField XMLField = new StaticLoaderField(XMLnode);

                // Only a root with children counts as success; an empty root, including the
                // fallback element from LoadXMLRoot, gives false.
                if (XMLField.HasSubFields)
                {
                    // A conversion error in Apply leaves this method before the result is set, and
                    // the lock in LoadCheck is released as the exception passes through.
                    foreach (StaticLoaderField pcl in XMLField.SubFields)
                        Apply(pcl);

                    LastLoadResult = true;
                }
                else
                    LastLoadResult = false;
            }
            else // No data
                LastLoadResult = null;            // This needs to be on a lock because we re-set the load so we can do at least a few loads - to guarantee the data
        }

        // *********************************************************************
        /// <summary>
        /// [DEBUG]: Dumps constants to XML on LOAD
        /// </summary>
        /// <param name="urlSource">Source of the XML data we tried to load</param>
        [Conditional("DEBUG")]
        internal static void DebugDump(string urlSource)
        {
        }

        #endregion

        // *********************************************************************
        #region INTERNAL engine parts

        // Store locker
        internal static object Lock = new object();      // to prevent loading and re-trying to load the data while we're reading them...

        // Get all the fields of T static that we need to manage
        private static Dictionary<string, FieldInfo> _targetFields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary(f => f.Name);

        // Store all nested classes
        private static Dictionary<string, Type> _targetClasses = typeof(T).GetNestedTypes(BindingFlags.Public | BindingFlags.Static).Where(t => t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(StaticLoader<>)).ToDictionary(t => t.Name);

        // Store (expose) Apply methods from the target class group
        private static Dictionary<string, MethodInfo> _targetClasses_Apply = _targetClasses.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.BaseType.GetMethod("Apply", BindingFlags.NonPublic | BindingFlags.Static));

        /// <summary>
        /// Apply XML conditions (what we have loaded) - Apply respectively and recursively - to the classes they should be target-loaded for
        /// </summary>
        /// <param name="loaderField">XML element store</param>
        /// <param name="keyPath"></param>
        internal static void Apply(StaticLoaderField loaderField, string keyPath = null)
        {
            // Set the value for the matchin target
            FieldInfo TargetField = _targetFields.GetValueOrDefault(loaderField.Key);

            // The text value is converted with invariant culture, so decimals are read with a dot
            // whatever the machine locale is.
            if (TargetField != null)
                TargetField.SetValue(null, Convert.ChangeType(loaderField.Value, TargetField.FieldType, CultureInfo.InvariantCulture));

            if (loaderField.HasSubFields)
            {
                // A node with children is passed on only when a nested loader class has the same
                // name as its key; otherwise the children are ignored.
                MethodInfo TargetClassStaticMethod = _targetClasses_Apply.GetValueOrDefault(loaderField.Key);

                if (TargetClassStaticMethod != null)
                {
                    // This builds the joined path: key "Audio" at the top gives "Audio", and its
                    // nested "Levels" then gives "Audio_Levels".
                    keyPath = keyPath == null ? loaderField.Key : (keyPath + "_" + loaderField.Key);

                    foreach (var loaderConstantField in loaderField.SubFields)
                        TargetClassStaticMethod.Invoke(null, new object[] { loaderConstantField, keyPath });        // Can be run on all of the classes, group stub just discard it
                }
            }
        }

        // *********************************************************************
        /// <summary>
        /// Returns XML document object for the source class configurations
        /// </summary>
        /// <returns>XML with configurations and their direct values</returns>
        public static XDocument XML
        {
            get
            {
                // Root line for processed data
                XDocument XMLDoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), new XElement(Regex.Replace(typeof(T).Name, "([a-z])([A-Z])", "$1_$2").ToUpper()));

                // Constants first
                string keyword = "SET";
                // Each field becomes a SET element carrying its name in a key attribute.
                foreach (var pcl in _targetFields)  // All fields in THIS group
                {
                    // Processing KEY (field name)
                    var KEY = new XElement(keyword);

                    KEY.Add(new XAttribute("key", pcl.Key));

                    // Processing VALUE (field value), as string type, and never NULL
                    string VALUE = (string)Convert.ChangeType(pcl.Value.GetValue(null), typeof(string), CultureInfo.InvariantCulture);

                    // A null field value converts to null and leaves the element empty rather than
                    // failing.
                    if (VALUE != null)
                        KEY.Value = VALUE;

                    XMLDoc.Root.Add(KEY);
                }

                // List of targets (nested classes)
                foreach (var pcl in _targetClasses)
                {
                    // Reads the XML property of the nested class's base, which builds that class's
                    // document by the same steps, so nesting repeats at every depth.
                    PropertyInfo propXML = pcl.Value.BaseType.GetProperty("XML", BindingFlags.Public | BindingFlags.Static);

                    XDocument nodeXML;

                    nodeXML = (XDocument)propXML.GetValue(null);        // Get the property value of the nested class (by Info)

                    // The nested root is added as a child, after all SET elements of this class.
                    if (nodeXML != null && nodeXML.Root != null)
                        XMLDoc.Root.Add(nodeXML.Root);                            // Add the found subnode(s) to the processing sub snippet
                }

                return XMLDoc;
            }
        }
        #endregion
    }
}
