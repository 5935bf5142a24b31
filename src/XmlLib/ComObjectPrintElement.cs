/*
 * Holds the number, name, function text and group addresses of one communication object, and
 * prints them as tab-separated rows through PrintElement.AddText.
 */
using System;

namespace XmlLib
{
    //Anker fur den Druclaufruf
    //Anlegen der Klasse in Generic und definieren der Print Methode
    public class ComObjectPrintElement : IPrintable
    {
        private string _sName;
        public string Name
        {
            get { return _sName; }
            set { _sName = value; }
        }

        private string _sNumber;
        public string Number
        {
            get { return _sNumber; }
            set { _sNumber = value; }
        }

        private string _sFunction;
        public string Function
        {
            get { return _sFunction; }
            set { _sFunction = value; }
        }

        private string _sGroupAddresses;
        public string GroupAddresses
        {
            get { return _sGroupAddresses; }
            set { _sGroupAddresses = value; }
        }

        #region IPrintable Members

        public void Print(PrintElement element)
        {
            string sRow = _sNumber + "\t" + _sName + "\t" + _sFunction + "\t";

            // Addresses are split on commas and printed two per row, and rows after the first
            // start with three tabs so they line up under the address column. For "a, b, c" the
            // first row ends with "a,\tb," and the second row is "\t\t\tc".
            string[] sGroupAdresses = _sGroupAddresses.Split(',');
            for (int i = 0; i < sGroupAdresses.Length; i += 2)
            {
                sRow += sGroupAdresses[i].TrimStart(' ');
                if (i + 1 < sGroupAdresses.Length)
                {
                    sRow += ",\t" + sGroupAdresses[i + 1].TrimStart(' ');
                }
                if (i + 2 < sGroupAdresses.Length)
                {
                    sRow += ",";
                }
                element.AddText(sRow);
                sRow = "\t\t\t";
            }
        }

        #endregion
    }
}
