using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GenericPlugIn;
using HelperApplicationProgramNameSpace;
using XmlLib;
using Xunit;

namespace GenericPlugIn.Tests
{
    /// <summary>
    /// The page model run without windows on the hand-written sample application
    /// (examples/SampleDevice): segment at 0x4000, P_Mode enumeration at 0x4000 choosing which of
    /// P_A / P_B / P_C (16 bit each, all at 0x4002) is visible, and a choose around the page with P_D.
    /// </summary>
    public class PageModelTests
    {
        static readonly string BaggageDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleDevice");

        /// <summary>
        /// Start-up as the plug-in does it for a device: application file, helper, language, stored
        /// settings (pairs of parameter reference id and value; none gives new default settings),
        /// page model, two value-changed passes.
        /// </summary>
        internal static HelperApplicationProgram Start(params string[] settings)
        {
            using (DialogCloser dialogs = new DialogCloser(DialogResult.OK))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(Path.Combine(BaggageDir, "0083_00A1_10_GenericPlugInAll.xml"));
                ApplicationProgram app = new ApplicationProgram();
                app.Load(Utils.GetRootElement(doc));

                HelperApplicationProgram helper = new HelperApplicationProgram(app, BaggageDir, "00A1", "10", "0083");
                new Dynamic(app.Dynamic.First);
                helper.LoadAndGetLanguageOrDefaultLanguage("en-US", BaggageDir, "0083_00A1_10_en-US.xml");

                ApplicationProgramInstance blob = new ApplicationProgramInstance();
                if (settings.Length > 0)
                {
                    StringBuilder xml = new StringBuilder("<ApplicationProgramInstance><CurrentSettings Id=\"V01_00\" Name=\"M-0083_A-00A1-10\" LastModified=\"2024-01-01T00:00:00\"><ParameterInstanceRefs>");
                    for (int i = 0; i < settings.Length; i += 2)
                        xml.AppendFormat("<ParameterInstanceRef Id=\"idInst_{0}\" RefId=\"{0}\"><Value>{1}</Value></ParameterInstanceRef>", settings[i], settings[i + 1]);
                    xml.Append("</ParameterInstanceRefs><ComObjectInstanceRefs /></CurrentSettings></ApplicationProgramInstance>");
                    XmlDocument stored = new XmlDocument();
                    stored.XmlResolver = null;
                    stored.LoadXml(xml.ToString());
                    blob.Load(Utils.GetRootElement(stored));
                }
                else
                {
                    HelperApplicationProgram.SetBlobDefaultValues("V01_00", app.Attributes.Id.StringValue, blob);
                }
                helper.SetBlob(blob);

                ApplProgObject apo = helper.CreateApplicationObject();
                apo.Load(null);
                apo.LoadAllPages();
                apo.PanelValueChangedTriggered();
                apo.PanelValueChangedTriggered();
                Assert.Empty(dialogs.Texts);   // no error box on the way
                return helper;
            }
        }

        /// <summary>
        /// The image bytes from an address on, as hex; "--" where the mask is not 0xFF.
        /// </summary>
        static string Image(HelperApplicationProgram helper, uint address, int count)
        {
            byte[] image = helper.MemoryGetImage();
            byte[] mask = helper.MemoryGetImageMask();
            Assert.Equal(image.Length, mask.Length);
            string[] bytes = new string[count];
            for (int i = 0; i < count; i++)
            {
                long index = (long)address - helper.GetMinimumMemoryAddressInMap + i;
                bytes[i] = (index >= 0 && index < image.Length && mask[index] == 0xFF) ? image[index].ToString("X2") : "--";
            }
            return string.Join(" ", bytes);
        }

        [Fact]
        public void StoredSettingsGiveTheirValuesAndTheDefaultsElsewhere()
        {
            HelperApplicationProgram helper = Start("R_A", "1234", "R_Float", "-2.25");

            Assert.Equal(0x4000u, helper.GetMinimumMemoryAddressInMap);
            Assert.Equal(0x25, helper.MemoryGetImage().Length);
            Assert.Equal(string.Join(" ",
                "01 --",                                // P_Mode on, gap
                "04 D2",                                // P_A stored 1234 (mode on: not P_B, P_C)
                "48 65 6C 6C 6F 00 00 00 00 00 -- --",  // P_Text "Hello", 10 bytes, gap
                "C0 10 00 00",                          // P_Float stored -2.25
                "0C 33",                                // P_EibF 21.5
                "FE FF",                                // P_S16 -2, swapped
                "12 34 56 78",                          // P_U32
                "01 2C",                                // P_Time 300
                "05 05",                                // P_Src, P_Target assigned from it
                "09 --",                                // P_Chan, gap
                "04",                                   // P_D on the hidden page
                "--",                                   // P_Lock: locked while P_Switch is 0
                "00"),                                  // P_Switch
                Image(helper, 0x4000, 0x25));
        }

        [Theory]
        [InlineData("2", "02 -- 10 E1", "63")]      // P_B and the page with P_D
        [InlineData("0x02", "02 -- 10 E1", "63")]   // the enumeration's own value text
        [InlineData("0", "00 -- 00 37", "04")]      // default when: P_C, not stored
        public void SwitchingTheModeChangesWhichStoredValueIsInTheImage(string mode, string expectedAt4000, string expectedAt4022)
        {
            HelperApplicationProgram helper = Start("R_Mode", "1", "R_A", "1234", "R_B", "4321", "R_D", "99");
            Assert.Equal("01 -- 04 D2", Image(helper, 0x4000, 4));
            Assert.Equal("04", Image(helper, 0x4022, 1));   // stored 99, but its page is hidden

            helper.GetInstanceParameterRefFromRefPar("R_Mode").Value.First.ElementValue.StringValue = mode;
            helper.ApplProgramObject.PanelValueChangedTriggered();

            Assert.Equal(expectedAt4000, Image(helper, 0x4000, 4));
            Assert.Equal(expectedAt4022, Image(helper, 0x4022, 1));
        }

        [Theory]
        [InlineData("P_A", 0x4002u, "65536", true, "03 E8")]
        [InlineData("P_A", 0x4002u, "-1", true, "03 E8")]
        [InlineData("P_A", 0x4002u, "65535", false, "FF FF")]
        [InlineData("P_A", 0x4002u, " 0x10 ", false, "00 10")]    // hex, typed with spaces
        [InlineData("P_Time", 0x401Cu, "3601", true, "01 2C")]
        [InlineData("P_S16", 0x4016u, "-32769", true, "FE FF")]
        public void ValueOutsideTheLimitsIsAnErrorAndKeepsTheImage(string parameter, uint address, string text, bool error, string expected)
        {
            HelperApplicationProgram helper = Start();
            Panel panel = new Panel();
            ControlObject control = ControlOnPanel(helper, parameter, panel);
            try
            {
                Assert.False(control.IsError());
                panel.Controls[0].Text = text;

                Assert.Equal(error, control.IsError());
                Assert.Equal(expected, Image(helper, address, 2));
            }
            finally
            {
                control.DisposeAllControls();
                panel.Dispose();
            }
        }

        /// <summary>The control the page model built for the parameter, given a window element on the panel.</summary>
        static ControlObject ControlOnPanel(HelperApplicationProgram helper, string parameter, Panel panel)
        {
            ArrayList controls = new ArrayList(), assigns = new ArrayList();
            helper.ApplProgramObject.GetAllVisibleControlObjectsForParameter(ref controls, ref assigns, parameter);
            ControlObject control = Assert.IsType<ControlObject>(Assert.Single(controls));
            control.CreateWindowElement(ref panel, new System.Drawing.Size(100, 21));
            Assert.Single(panel.Controls);
            return control;
        }

        [Fact]
        public void EnumerationListShowsTheStoredValueGivenInHex()
        {
            Panel panel = new Panel();
            ControlOnPanel(Start("R_Mode", "0x02"), "P_Mode", panel);
            Assert.Equal("auto", panel.Controls[0].Text);
        }

        [Theory]
        [InlineData("0.01", "00 01")]
        [InlineData("-5", "86 0C")]
        [InlineData("20.48", "0C 00")]          // first value needing exponent 1
        [InlineData("-671088.64", "F8 00")]     // smallest
        [InlineData("700000", "7F FF")]         // beyond: the largest
        public void BusFloatIsWrittenIn16Bits(string value, string expected)
        {
            Assert.Equal(expected, Image(Start("R_EibF", value), 0x4014, 2));
        }

        [Theory]
        [InlineData("R_S16", 0x4016u, "258", "02 01")]
        [InlineData("R_S16", 0x4016u, "0x1234", "34 12")]
        [InlineData("R_A", 0x4002u, "258", "01 02")]    // no swap: most significant byte first
        public void IntelOrderSwapPutsTheLeastSignificantByteFirst(string parameterRef, uint address, string value, string expected)
        {
            Assert.Equal(expected, Image(Start(parameterRef, value), address, 2));
        }
    }
}
