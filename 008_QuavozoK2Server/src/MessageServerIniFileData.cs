/*
 * Reads the message server's listener list and an optional diagnostics port from an XML settings
 * file. The parameterless constructor looks for Quavozo.K2.Message.Server.Settings.xml beside the
 * executing assembly and prints parse errors to the console. The constructor that takes a path
 * lets those errors propagate. ParseSettingsFile, or its alias ReadFile, can be called again to
 * reload: listeners are replaced each time, but DiagnosticsPort changes only when the diagnostics
 * node has a port attribute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

using Quavozo.Utility;

namespace Quavozo.K2.Server
{
    public class MessageServerIniFileData
    {
        #region Properties

        /// <summary>
        /// Null when the file has no diagnostics port or the value is not numeric.
        /// </summary>
        public int? DiagnosticsPort { get; set; }

        public List<Listener> Listeners
        {
            get
            {
                return _listeners;
            }
            set
            {
                _listeners = value;
            }
        }

        #endregion

        #region Methods

        public bool ParseSettingsFile(string path)
        {
            XmlDocument doc = new XmlDocument();
            XmlNodeList nodes = null;
            XmlNode node = null;

            // There is no existence check, so a missing file makes Load throw. When the method
            // returns, it returns true.
            doc.Load(path);
            //=============================Listeners:
            nodes = doc.DocumentElement.SelectNodes("/quavozo/k2/messageServer/listeners/listener");

            // Cleared before the loop, so an exception partway through leaves only the listeners
            // read up to that node.
            _listeners.Clear();

            for (int i = 0; i < nodes.Count; i++)
            {
                node = nodes[i];

                Listener oListener = new Listener();
                // A listener without a port attribute keeps Port at 0. One without signalrenabled
                // keeps UseSignalR at its default of true.
                if (node.Attributes["port"] != null)
                    oListener.Port = Convert.ToInt32(node.Attributes["port"].Value);

                if (node.Attributes["signalrenabled"] != null)
                    oListener.UseSignalR = Util.CheckForNullBool(node.Attributes["signalrenabled"].Value);

                if (node.Attributes["signalrurl"] != null)
                    oListener.SignalRUrl = node.Attributes["signalrurl"].Value;

                _listeners.Add(oListener);
            }

            node = doc.DocumentElement.SelectSingleNode("/quavozo/diagnostics");
            if (node != null && node.Attributes["port"] != null)
            {
                decimal? port = Util.NumericOrNull(node.Attributes["port"].Value);
                // When NumericOrNull gives no value, DiagnosticsPort becomes null. Otherwise the
                // decimal is cast to int, which drops any fraction.
                DiagnosticsPort = port.HasValue ? (int?)(int)port.Value : null;
            }

            return true;
        }

        public bool ReadFile(string path)
        {
            return ParseSettingsFile(path);
        }

        #endregion

        #region Internal vars

        private List<Listener> _listeners = new List<Listener>();

        #endregion
        
        #region Constructors and Destructors

        ///<summary>Creates a new instance and loads the settings file from the folder of the executing assembly.</summary>
        public MessageServerIniFileData()
        {
            string cLocation = null;
            string cNewLocation = null;

            // mPath is assigned only here. When it is empty, it is set to the assembly's folder.
            if (mPath == null || mPath == "")
            {
                cNewLocation = Assembly.GetExecutingAssembly().Location;
                // Cuts the assembly location at its last backslash to get the folder, so
                // "dir\app.dll" becomes "dir". The file name is then joined with a backslash as
                // well, so both steps expect backslash-separated paths.
                cLocation = cNewLocation.Substring(0, cNewLocation.LastIndexOf("\\"));
                mPath = cLocation;
            }
            else
            {
                cLocation = mPath;
            }

            try
            {
                ParseSettingsFile(cLocation + @"\Quavozo.K2.Message.Server.Settings.xml");
            }
            catch (Exception e)
            {
                Console.WriteLine("Error parsing settings file: " + e.ToString());
            }

        }

        ///<summary>Creates a new instance and loads the settings file at the given path.</summary>
        public MessageServerIniFileData(string path)
        {
            ParseSettingsFile(path);
        }

        #endregion

        #region Internal fields

        private string mPath;

        #endregion

        #region Subclasses

        public class Listener
        {
            public int Port;
            /// <summary>
            /// Outside the assembly these values can only be read, and the parser sets both of
            /// them.
            /// </summary>
            public bool UseSignalR { get; internal set; } = true;
            public string SignalRUrl { get; internal set; }
        }

        #endregion
    }
}
