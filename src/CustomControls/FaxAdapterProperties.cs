/*
 * Holds fax adapter settings read from an XML configuration document. ReadLocationConfiguration
 * reads three values from fixed /Config paths, passing Extract a default for the machine name and
 * the folder, and stores them in private fields exposed through properties.
 */
using System;
using System.Xml;
using System.Security.AccessControl;

namespace CustomControls
{
    public abstract class FaxAdapterProperties : ConfigProperties
    {
	    protected const string USERNAME = "";
	    protected const string PASSWORD = "";	
	    protected const int POLLING_INTERVAL = 60;
	    protected const int ERROR_THRESHOLD = 10;
	    protected const int MAX_FILE_SIZE = 100;

        private string faxMachineName;
        public string FaxMachineName
        {
            get{return faxMachineName;}
        }
        private string faxTempFolder;
        public string FaxArchiveFolder
        {
            get { return faxTempFolder; }
        }
        private string uri;
        public string Uri
        {
            get { return uri; }
            set { this.uri = value; }
        }

        public FaxAdapterProperties()
        {
        }

        virtual public void ReadLocationConfiguration(XmlDocument configDOM)
        {
            uri = Extract(configDOM,"/Config/uri",string.Empty);

            faxMachineName = Extract(configDOM, "/Config/faxMachineName", Environment.MachineName);

            // The default is the Temp folder under local application data, ending in a backslash.
            faxTempFolder = Extract(configDOM, "/Config/faxTempFolder", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Temp\");
        }
    }
}
