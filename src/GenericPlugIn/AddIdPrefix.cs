using System;
using System.Text.RegularExpressions;

namespace GenericPlugIn
{
    /// <summary>
    /// Builds and recognises application Id prefixes of the form M-MMMM-AAAA-VV-, where MMMM and
    /// AAAA are four hex digits and VV two.
    /// </summary>
    public class AddIdPrefix
    {
        #region MyRegion

        private UInt32 _manufacturer;
        private UInt32 _appNumber;
        private UInt32 _version;
        /// <summary>
        /// Example: manufacturer 0x0911, application 0x10, version 1 and id "P-1" give
        /// "M-0911-0010-01-P-1".
        /// </summary>
        private const string IdPrefixFormat = "M-{0:X4}-{1:X4}-{2:X2}-{3}";
        /// <summary>
        /// The pattern is not anchored, so a prefix anywhere in the string counts as already
        /// present.
        /// </summary>
        private const string IdPrefixRegex = @"M-(?<manuf>[0-9a-fA-F]{4})-(?<appnr>[0-9a-fA-F]{4})-(?<version>[0-9a-fA-F]{2})";

        /// <summary>
        /// create a new instance of the AddIdPrefix functionality
        /// </summary>
        /// <param name="manuf">ManufacturerNumber</param>
        /// <param name="appNumber">ApplicationNumber</param>
        /// <param name="version">ApplicationVersion</param>
        public AddIdPrefix(UInt32 manuf, UInt32 appNumber, UInt32 version)
        {
            Manufacturer = manuf;
            AppNumber = appNumber;
            Version = version;
        }

        /// <summary>
        /// create a new instance of the AddIdPrefix functionality with identical values than another instance
        /// </summary>
        /// <param name="other">another instance for value extraction</param>
        public AddIdPrefix(AddIdPrefix other)
        {
            Manufacturer = other.Manufacturer;
            AppNumber = other.AppNumber;
            Version = other.Version;
        }

        /// <summary>
        /// Settable ManufacturerNumber
        /// </summary>
        public UInt32 Manufacturer
        {
            get { return _manufacturer; }
            set { _manufacturer = value; }
        }

        /// <summary>
        /// Settable ApplicationNumber
        /// </summary>
        public UInt32 AppNumber
        {
            get { return _appNumber; }
            set { _appNumber = value; }
        }

        /// <summary>
        /// Settable ApplicationVersion
        /// </summary>
        public UInt32 Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// adds the ApplicationProgram-ID before an id string if needed
        /// </summary>
        /// <param name="idWithOrWithoutPrefix">the id string which may has the AP-ID</param>
        /// <returns>an id string with AP-ID</returns>
        public string AddPrefix(string idWithOrWithoutPrefix)
        {
            // Check if the given ID already contains an application prefix
            Regex r = new Regex(IdPrefixRegex);
            if (r.Match(idWithOrWithoutPrefix).Success)
            {
                return idWithOrWithoutPrefix;
            }
            else
            {
                // Add application prefix
                return string.Format(IdPrefixFormat, Manufacturer, AppNumber, Version, idWithOrWithoutPrefix);
            }
        }


        /// <summary>
        /// Adds a prefix to the ID attributes in an XML string.
        /// </summary>
        /// <param name="xmlString">The raw xml string in which to change the ID attribute</param>
        /// <param name="startIndex">The index in the string where to start the search in</param>
        /// <param name="xmlIdTag">The ID attribute name with a leading space, e.g. " Id", " RefId", ...</param>
        /// <returns>The position in the string at which the ID attribute was found, -1 if it was not found</returns>
        public int AddPrefix(ref string xmlString, int startIndex, string xmlIdTag)
        {
            int beginOfValue, endOfValue;
            int pointerIDAttrib = -1;
            try
            {
                // find begin of tag
                pointerIDAttrib = xmlString.IndexOf(xmlIdTag, startIndex);

                if (pointerIDAttrib != -1)
                {
                    // Find first double quote '"' following the tag and take the specified range
                    // search any character != " and != (white space) between the tag and first double quote
                    beginOfValue = FindInString(xmlString, "\"", pointerIDAttrib);
                    endOfValue = FindInString(xmlString, "\"", beginOfValue + 1);
                    string currentID = xmlString.Substring(beginOfValue + 1, endOfValue - beginOfValue - 1);

                    // Only spaces and '=' may lie between the name and the opening quote; anything
                    // else means the quote belongs to another attribute and nothing is changed.
                    for (int i = pointerIDAttrib + xmlIdTag.Length; i < beginOfValue; i++)
                    {
                        // this is the tag -> compare it and check for additional tag
                        if ((xmlString[i] != ' ') && (xmlString[i] != '='))
                        {
                            // other attribute -> no AP-ID
                            return pointerIDAttrib;
                        }
                    }

                    Regex r = new Regex(IdPrefixRegex);
                    if (r.Match(currentID).Success)
                    {
                        return pointerIDAttrib;
                    }
                    else
                    {
                        // prefix needed
                        string newXmlIDTag = string.Format(IdPrefixFormat, Manufacturer, AppNumber, Version, currentID);
                        string firstPart = xmlString.Substring(0, beginOfValue + 1);
                        // The closing quote is kept in lastPart, so the value is replaced without
                        // touching the quotes.
                        string lastPart = xmlString.Substring(endOfValue, xmlString.Length - endOfValue);
                        // save found string for replace
                        xmlString = firstPart + newXmlIDTag + lastPart;
                    }
                }
            }
            catch (Exception e)
            {
                XmlLib.HelperLogging.LogErrorString("Error during AddPrefix: " + e.Message);
            }

            return pointerIDAttrib;
        }

        /// <summary>
        /// splits an passed ID into its parts of the application id
        /// </summary>
        /// <param name="idWithPrefix">A string which should have an PrefixID like "M-0911-0010-01</param>
        /// <returns>End: AddIdPrefix-Object</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">if the string has no PrefixID</exception>
        public static AddIdPrefix GetIdInfo(string idWithPrefix)
        {
            UInt32 manuf = 0;
            UInt32 appNumber = 0;
            UInt32 version = 0;
            Regex r = new Regex(IdPrefixRegex);
            Match m = r.Match(idWithPrefix);
            if (!m.Success)
                { throw new System.ArgumentOutOfRangeException(); }
            manuf = System.Convert.ToUInt32(m.Groups["manuf"].Value, 16);
            appNumber = System.Convert.ToUInt32(m.Groups["appnr"].Value, 16);
            version = System.Convert.ToUInt32(m.Groups["version"].Value, 16);
            return new AddIdPrefix(manuf, appNumber, version);
        }
        #endregion
        #region Helper

        /// <summary>
        /// Searches rotuinely for the given string within the string.
        /// </summary>
        public int FindInString(string s, string tag, int start)
        {
            int i = s.IndexOf(tag, start);
            if (-1 == i)
            {
                throw new Exception("FindInString failed for: " + "tag = " + tag + " start = " + start);
            }
            return i;
        }
        #endregion
    }
}
