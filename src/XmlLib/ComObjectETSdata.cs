using System.Collections.Generic;
using EIBA.Interop.EtecDOM;
using System.Windows.Forms;
using EIBA.Interop.EtecHawk;

namespace XmlLib
{
    /// <summary>
    /// read some informations of the application program from the database
    /// </summary>
    public class ComObjectETSdata
    {
        private string _sFunction;
        private string _sGroupAddresses;

        /// <summary>
        /// Function text of the Com object
        /// </summary>
        public string Function
        {
            get { return _sFunction; }
            set { _sFunction = value; }
        }

        /// <summary>
        /// Semicolon seperated list of group addresses
        /// </summary>
        public string GroupAddresses
        {
            get { return _sGroupAddresses; }
            set { _sGroupAddresses = value; }
        }

        /// <summary>
        /// constructor of the class
        /// </summary>
        /// <param name="sNumber">Number of Comobject</param>
        /// <param name="sParentValue">ParentValue of the Comobject is an offset to the main Comobject number</param>
        public ComObjectETSdata(string sNumber, string sParentValue)
        {
            // Both values are read once at construction and not refreshed afterwards.
            HelperEtsApi helperEtsApi;
            helperEtsApi = new HelperEtsApi();

            // get the Function text
            _sFunction = helperEtsApi.GetComObjectFunctionText(sNumber, sParentValue);

            // get the List of Groupaddresses that connected to this com object
            _sGroupAddresses = helperEtsApi.GetGroupAddressString(sNumber, sParentValue);
        }
    }
}
