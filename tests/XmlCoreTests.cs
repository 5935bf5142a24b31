/*
 * Tests the XmlLib element classes and the ReadAndConvertXmlFile helpers against the sample files
 * in Data/Xml. Round-trip tests load a document into an element tree, save it into a fresh
 * XmlDocument, and compare both sides through Canon, so differences in attribute order and
 * indentation do not count. Further tests check the typed attribute values, the merging of a
 * load-control file's listed files, id prefixing with a checksum on save, and the schema-version
 * upgrade. Tests that need changed input write it into a temporary folder made from the sample
 * files by string replacement.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using XmlLib;
using Xunit;

namespace GenericPlugIn.Tests
{
    public class XmlCoreTests
    {
        static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Xml");

        static XmlDocument LoadDoc(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(DataDir, file));
            return doc;
        }

        /// <summary>
        /// Saves the element tree into a new, empty document; doc.DocumentElement is still null
        /// when passed, so the saved root becomes the document's first element.
        /// </summary>
        static XmlDocument Save(ElementBase root)
        {
            XmlDocument doc = new XmlDocument();
            root.Save(doc, doc.DocumentElement);
            return doc;
        }

        /// <summary>element names, attributes sorted by name and text, children in document order</summary>
        static string Canon(XmlNode node)
        {
            StringBuilder sb = new StringBuilder();
            List<string> attributes = new List<string>();
            foreach (XmlAttribute a in node.Attributes) attributes.Add(a.Name + "=" + a.Value);
            // Ordinal sorting makes the string independent of the order in which Save writes the
            // attributes.
            attributes.Sort(StringComparer.Ordinal);
            sb.Append("<" + node.Name + " " + string.Join(" ", attributes));
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element) sb.Append(Canon(child));
                else if (child.NodeType == XmlNodeType.Text) sb.Append("[" + child.Value.Trim() + "]");
            }
            return sb.Append(">").ToString();
        }

        [Fact]
        public void ApplicationFileRoundTrips()
        {
            XmlDocument input = LoadDoc("app.xml");
            ApplicationProgram app = new ApplicationProgram();
            app.Load(Utils.GetRootElement(input));

            Assert.Equal(Canon(input.DocumentElement), Canon(Save(app).DocumentElement));
        }

        [Fact]
        public void SettingsAndLoadControlRoundTrip()
        {
            string settings = "<ApplicationProgramInstance><CurrentSettings Id=\"S-1\" LastModified=\"2012-01-02T03:04:05\">"
                + "<ParameterInstanceRefs><ParameterInstanceRef RefId=\"P-1_R-1\" Value=\"1\" /></ParameterInstanceRefs>"
                + "</CurrentSettings></ApplicationProgramInstance>";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(settings);
            ApplicationProgramInstance blob = new ApplicationProgramInstance();
            blob.Load(Utils.GetRootElement(doc));
            // The settings blob must give back its CurrentSettings and ParameterInstanceRef
            // attributes unchanged.
            Assert.Equal(Canon(doc.DocumentElement), Canon(Save(blob).DocumentElement));

            XmlDocument loadControlDoc = LoadDoc("lc.xml");
            // The load-control element class comes from the XmlLibQuaveLia namespace, not from
            // XmlLib.
            XmlLibQuaveLia.LoadControl loadControl = new XmlLibQuaveLia.LoadControl();
            loadControl.Load(Utils.GetRootElement(loadControlDoc));
            Assert.Equal(Canon(loadControlDoc.DocumentElement), Canon(Save(loadControl).DocumentElement));
        }

        [Fact]
        public void AttributesOfEachKindAreReadAndWritten()
        {
            ApplicationProgram app = new ApplicationProgram();
            app.Load(Utils.GetRootElement(LoadDoc("app.xml")));

            Assert.Equal(new DateTime(2011, 4, 5, 10, 20, 30), app.Attributes.LastModified.Value);
            // The first code segment has the Data bytes 0 to 5; the second, checked below, has an
            // empty Data attribute, which ValueIsEmpty reports.
            CodeSegmentType segment = app.Static.First.CodeSegments.First.CodeSegment[0];
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5 }, segment.Attributes.Data.Value);
            Parameter_tType mode = (Parameter_tType)app.Static.First.Parameters.First.Choice[0];
            Assert.Equal((ushort)2, mode.Attributes.Step.Value);
            Assert.True(app.Static.First.CodeSegments.First.CodeSegment[1].Attributes.Data.ValueIsEmpty);

            app.Attributes.LastModified.Value = new DateTime(2020, 2, 3, 4, 5, 6);
            // In the saved file the byte array is written in Base64, so the bytes 0xFF 0x10 appear
            // as "/xA=".
            segment.Attributes.Data.Value = new byte[] { 0xFF, 0x10 };
            mode.Attributes.Step.Value = 7;
            XmlElement root = Save(app).DocumentElement;

            Assert.Equal("2020-02-03T04:05:06", root.GetAttribute("LastModified"));
            Assert.Equal("/xA=", ((XmlElement)root.SelectSingleNode("//CodeSegment[@Id='CS-1']")).GetAttribute("Data"));
            Assert.Equal("7", ((XmlElement)root.SelectSingleNode("//Parameter[@Id='P-1']")).GetAttribute("Step"));
            // IntelOrderSwap was never set here, so it must come through the load and save
            // unchanged.
            Assert.Equal("true", ((XmlElement)root.SelectSingleNode("//TypeNumber")).GetAttribute("IntelOrderSwap"));
        }

        [Fact]
        public void LoadControlFileMergesEachFileCountTimesWithItsCounter()
        {
            // The merged document must still have an ApplicationProgram root. It must hold three
            // channels, and a channel added from a repeated file gets its counter in its own id
            // and in the ids of its parameter refs, as with CH-3. Parameter P-1 is still found
            // only once.
            XmlDocument merged = ReadAndConvertXmlFile.ReadAndConvert(DataDir, "lc.xml", true);

            Assert.Equal("ApplicationProgram", merged.DocumentElement.Name);
            Assert.Equal(3, merged.SelectNodes("/ApplicationProgram/Dynamic/Channel").Count);
            Assert.NotNull(merged.SelectSingleNode("//Channel[@Id='CH-3']/ParameterBlock/ParameterRefRef[@RefId='P-CH-3_R-1']"));
            Assert.Equal(1, merged.SelectNodes("//Parameters/Parameter[@Id='P-1']").Count);
        }

        [Fact]
        public void LaterFilesIndependentBlockIsKeptWhenTheFirstHasNone()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string chan = File.ReadAllText(Path.Combine(DataDir, "chan.xml"));
            // Cuts the whole ChannelIndependentBlock out of chan.xml. Both tags must be in the
            // file: if the opening tag is missing, start is -1 and Remove throws.
            int start = chan.IndexOf("<ChannelIndependentBlock>"), end = chan.IndexOf("</ChannelIndependentBlock>") + "</ChannelIndependentBlock>".Length;
            File.WriteAllText(Path.Combine(dir, "first.xml"), chan.Remove(start, end - start));
            File.Copy(Path.Combine(DataDir, "app.xml"), Path.Combine(dir, "app.xml"));
            // The copied lc.xml names first.xml where it named app.xml, and names app.xml once
            // where it named chan.xml with Count 2. The first file is then the one without an
            // independent block.
            File.WriteAllText(Path.Combine(dir, "lc.xml"), File.ReadAllText(Path.Combine(DataDir, "lc.xml")).Replace("\"app.xml\"", "\"first.xml\"").Replace("\"chan.xml\" Count=\"2\"", "\"app.xml\""));

            XmlDocument merged = ReadAndConvertXmlFile.ReadAndConvert(dir, "lc.xml", true);
            // The independent block and its choose come from the later file, because the first
            // file had none.
            Assert.NotNull(merged.SelectSingleNode("/ApplicationProgram/Dynamic/ChannelIndependentBlock/ParameterBlock[@Id='PB-1']/choose"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void IdsArePrefixedAndASavedFileCarriesItsChecksum()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // The root Id is changed to a different one before prefixing.
            File.WriteAllText(Path.Combine(dir, "ids.xml"), File.ReadAllText(Path.Combine(DataDir, "app.xml")).Replace("Id=\"M-0083-0010-01\"", "Id=\"AP-0131-0010-01\""));

            XmlDocument prefixed = ReadAndConvertXmlFile.MakeIdPrefix(dir, "ids.xml");
            // The local ids P-1 and P-1_R-1 must get the same prefix in Id and in RefId, so a
            // reference still finds its parameter after prefixing.
            Assert.NotNull(prefixed.SelectSingleNode("//Parameter[@Id='M-0083-0010-01-P-1']"));
            Assert.NotNull(prefixed.SelectSingleNode("//ParameterRef[@Id='M-0083-0010-01-P-1_R-1'][@RefId='M-0083-0010-01-P-1']"));

            ApplicationProgram app = new ApplicationProgram();
            app.Load(Utils.GetRootElement(prefixed));
            ReadAndConvertXmlFile.SaveApplicationProgramXml(dir, "saved.xml", app, true);
            // Saving with true writes a checksum into the file, and CheckFileChecksum must accept
            // it.
            Assert.True(HelperStatic.CheckFileChecksum(Path.Combine(dir, "saved.xml")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SchemaVersion3IsUpgradedAndAnUnknownVersionRefused()
        {
            string text = File.ReadAllText(Path.Combine(DataDir, "app.xml"));
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // The version-3 copy points at schema 3 and uses the attribute name ObjectId, where
            // schema 4 uses ObjectIndex.
            File.WriteAllText(Path.Combine(dir, "v3.xml"), text.Replace("genericplugin_4.xsd", "genericplugin_3.xsd").Replace("ObjectIndex=", "ObjectId="));
            File.WriteAllText(Path.Combine(dir, "v9.xml"), text.Replace("genericplugin_4.xsd", "genericplugin_9.xsd"));

            XmlDocument upgraded = ReadAndConvertXmlFile.ReadAndConvert(dir, "v3.xml", true);
            Assert.Equal("genericplugin_4.xsd", upgraded.DocumentElement.GetAttribute("xsi:noNamespaceSchemaLocation"));
            // After the upgrade the file points at schema 4, and the Property element's value is
            // back under the name ObjectIndex.
            Assert.Equal("4", ((XmlElement)upgraded.SelectSingleNode("//Parameter[@Id='P-4']/Property")).GetAttribute("ObjectIndex"));

            // ReadAndConvert returns null for a schema version it does not know, here 9.
            Assert.Null(ReadAndConvertXmlFile.ReadAndConvert(dir, "v9.xml", true));
            Directory.Delete(dir, true);
        }
    }
}
