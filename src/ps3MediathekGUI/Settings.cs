/*
 * Keeps two XML files in the application's startup folder: a tree of Links in zdf.xml and this
 * Settings object itself in settings.xml. ChkSettings should run first, because it writes a
 * default file for each one that is missing, and the load methods read those files with no check
 * of their own. Each save overwrites its whole file, and each load returns a fresh object from
 * disk.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace ps3Mediathek {
    [Serializable()]
    public class Settings {

        /// <summary>
        /// Full path of zdf.xml. It is private, so XmlSerializer skips it. An instance built by
        /// LoadSettings therefore gets it again from the constructor.
        /// </summary>
        private string _completeFile;
        /// <summary>
        /// The backslash is part of the name because it is added straight onto
        /// Application.StartupPath.
        /// </summary>
        private readonly string _settingsFile = @"\zdf.xml";

        private string _webConfPath;
        public string WebConfPath {
            get { return _webConfPath; }
            set { _webConfPath = value; }
        }
        
        public Settings() {
            _completeFile = Application.StartupPath + _settingsFile;
        }

        /// <summary>
        /// Checks the two files separately. A missing zdf.xml gets a root "ZDF Mediathek" with
        /// three children, reloaded weekly, daily and hourly. A missing settings.xml gets this
        /// instance as it is now.
        /// </summary>
        public void ChkSettings () {
            if ( !File.Exists ( _completeFile ) ) {
                Links oLinks = new Links ( "ZDF Mediathek", null );
                Links subSendung = new Links ( "Sendungen", null, "Sendungen", true, Links.ReloadInterval.Wöchentlich );
                Links subThemen = new Links ( "Themen", null, "Themen", true, Links.ReloadInterval.Täglich );
                Links subAktuelles = new Links ( "Nachrichten", null, "Nachrichten", true, Links.ReloadInterval.Stündlich );

                oLinks.SubElements = new List<Links> ();
                oLinks.SubElements.Add ( subSendung );
                oLinks.SubElements.Add ( subThemen );
                oLinks.SubElements.Add ( subAktuelles );

                SaveSettings ( oLinks );
            }
            if ( !File.Exists ( Application.StartupPath + @"\settings.xml" ) ) {
                this.SaveSettings(this);
            }
        }

        /// <summary>
        /// FileMode.Create empties an existing zdf.xml first, so the file holds only the tree
        /// passed in.
        /// </summary>
        public void SaveSettings ( Links links ) {
            XmlSerializer serializer = new XmlSerializer ( typeof ( Links ) );
            FileStream writer = new FileStream ( _completeFile, FileMode.Create );
            serializer.Serialize ( writer, links );
            writer.Close ();
        }

        public void SaveSettings(Settings settings) {
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            FileStream writer = new FileStream ( Application.StartupPath + @"\settings.xml", FileMode.Create );
            serializer.Serialize(writer, settings);
            writer.Close();
        }

        /// <summary>
        /// Reads zdf.xml, calls Sort on the result and returns it. If the file is missing, the
        /// StreamReader throws.
        /// </summary>
        public Links LoadLinks() {
            XmlSerializer ser = new XmlSerializer ( typeof ( Links ) );
            StreamReader reader = new StreamReader ( _completeFile );
            Links links = (Links)ser.Deserialize(reader);
            reader.Close ();
            links.Sort ();
            return links;
        }
        
        /// <summary>
        /// Static, because the serializer creates the instance itself through the parameterless
        /// constructor.
        /// </summary>
        public static Settings LoadSettings() {
            string path = Application.StartupPath + @"\settings.xml";
            XmlSerializer ser = new XmlSerializer(typeof (Settings));
            StreamReader reader = new StreamReader(path);
            Settings settings = (Settings) ser.Deserialize(reader);
            reader.Close();
            return settings;
        }
    }
}
