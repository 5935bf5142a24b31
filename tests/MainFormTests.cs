using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EIBA.Interop.EtecDOM;
using Xunit;

namespace GenericPlugIn.Tests
{
    /// <summary>
    /// The parameter dialog as the host opens it (PlugInWrapper.SetObjects, ShowModal) on a stand-in
    /// device of the sample application in Data/MainForm: on its first page "Value in mode on"
    /// (R_A, 16 bit, 0..65535, default 1000) is shown while Mode is "on" (the default).
    /// </summary>
    public class MainFormTests
    {
        static readonly string AppFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "MainForm", "app.xml");

        [DllImport("libc", SetLastError = true)]
        static extern int symlink(string target, string linkPath);

        /// <summary>
        /// A working directory holding the baggage folder the plug-in looks in (relative to the
        /// working directory under Mono), with the application file stamped with its checksum.
        /// Mono's MONO_IOMAP maps the backslashes of that path for opening files but not for
        /// File.Exists or FileInfo, so on Linux the folder is there both as nested directories and
        /// as one directory whose name holds the backslashes (a link to the nested one).
        /// </summary>
        static string LayOutBaggage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p6-mainform-" + Guid.NewGuid().ToString("N"));
            string baggage = new XmlLib.Helper().GetBaggagePath(0x83, "00A110");
            string nested = Path.Combine(dir, baggage.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(nested);
            string file = Path.Combine(nested, "0083_00A1_10_GenericPlugInAll.xml");
            File.Copy(AppFile, file);
            uint crc = 0;
            FileChecksum.Checksum.CalculateChecksum(file, ref crc, FileChecksum.HashOptions.WriteChecksum);
            if (Path.DirectorySeparatorChar == '/' && baggage.IndexOf('\\') >= 0)
                Assert.Equal(0, symlink(nested, Path.Combine(dir, baggage)));
            return dir;
        }

        static DeviceClass NewDevice()
        {
            DeviceClass device = new DeviceClass();
            device.ApplicationProgram.Manufacturer = new ManufacturerClass { ID = 0x83, Name = "M-0083" };
            device.ApplicationProgram.DeviceType = 0xA1;
            device.ApplicationProgram.Version = 0x10;
            device.ProductName = "Test device";
            device.IndividualAddressText = "1.1.1";
            return device;
        }

        /// <summary>Stored settings in the long form the host keeps after a download.</summary>
        static void StoreSettings(DeviceClass device, string refId, string value)
        {
            string xml = "<ApplicationProgramInstance><CurrentSettings Id=\"V01_00\" Name=\"M-0083_A-00A1-10\" LastModified=\"2024-01-01T00:00:00\"><ParameterInstanceRefs>" +
                "<ParameterInstanceRef Id=\"idInst_" + refId + "\" RefId=\"" + refId + "\"><Value>" + value + "</Value></ParameterInstanceRef>" +
                "</ParameterInstanceRefs><ComObjectInstanceRefs /></CurrentSettings></ApplicationProgramInstance>";
            device.WriteExtData("BLOB_STRING", new UnicodeEncoding().GetBytes(xml));
        }

        /// <summary>The stored value of a parameter reference, null when none is stored.</summary>
        static string StoredValue(DeviceClass device, string refId)
        {
            string blob;
            if (!new XmlLib.HelperEtsApi().LoadBlob(out blob, device))
                return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(blob);
            XmlNode node = doc.SelectSingleNode("//ParameterInstanceRef[@RefId='" + refId + "']/Value");
            return node == null ? null : node.InnerText;
        }

        /// <summary>
        /// Opens the dialog through the plug-in's entry points on an STA thread of its own and runs
        /// the script on the form once it is shown; the dialog closer answers message boxes.
        /// </summary>
        static void RunDialog(DeviceClass device, DialogCloser[] closerOut, Action<Form> script)
        {
            Exception error = null;
            bool scriptRan = false;
            Thread thread = new Thread(() =>
            {
                string oldDir = Environment.CurrentDirectory;
                string workDir = LayOutBaggage();
                try
                {
                    Environment.CurrentDirectory = workDir;
                    using (DialogCloser closer = new DialogCloser(DialogResult.No))
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
                    {
                        closer.Skip = f => f is MainForm;
                        closerOut[0] = closer;
                        timer.Interval = 50;
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form form in Application.OpenForms)
                            {
                                if (form is MainForm && form.Visible)
                                {
                                    timer.Stop();
                                    scriptRan = true;
                                    try
                                    {
                                        script(form);
                                    }
                                    catch (Exception ex)
                                    {
                                        error = ex;
                                        form.Dispose();
                                    }
                                    return;
                                }
                            }
                        };
                        timer.Start();

                        PlugInWrapper.PlugInWrapper wrapper = new PlugInWrapper.PlugInWrapper();
                        object theDevice = device;
                        wrapper.SetObjects(1, ref theDevice);
                        _RemotableHandle owner = new _RemotableHandle();
                        wrapper.ShowModal(ref owner);
                    }
                }
                catch (Exception ex)
                {
                    if (error == null)
                        error = ex;
                }
                finally
                {
                    Environment.CurrentDirectory = oldDir;
                    try { Directory.Delete(workDir, true); } catch (Exception) { }
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the dialog did not close");
            if (error != null)
                throw new Exception("dialog run failed: " + error.Message, error);
            Assert.True(scriptRan, "the dialog was not shown");
        }

        static List<T> Find<T>(Control parent, Predicate<T> match) where T : Control
        {
            List<T> found = new List<T>();
            foreach (Control control in parent.Controls)
            {
                T typed = control as T;
                if (typed != null && match(typed))
                    found.Add(typed);
                found.AddRange(Find(control, match));
            }
            return found;
        }

        static TextBox ShownTextBox(Form form, string text)
        {
            List<TextBox> boxes = Find<TextBox>(form, t => t.Visible && t.Text == text);
            Assert.Single(boxes);
            return boxes[0];
        }

        static void Press(Form form, string text)
        {
            Find<Button>(form, b => b.Text == text)[0].PerformClick();
        }

        [Fact]
        public void OkStoresTheChangedValueWithTheDevice()
        {
            DeviceClass device = NewDevice();
            DialogCloser[] closer = new DialogCloser[1];
            RunDialog(device, closer, form =>
            {
                Assert.Contains("General", Find<ListBox>(form, l => true)[0].Items[0].ToString());
                ShownTextBox(form, "1000").Text = "1234";
                Press(form, "&OK");
            });
            Assert.Equal("1234", StoredValue(device, "R_A"));
            Assert.Empty(closer[0].Texts);
        }

        [Fact]
        public void CancelLeavesTheStoredSettings()
        {
            DeviceClass device = NewDevice();
            StoreSettings(device, "R_A", "1500");
            byte[] before = (byte[])device.ReadExtData("BLOB_STRING");
            DialogCloser[] closer = new DialogCloser[1];
            RunDialog(device, closer, form =>
            {
                ShownTextBox(form, "1500").Text = "1234";
                Press(form, "&Cancel");
            });
            Assert.Same(before, device.ReadExtData("BLOB_STRING"));
            Assert.Equal("1500", StoredValue(device, "R_A"));
            // asked whether to store the changes, answered No
            Assert.Contains("Changes have to be stored first!", closer[0].AllText);
        }

        [Fact]
        public void OkWithAValueOutOfRangeIsRefused()
        {
            DeviceClass device = NewDevice();
            DialogCloser[] closer = new DialogCloser[1];
            bool stayedOpen = false;
            RunDialog(device, closer, form =>
            {
                ShownTextBox(form, "1000").Text = "70000";
                Press(form, "&OK");
                stayedOpen = form.Visible && !form.IsDisposed;
                Press(form, "&Cancel");
            });
            Assert.True(stayedOpen);
            Assert.Null(device.ReadExtData("BLOB_STRING"));
        }
    }
}
