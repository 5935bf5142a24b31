namespace XmlLib
{
    /// <summary>
    /// read the device's data for the print header from the database
    /// </summary>
    public class ETSdata
    {
        private string _sProjectName;
        private string _sDeviceCatalogName;
        private string _sDeviceComment;
        private string _sManufacturer;
        private string _sMLFB;
        private string _sApplicationProgramName;
        private string _sPhysAddress;

        /// <summary>
        /// Name of the project
        /// </summary>
        public string ProjectName
        {
            get { return _sProjectName; }
            set { _sProjectName = value; }
        }

        /// <summary>
        /// Catalog name of the device
        /// </summary>
        public string DeviceCatalogName
        {
            get { return _sDeviceCatalogName; }
            set { _sDeviceCatalogName = value; }
        }

        /// <summary>
        /// Description of the device on one line
        /// </summary>
        public string DeviceComment
        {
            get { return _sDeviceComment; }
            set { _sDeviceComment = value; }
        }

        /// <summary>
        /// Manufacturer of the device
        /// </summary>
        public string Manufacturer
        {
            get { return _sManufacturer; }
            set { _sManufacturer = value; }
        }

        /// <summary>
        /// Order number of the device
        /// </summary>
        public string MLFB
        {
            get { return _sMLFB; }
            set { _sMLFB = value; }
        }

        /// <summary>
        /// Name of the application program
        /// </summary>
        public string ApplicationProgramName
        {
            get { return _sApplicationProgramName; }
            set { _sApplicationProgramName = value; }
        }

        /// <summary>
        /// Individual address of the device
        /// </summary>
        public string PhysAddress
        {
            get { return _sPhysAddress; }
            set { _sPhysAddress = value; }
        }

        /// <summary>
        /// constructor of the class
        /// </summary>
        public ETSdata()
        {
            // All values are read once at construction from the device the API uses.
            HelperEtsApi helperEtsApi;
            helperEtsApi = new HelperEtsApi();

            _sProjectName = helperEtsApi.GetETSProjectName();
            _sDeviceCatalogName = helperEtsApi.GetDeviceCatalogName();
            _sDeviceComment = helperEtsApi.GetDeviceComment();
            _sManufacturer = helperEtsApi.GetManufacturer();
            _sMLFB = helperEtsApi.GetMLFB();
            _sApplicationProgramName = helperEtsApi.GetApplicationProgramName();
            _sPhysAddress = helperEtsApi.GetPhysAddr();
        }
    }
}
