using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using EIBA.Interop.EtecDOM;
using HelperApplicationProgramNameSpace;
using XmlLib;
using Xunit;

namespace GenericPlugIn.Tests
{
    /// <summary>
    /// The parameter dialog's Export / Import and Print menus, run as the dialog joins them, on
    /// stand-in devices of the small application in Data/ExportImport.
    /// </summary>
    public class ExportImportPrintTests
    {
        static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ExportImport");

        /// <summary>The application program with the stored settings (or none), as the dialog opens it.</summary>
        static HelperApplicationProgram Open(bool withSettings)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(DataDir, "app.xml"));
            ApplicationProgram app = new ApplicationProgram();
            app.Load(Utils.GetRootElement(doc));
            HelperApplicationProgram helper = new HelperApplicationProgram(app, DataDir, "00A1", "10", "0083");
            helper.CheckFlag = false;
            helper.LoadAndGetLanguageOrDefaultLanguage("en-US", DataDir, "0083_00A1_10_en-US.xml");
            ApplicationProgramInstance blob = new ApplicationProgramInstance();
            if (withSettings)
            {
                helper.LoadBlobDataFromFile(Path.Combine(DataDir, "settings.xml"));
                blob = helper.Blob;
            }
            HelperApplicationProgram.SetBlobDefaultValues("V01_00", app.Attributes.Id.StringValue, blob);
            helper.SetBlob(blob);
            return helper;
        }

        static void LoadPages(HelperApplicationProgram helper)
        {
            ApplProgObject apo = helper.CreateApplicationObject();
            apo.Load(null);
            apo.LoadAllPages();
            apo.PanelValueChangedTriggered();
        }

        static ArrayList VisibleCOs(HelperApplicationProgram helper)
        {
            ArrayList cos = new ArrayList();
            helper.ApplProgramObject.GetAllVisibleCOs(cos);
            return cos;
        }

        /// <summary>A device of the application (1-bit objects 0 and 1, parent value 1) in a project of its own.</summary>
        static DeviceClass NewDevice(int deviceType)
        {
            DeviceClass device = new DeviceClass();
            device.ApplicationProgram.Manufacturer = new ManufacturerClass { ID = 0x83, Name = "M-0083" };
            device.ApplicationProgram.DeviceType = deviceType;
            device.ApplicationProgram.Version = 0x10;
            device.ApplicationProgram.Name = "Test program";
            device.ProductName = "Test device";
            device.Project.Name = "Test project";
            for (int i = 0; i < 2; i++)
            {
                DeviceCommunicationObjectClass co = new DeviceCommunicationObjectClass();
                co.CommunicationObject.Number = i;
                co.CommunicationObject.ParentParameterValue = 1;
                device.DeviceCommunicationObjects.Add(co);
            }
            return device;
        }

        /// <summary>Object 0 sends on 1/2/5 and listens on 1/2/6, with read, transmit and update set.</summary>
        static DeviceClass SourceDevice()
        {
            DeviceClass device = NewDevice(0xA1);
            MiddleGroup middle = device.Project.MainGroups.Add(1, "Light").MiddleGroups.Add(2, "Kitchen");
            DeviceCommunicationObjectClass co = (DeviceCommunicationObjectClass)device.DeviceCommunicationObjects[0];
            co.ReadEnabled = true;
            co.TransmissionEnabled = true;
            co.UpdateEnabled = true;
            co.CommunicationObjectFunction = "Light";
            co.Associations.Add(middle.GroupAddresses.Add(5, "Switch"), true);
            co.Associations.Add(middle.GroupAddresses.Add(6, "Central"), false);
            return device;
        }

        static string Export(DeviceClass source)
        {
            HelperApplicationProgram helper = Open(true);
            LoadPages(helper);
            HelperEtsApi api = new HelperEtsApi(source);
            api.SetApplProgHandle(helper);
            string file = Path.GetTempFileName();
            api.ExportToFile(VisibleCOs(helper), source, file);
            return file;
        }

        /// <summary>Import as the dialog does when both questions are answered Yes.</summary>
        static bool Import(IDevice target, string file, out HelperApplicationProgram helper)
        {
            helper = Open(false);
            HelperEtsApi api = new HelperEtsApi(target);
            api.SetApplProgHandle(helper);
            ApplicationExport export = new ApplicationExport();
            if (!api.ImportFromFile(ref target, ref export, file))
            {
                return false;
            }
            ApplicationProgramInstance blob = helper.Blob;
            Assert.True(api.SetBlobParameterDataFromImport(export, ref blob));
            helper.SetBlob(blob);
            LoadPages(helper);
            return api.SetCoAndGaDataFromImport(export, VisibleCOs(helper), true, ref target);
        }

        static string Value(HelperApplicationProgram helper, string refId)
        {
            return helper.GetInstanceParameterRefFromRefPar(refId).Value.First.ElementValue.StringValue;
        }

        [Fact]
        public void ExportThenImportIntoSecondDeviceCarriesValuesFlagsAndAssociations()
        {
            using (DialogCloser dialogs = new DialogCloser(DialogResult.OK))
            {
                string file = Export(SourceDevice());
                DeviceClass target = NewDevice(0xA1);
                HelperApplicationProgram helper;

                Assert.True(Import(target, file, out helper));

                Assert.Equal(new[] { "1", "1234", "Kitchen" }, new[] { Value(helper, "R_Mode"), Value(helper, "R_A"), Value(helper, "R_Text") });
                IDeviceCommunicationObject co = target.DeviceCommunicationObjects[0];
                Assert.Equal(new[] { true, false, true, true, false },
                    new[] { co.ReadEnabled, co.WriteEnabled, co.TransmissionEnabled, co.UpdateEnabled, co.CommunicationEnabled });
                List<string> links = new List<string>();
                foreach (IAssociation association in co.Associations)
                {
                    links.Add(association.GroupAddress.GroupAddress + (association.Send ? " send" : ""));
                }
                Assert.Equal(new[] { ((1 << 11) | (2 << 8) | 5) + " send", ((1 << 11) | (2 << 8) | 6).ToString() }, links);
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
                File.WriteAllText(file, File.ReadAllText(file).Replace("1234", "4321"));
                DeviceClass target = NewDevice(0xA1);
                HelperApplicationProgram helper;

                Assert.False(Import(target, file, out helper));

                Assert.Contains("Checksum error", dialogs.AllText);
                Assert.Equal(0, target.DeviceCommunicationObjects[0].Associations.Count);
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
                Assert.Equal(0, target.DeviceCommunicationObjects[0].Associations.Count);
                File.Delete(file);
            }
        }

        /// <summary>Runs the engine's print of the first page onto a given Graphics.</summary>
        class BitmapPrintEngine : PrintEngine
        {
            public BitmapPrintEngine(HelperApplicationProgram helper) : base(helper) { }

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
                FieldInfo elements = typeof(PrintEngine).GetField("_printElements", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo primitives = typeof(PrintElement).GetField("_printPrimitives", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (PrintElement element in (ArrayList)elements.GetValue(this))
                {
                    foreach (object primitive in (ArrayList)primitives.GetValue(element))
                    {
                        if (primitive is PrintPrimitiveText)
                        {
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
                HelperApplicationProgram helper = Open(true);
                LoadPages(helper);
                new HelperEtsApi(device).SetApplProgHandle(helper);
                BitmapPrintEngine engine = new BitmapPrintEngine(helper);

                // the print objects, as the dialog adds them: each visible page, its visible parameters, the objects
                foreach (PageObject page in helper.ApplProgramObject.Pages)
                {
                    if (!page.IsVisible() || page.AccessInvisible)
                    {
                        continue;
                    }
                    engine.AddPrintObject(new PagePrintElement { PageName = page.ToString() });
                    ArrayList controls = new ArrayList();
                    page.GetAllVisibleControlAndAssignObjects(controls);
                    foreach (object control in controls)
                    {
                        ControlObject oControl = control as ControlObject;
                        if (oControl != null)
                        {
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
                    ComObjectETSdata data = new ComObjectETSdata(co.Number, co.ParentValue.ToString());
                    engine.AddPrintObject(new ComObjectPrintElement { Number = co.Number, Name = co.Text, Function = data.Function, GroupAddresses = data.GroupAddresses });
                }

                bool more;
                using (Bitmap bitmap = new Bitmap(850, 1100))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    more = engine.PrintFirstPage(graphics, new Rectangle(50, 50, 750, 1000));
                }

                Assert.False(more);
                List<string> lines = engine.Lines();
                Assert.Contains("General", lines);
                Assert.Contains("\tMode\t1", lines);
                Assert.Contains("\tValue in mode on\t1234", lines);
                Assert.Contains("\tName\tKitchen", lines);
                Assert.DoesNotContain("\tValue in mode auto\t2000", lines);
                Assert.Contains("0\tSwitch\tLight\t1/2/5,\t1/2/6", lines);
                Assert.Empty(dialogs.Texts);
            }
        }
    }
}
