/*
 * Upgrades XML documents to a newer schema version in place. ConvertXmlFile and
 * ConvertXmlLoadControlFile loop, dispatching on the current version to a step converter. Each
 * step edits the document and returns the version it produced, and the loop continues until the
 * expected version is reached. A version with no step logs an error and returns null. The step
 * converters return uint.MaxValue on null input or an exception. ConvertXmlLanguageFile only
 * renames the schema file in the root element's schema location.
 */
namespace XmlConverter
{
    using System;
    using System.Xml;

    public class XmlDocumentConverter
    {
        #region Methods
        public static XmlDocument ConvertXmlLoadControlFile(uint versionFound, uint versionExpected, XmlDocument doc)
        {
            XmlLib.HelperLogging.LogInfoString(string.Format("ConvertXmlLoadControlFile: convert schema version {0} XML into schema version {1} XML", versionFound, versionExpected));

            // Example: found 0 and expected 2 gives one step returning 2, and the loop exits. With
            // expected 1, the step returns 2, which has no case, so null is returned. A failing
            // step returns uint.MaxValue and ends the same way.
            while (versionFound != versionExpected)
            {
                switch(versionFound)
                {
                case 0:
                    // Passed by reference, so a step could replace the document the loop returns.
                    versionFound = QuaveLiaConvert_0_2(ref doc);
                    break;
                default:
                    XmlLib.HelperLogging.LogErrorString("unable to convert load control versions");
                    return null;
                }
            }
            return (doc);
        }

        public static XmlDocument ConvertXmlLanguageFile(uint versionFound, uint versionExpected, XmlDocument doc)
        {
            // Jumps straight to the expected version in one step, however far apart the versions
            // are.
            if (versionFound != versionExpected)
            {
                XmlLib.HelperLogging.LogInfoString(string.Format("ConvertXmlLanguageFile: just change the schema version from {0} to {1}", versionFound, versionExpected));

                if (doc != null)
                {
                    // Selected from the document node, so this matches only a root element named
                    // ApplicationProgram.
                    foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram"))
                    {
                        if (masterNode.HasAttribute("xsi:noNamespaceSchemaLocation"))
                        {
                            String sSchema = masterNode.GetAttribute("xsi:noNamespaceSchemaLocation");
                            // Example: found 3 and expected 4 turn "app_3.xsd" into "app_4.xsd". A
                            // name without that suffix stays unchanged without any error.
                            sSchema = sSchema.Replace("_" + versionFound + ".xsd", "_" + versionExpected + ".xsd");
                            masterNode.SetAttribute("xsi:noNamespaceSchemaLocation", sSchema);
                        }
                    }
                }
            }
            // A null doc is returned as null.
            return (doc);
        }

        public static XmlDocument ConvertXmlFile(uint versionFound, uint versionExpected, XmlDocument doc)
        {
            XmlLib.HelperLogging.LogInfoString(string.Format("ConvertXmlFile: convert schema version {0} XML into schema version {1} XML", versionFound, versionExpected));

            // Same loop as ConvertXmlLoadControlFile, but the only step defined is version 3 to 4.
            while (versionFound != versionExpected)
            {
                switch(versionFound)
                {
                case 3:
                    versionFound = Convert_3_4(ref doc);
                    break;
                default:
                    XmlLib.HelperLogging.LogErrorString("unable to convert versions");
                    return null;
                }
            }
            return (doc);
        }

        /// <summary>
        /// Returns 4 on success. Because edits are made in place, an exception part-way leaves the
        /// document partly converted while still returning uint.MaxValue.
        /// </summary>
        public static uint Convert_3_4(ref XmlDocument doc)
        {
            XmlLib.HelperLogging.LogInfoString(string.Format("Convert_3_4 ..."));

            if (doc == null)
            {
                return UInt32.MaxValue;
            }

            try
            {
                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram"))
                {
                    if (masterNode.HasAttribute("xsi:noNamespaceSchemaLocation"))
                    {
                        String sSchema = masterNode.GetAttribute("xsi:noNamespaceSchemaLocation");
                        // Replaces every "_3.xsd" occurrence in the location string.
                        sSchema = sSchema.Replace("_3.xsd", "_4.xsd");
                        masterNode.SetAttribute("xsi:noNamespaceSchemaLocation", sSchema);
                    }
                }

                // Renames ObjectId to ObjectIndex and keeps the value. The new attribute is
                // appended last in the element's attribute list.
                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/Parameters/Parameter/Property"))
                {
                    if (masterNode.HasAttribute("ObjectId"))
                    {
                        String objectid = masterNode.GetAttribute("ObjectId");
                        XmlAttribute objectIndex = doc.CreateAttribute("ObjectIndex");
                        objectIndex.Value = objectid;
                        masterNode.Attributes.Append(objectIndex);
                        masterNode.RemoveAttribute("ObjectId");
                    }
                }

                // Each of the eight loops that follow removes Id from one listed type element
                // under ParameterType. Type elements with other names keep their Id.
                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeNumber"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }

                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeText"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }

                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeGenericByte"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }

                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeTimeSec"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }

                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeTimeMSec"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }

                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeEibFloat"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }

                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeFloat"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }

                foreach (XmlElement masterNode in doc.SelectNodes("ApplicationProgram/Static/ParameterTypes/ParameterType/TypeArray"))
                {
                    if (masterNode.HasAttribute("Id"))
                    {
                        masterNode.RemoveAttribute("Id");
                    }
                }
            }
            catch (Exception e)
            {
                XmlLib.HelperLogging.LogErrorString(string.Format("Error during Convert_3_4(): {0}", e.Message));
                return UInt32.MaxValue;
            }
            return (4);
        }

        public static uint QuaveLiaConvert_0_2(ref XmlDocument doc)
        {
            // Load-control schema names have no version suffix before this step, so ".xsd" becomes
            // "_2.xsd"; for example "lc.xsd" becomes "lc_2.xsd".
            XmlLib.HelperLogging.LogInfoString(string.Format("QuaveLiaConvert_0_2 ..."));

            if (doc == null)
            {
                return uint.MaxValue;
            }

            try
            {
                // Matches only a root element named LoadControl.
                foreach (XmlElement masterNode in doc.SelectNodes("LoadControl"))
                {
                    if (masterNode.HasAttribute("xsi:noNamespaceSchemaLocation"))
                    {
                        String sSchema = masterNode.GetAttribute("xsi:noNamespaceSchemaLocation");
                        sSchema = sSchema.Replace(".xsd", "_2.xsd");
                        masterNode.SetAttribute("xsi:noNamespaceSchemaLocation", sSchema);
                    }
                }
            }
            catch (Exception e)
            {
                XmlLib.HelperLogging.LogErrorString(string.Format("Error during QuaveLiaConvert_0_2(): {0}", e.Message));
                return uint.MaxValue;
            }
            return (2);
        }
        #endregion Methods
    }
}
