/*
 * Exports the settings, object flags and associations of a source device to a file through
 * HelperEtsApi, then imports the file into a second device the way the parameter dialog does, and
 * checks what arrives. A changed file and a file from another device type must both be refused,
 * with the target left as it was. A printing test builds the print objects as the dialog would and
 * reads back the texts laid out on the first page. Each helper comes from PageModelTests.Start,
 * given the Settings pairs of reference id and value or none. A DialogCloser answers and records
 * any message box, so a test can assert that none appeared or that a particular one did.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EIBA.Interop.EtecDOM;
using HelperApplicationProgramNameSpace;
using ExampleHost;
using XmlLib;
using Xunit;

namespace GenericPlugIn.Tests
{
    /// <summary>
    /// The parameter dialog's Export / Import and Print menus, run as the dialog joins them, on
    /// ExampleHost's stand-in devices of the sample application (objects 0 Switch and 1 Status,
    /// 1 bit, in Channel 1).
    /// </summary>
    public class ExportImportPrintTests
    {
        /// <summary>Settings that differ from the defaults (Mode on, 1000 and 55, "Hello"): Mode off shows R_C.</summary>
        static readonly string[] Settings = { "R_Mode", "0", "R_C", "1234", "R_Text", "Kitchen" };

        /// <summary>
        /// Export, import and print all work on this same set of visible communication objects of
        /// the helper.
        /// </summary>
        static ArrayList VisibleCOs(HelperApplicationProgram helper)
        {
            ArrayList cos = new ArrayList();
            helper.ApplProgramObject.GetAllVisibleCOs(cos);
            return cos;
        }

        /// <summary>ExampleHost's device (object 0 sends on 1/0/1).</summary>
        static DeviceClass NewDevice(int deviceType = 0xA1)
        {
            DeviceClass device = Program.CreateDevice(SampleDeviceTests.SampleFolder);
            // Import compares this device type with the one in the file; the refusal test passes
            // 0xA2 so the two differ.
            device.ApplicationProgram.DeviceType = deviceType;
            return device;
        }

        /// <summary>Besides, object 1 sends on 1/0/2 and listens on 1/0/3, with read, transmit and update set.</summary>
        static DeviceClass SourceDevice()
        {
            DeviceClass device = NewDevice();
            // Index 1 is the Status object, the one whose flags and associations the import test
            // follows.
            IDeviceCommunicationObject co = device.DeviceCommunicationObjects[1];
            co.ReadEnabled = true;
            co.TransmissionEnabled = true;
            co.UpdateEnabled = true;
            co.Associations.Add(device.Project.GroupAddresses[2], true);
            co.Associations.Add(device.Project.GroupAddresses[3], false);
            return device;
        }

        /// <summary>
        /// The exporting helper carries the non-default Settings, so the file holds values that
        /// differ from a fresh target's defaults; the caller deletes the returned temporary file.
        /// </summary>
        static string Export(DeviceClass source)
        {
            HelperApplicationProgram helper = PageModelTests.Start(Settings);
            HelperEtsApi api = new HelperEtsApi(source);
            api.SetApplProgHandle(helper);
            string file = Path.GetTempFileName();
            api.ExportToFile(VisibleCOs(helper), source, file);
            return file;
        }

        /// <summary>
        /// Import into a device with default settings as the dialog does when both questions are
        /// answered Yes: the values are dropped and the file's taken.
        /// </summary>
        static bool Import(IDevice target, string file, out HelperApplicationProgram helper)
        {
            // The target starts from default settings, so any non-default value seen after import
            // came from the file.
            helper = PageModelTests.Start();
            HelperEtsApi api = new HelperEtsApi(target);
            api.SetApplProgHandle(helper);
            ApplicationExport export = new ApplicationExport();
            // Both refusal tests end here with false, and in both the target afterwards has no
            // associations on object 1 and R_C still holds its default 55.
            if (!api.ImportFromFile(ref target, ref export, file))
            {
                return false;
            }
            ApplicationProgramInstance blob = helper.Blob;
            // The stored parameter instance references of the first current settings; clearing
            // them stands in for answering Yes to dropping the existing values.
            ParameterInstanceRef_tTypeList values = blob.CurrentSettings.First.ParameterInstanceRefs.First.ParameterInstanceRef;
            // Deleting index 0 until Count is 0 empties the list without enumerating it while it
            // shrinks.
            while (values.Count > 0)
            {
                values.DeleteFromList(values[0]);
            }
            // The file's values go into the blob first; SetBlob hands the changed blob back to the
            // helper, and only then are flags and associations applied to the visible objects.
            Assert.True(api.SetBlobParameterDataFromImport(export, ref blob));
            helper.SetBlob(blob);
            return api.SetCoAndGaDataFromImport(export, VisibleCOs(helper), true, ref target);
        }

        /// <summary>
        /// Reads the first value element of a reference's parameter instance as a string; after a
        /// refused import R_C gives its default "55".
        /// </summary>
        static string Value(HelperApplicationProgram helper, string refId)
        {
            return helper.GetInstanceParameterRefFromRefPar(refId).Value.First.ElementValue.StringValue;
        }

        static List<string> Links(IDeviceCommunicationObject co)
        {
            List<string> links = new List<string>();
            foreach (IAssociation association in co.Associations)
            {
                int address = association.GroupAddress.GroupAddress;
                // Unpacks the group address into main/middle/sub of 5, 3 and 8 bits: for example
                // 0x0802 gives 1/0/2, and " send" marks the sending association.
                links.Add((address >> 11) + "/" + ((address >> 8) & 7) + "/" + (address & 0xFF) + (association.Send ? " send" : ""));
            }
            return links;
        }

        [Fact]
        public void ExportThenImportIntoSecondDeviceCarriesValuesFlagsAndAssociations()
        {
            using (DialogCloser dialogs = new DialogCloser(DialogResult.OK))
            {
                // Everything runs inside the closer so an unexpected message box cannot block the
                // test; Assert.Empty at the end proves none appeared.
                string file = Export(SourceDevice());
                DeviceClass target = NewDevice();
                HelperApplicationProgram helper;

                Assert.True(Import(target, file, out helper));

                Assert.Equal(new[] { "0", "1234", "Kitchen" }, new[] { Value(helper, "R_Mode"), Value(helper, "R_C"), Value(helper, "R_Text") });
                IDeviceCommunicationObject co = target.DeviceCommunicationObjects[1];
                // Read, transmit and update arrive from the source; write and communication stay
                // false, as the source, built the same way as the target, never set them.
                Assert.Equal(new[] { true, false, true, true, false },
                    new[] { co.ReadEnabled, co.WriteEnabled, co.TransmissionEnabled, co.UpdateEnabled, co.CommunicationEnabled });
                Assert.Equal(new[] { "1/0/2 send", "1/0/3" }, Links(co));
                // Object 0's 1/0/1 link exists on both devices and shows once after import, so it
                // is neither dropped nor doubled.
                Assert.Equal(new[] { "1/0/1 send" }, Links(target.DeviceCommunicationObjects[0]));
                Assert.Empty(dialogs.Texts);
                File.Delete(file);
            }
        }

        [Fact]
        public void ImportOfChangedFileIsRefused()
        {
            using (DialogCloser dialogs = new DialogCloser(DialogResult.OK))
            {
                string file = Export(SourceDevice());
                // 1234 is the exported R_C value; editing it without restamping must break the
                // file's checksum.
                File.WriteAllText(file, File.ReadAllText(file).Replace("1234", "4321"));
                DeviceClass target = NewDevice();
                HelperApplicationProgram helper;

                Assert.False(Import(target, file, out helper));

                Assert.Contains("Checksum error", dialogs.AllText);
                // No association and no changed value shows that the refusal comes before anything
                // is applied to the target.
                Assert.Empty(Links(target.DeviceCommunicationObjects[1]));
                Assert.Equal("55", Value(helper, "R_C"));
                File.Delete(file);
            }
        }

        [Fact]
        public void ImportFromOtherDeviceTypeIsRefused()
        {
            using (DialogCloser dialogs = new DialogCloser(DialogResult.OK))
            {
                string file = Export(SourceDevice());
                DeviceClass target = NewDevice(0xA2);
                HelperApplicationProgram helper;

                Assert.False(Import(target, file, out helper));

                Assert.Contains("Wrong device type data found in the import file", dialogs.AllText);
                Assert.Empty(Links(target.DeviceCommunicationObjects[1]));
                Assert.Equal("55", Value(helper, "R_C"));
                File.Delete(file);
            }
        }

        /// <summary>Runs the engine's print of the first page onto a given Graphics.</summary>
        class BitmapPrintEngine : PrintEngine
        {
            public BitmapPrintEngine(HelperApplicationProgram helper) : base(helper) { }

            /// <summary>
            /// Calls the engine's begin-print and print-page handlers in the order printing would,
            /// with the margin rectangle used as both margin and page bounds and no page settings;
            /// HasMorePages tells whether the elements spilled onto a second page.
            /// </summary>
            public bool PrintFirstPage(Graphics graphics, Rectangle margins)
            {
                OnBeginPrint(new PrintEventArgs());
                PrintPageEventArgs e = new PrintPageEventArgs(graphics, margins, margins, null);
                OnPrintPage(e);
                return e.HasMorePages;
            }

            /// <summary>The texts of the page's elements, one per line.</summary>
            public List<string> Lines()
            {
                List<string> lines = new List<string>();
                // Reads the engine's private element list and each element's private primitive
                // list by reflection; if either field is renamed, GetField returns null and the
                // GetValue call below throws.
                FieldInfo elements = typeof(PrintEngine).GetField("_printElements", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo primitives = typeof(PrintElement).GetField("_printPrimitives", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (PrintElement element in (ArrayList)elements.GetValue(this))
                {
                    foreach (object primitive in (ArrayList)primitives.GetValue(element))
                    {
                        if (primitive is PrintPrimitiveText)
                        {
                            // Only text primitives count; _sText holds a tab-separated line such
                            // as "\tMode\t0".
                            lines.Add(((PrintPrimitiveText)primitive)._sText);
                        }
                    }
                }
                return lines;
            }
        }

        [Fact]
        public void PrintedPageHoldsVisibleParametersAndObjects()
        {
            using (DialogCloser dialogs = new DialogCloser(DialogResult.OK))
            {
                DeviceClass device = SourceDevice();
                HelperApplicationProgram helper = PageModelTests.Start(Settings);
                new HelperEtsApi(device).SetApplProgHandle(helper);
                BitmapPrintEngine engine = new BitmapPrintEngine(helper);

                // the print objects, as the dialog adds them: each visible page, its visible parameters, the objects
                foreach (PageObject page in helper.ApplProgramObject.Pages)
                {
                    // Pages that are not visible, or whose access is set to invisible, are left
                    // out.
                    if (!page.IsVisible() || page.AccessInvisible)
                    {
                        continue;
                    }
                    engine.AddPrintObject(new PagePrintElement { PageName = page.ToString() });
                    ArrayList controls = new ArrayList();
                    page.GetAllVisibleControlAndAssignObjects(controls);
                    foreach (object control in controls)
                    {
                        // Entries that are not ControlObject are skipped, so only parameter
                        // controls become print lines.
                        ControlObject oControl = control as ControlObject;
                        if (oControl != null)
                        {
                            // The display text is found in two steps, reference id to parameter
                            // reference to parameter, and the value is the instance's first
                            // element value; Text "Mode" with value "0" prints as "\tMode\t0".
                            string refId = oControl.GetParamInstance.Attributes.RefId.StringValue;
                            engine.AddPrintObject(new ParameterPrintElement
                            {
                                ParameterName = helper.GetParameterFromRef(helper.GetParameterRefFromRefId(refId)).Text.StringValue,
                                Value = oControl.GetParamInstance.Value.First.ElementValue.StringValue
                            });
                        }
                    }
                }
                foreach (CommObject co in VisibleCOs(helper))
                {
                    // ComObjectETSdata derives the function and group address texts from the
                    // object's number and its parent value string; object 1 prints as "On/Off"
                    // with "1/0/2,\t1/0/3".
                    ComObjectETSdata data = new ComObjectETSdata(co.Number, co.ParentValue.ToString());
                    engine.AddPrintObject(new ComObjectPrintElement { Number = co.Number, Name = co.Text, Function = data.Function, GroupAddresses = data.GroupAddresses });
                }

                bool more;
                // An 850 by 1100 bitmap with 50-pixel margins stands in for a printer page.
                using (Bitmap bitmap = new Bitmap(850, 1100))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    more = engine.PrintFirstPage(graphics, new Rectangle(50, 50, 750, 1000));
                }

                // All pages, parameters and objects fit on one page, so no second page is
                // requested.
                Assert.False(more);
                List<string> lines = engine.Lines();
                Assert.Contains("General", lines);
                Assert.Contains("\tMode\t0", lines);
                Assert.Contains("\tValue in mode off\t1234", lines);
                Assert.Contains("\tName\tKitchen", lines);
                // R_A ("Value in mode on") is hidden while Mode is 0, so its default 1000 must not
                // be printed.
                Assert.DoesNotContain("\tValue in mode on\t1000", lines);
                Assert.Contains("0\tSwitch\tOn/Off\t1/0/1", lines);
                Assert.Contains("1\tStatus\tOn/Off\t1/0/2,\t1/0/3", lines);
                Assert.Empty(dialogs.Texts);
            }
        }
    }
}
