/*
 * Drives the parameter dialog end to end. Each test opens the dialog through the plug-in wrapper's
 * SetObjects and ShowModal on a separate STA thread, and lets a script edit text boxes and press
 * buttons once the MainForm is visible. It then checks what was stored with the device under the
 * BLOB_STRING extension data, the device parameters and the object flags. A DialogCloser answers
 * every other modal form with No and records its text, so a test can assert that no message
 * appeared or that a given question was asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EIBA.Interop.EtecDOM;
using XmlLib;
using Xunit;

namespace GenericPlugIn.Tests
{
    /// <summary>
    /// The parameter dialog as the host opens it (PlugInWrapper.SetObjects, ShowModal) on the
    /// sample device: on its first page "Value in mode on" (R_A, 16 bit, 0..65535, default 1000)
    /// is shown while Mode is "on" (the default).
    /// </summary>
    public class MainFormTests : SampleDeviceTests
    {
        /// <summary>The stored value of a parameter reference, null when none is stored.</summary>
        string StoredValue(string refId)
        {
            string blob;
            // LoadBlob yields the stored XML; the XPath picks the Value child of the
            // ParameterInstanceRef with the given RefId, so R_A after OK on 1234 gives "1234".
            if (!new HelperEtsApi().LoadBlob(out blob, Device))
                return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(blob);
            XmlNode node = doc.SelectSingleNode("//ParameterInstanceRef[@RefId='" + refId + "']/Value");
            return node == null ? null : node.InnerText;
        }

        /// <summary>
        /// Opens the dialog through the plug-in's entry points on an STA thread of its own and runs
        /// the script on the form once it is shown; the returned closer answered the message boxes
        /// (No) and holds their texts.
        /// </summary>
        DialogCloser RunDialog(Action<Form> script)
        {
            DialogCloser closer = null;
            Exception error = null;
            bool scriptRan = false;
            // The dialog runs modally on its own thread so the test thread can wait with a timeout
            // instead of blocking inside ShowModal.
            Thread thread = new Thread(() =>
            {
                try
                {
                    // Both timers tick on this thread's message loop, which runs while ShowModal
                    // waits; the closer skips MainForm so only the script ends the dialog itself.
                    using (closer = new DialogCloser(DialogResult.No))
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
                    {
                        closer.Skip = f => f is MainForm;
                        timer.Interval = 50;
                        // Polls every 50 ms until the MainForm is shown, then stops and runs the
                        // script once; if the script throws, the error is kept and the form
                        // disposed so ShowModal returns instead of hanging.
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
                                    // Returning at once stops the enumeration of
                                    // Application.OpenForms, which the script may have changed by
                                    // closing forms.
                                    return;
                                }
                            }
                        };
                        timer.Start();

                        PlugInWrapper.PlugInWrapper wrapper = new PlugInWrapper.PlugInWrapper();
                        // A count of 1 with a single device passed by reference, as the interface
                        // takes it.
                        object theDevice = Device;
                        wrapper.SetObjects(1, ref theDevice);
                        _RemotableHandle owner = new _RemotableHandle();
                        wrapper.ShowModal(ref owner);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the script is kept ahead of any later one raised while
                    // unwinding.
                    if (error == null)
                        error = ex;
                }
            });
            // A background thread does not keep the test process alive if the dialog hangs past
            // the 120-second join.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the dialog did not close");
            if (error != null)
                throw new Exception("dialog run failed: " + error.Message, error);
            // scriptRan false with no error means ShowModal returned before the MainForm ever
            // became visible.
            Assert.True(scriptRan, "the dialog was not shown");
            return closer;
        }

        /// <summary>
        /// Depth-first search of all nested controls; a matching parent and its matching children
        /// are all returned, parent first.
        /// </summary>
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
            // Assert.Single fails the test unless exactly one visible text box shows the text, so
            // the script edits the intended field.
            return Assert.Single(Find<TextBox>(form, t => t.Visible && t.Text == text));
        }

        static void Press(Form form, string text)
        {
            // Takes the first button with the given text, ampersand mnemonic included; indexing an
            // empty list throws if there is none.
            Find<Button>(form, b => b.Text == text)[0].PerformClick();
        }

        [Fact]
        public void OkStoresTheChangedValueWithTheDevice()
        {
            DialogCloser closer = RunDialog(form =>
            {
                // The first entry of the page list names the General page.
                Assert.Contains("General", Find<ListBox>(form, l => true)[0].Items[0].ToString());
                ShownTextBox(form, "1000").Text = "1234";
                Press(form, "&OK");
            });
            Assert.Equal("1234", StoredValue("R_A"));
            Assert.Empty(closer.Texts);
        }

        [Fact]
        public void OkShowsTheVisibleObjectsWithTheirFlagsAndHidesTheOthers()
        {
            // object 2 lies in Channel 1's choose on mode "auto", which mode "on" hides
            Device.DeviceParameters[2].Value = 1;
            RunDialog(form => Press(form, "&OK"));

            // The 1 set above on the third parameter reads 0 after OK, so OK rewrites the device
            // parameters rather than keeping what was there.
            Assert.Equal(new[] { "1", "1", "0" }, Device.DeviceParameters.Select(p => p.Value.ToString()));
            IDeviceCommunicationObject[] cos = Device.DeviceCommunicationObjects.ToArray();
            // Flags in the order communication, read, write, transmit: object 0 communicates and
            // writes, object 1 communicates, reads and transmits, and the hidden object 2 has
            // communication off.
            Assert.Equal(new[] { true, false, true, false }, new[] { cos[0].CommunicationEnabled, cos[0].ReadEnabled, cos[0].WriteEnabled, cos[0].TransmissionEnabled });
            Assert.Equal(new[] { true, true, false, true }, new[] { cos[1].CommunicationEnabled, cos[1].ReadEnabled, cos[1].WriteEnabled, cos[1].TransmissionEnabled });
            Assert.False(cos[2].CommunicationEnabled);
        }

        [Fact]
        public void CancelLeavesTheStoredSettings()
        {
            // settings stored as the plug-in stores them
            HelperEtsApi api = new HelperEtsApi(Device);
            // Stores R_A as 1500 the way the plug-in does, so the dialog opens showing 1500 rather
            // than the default 1000.
            api.SetApplProgHandle(PageModelTests.Start("R_A", "1500"));
            Assert.True(api.SaveBlobData(Device, null));
            // The stored object itself is kept so Assert.Same can show that Cancel did not even
            // write an equal value back.
            object before = Device.ReadExtData("BLOB_STRING");

            DialogCloser closer = RunDialog(form =>
            {
                ShownTextBox(form, "1500").Text = "1234";
                Press(form, "&Cancel");
            });
            Assert.Same(before, Device.ReadExtData("BLOB_STRING"));
            Assert.Equal("1500", StoredValue("R_A"));
            // asked whether to store the changes, answered No
            Assert.Contains("Changes have to be stored first!", closer.AllText);
        }

        [Fact]
        public void OkWithAValueOutOfRangeIsRefused()
        {
            // Read inside the script, right after OK, while the dialog is still running.
            bool stayedOpen = false;
            RunDialog(form =>
            {
                // 70000 lies above R_A's range of 0..65535, so OK must be refused and the form
                // stay open; Cancel then closes it.
                ShownTextBox(form, "1000").Text = "70000";
                Press(form, "&OK");
                stayedOpen = form.Visible && !form.IsDisposed;
                Press(form, "&Cancel");
            });
            Assert.True(stayedOpen);
            // Null shows that neither button stored any settings with the device.
            Assert.Null(Device.ReadExtData("BLOB_STRING"));
        }
    }
}
