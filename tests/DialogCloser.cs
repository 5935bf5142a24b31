using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GenericPlugIn.Tests
{
    /// <summary>
    /// Answers the modal dialogs that the code under test opens on this thread: a timer closes each
    /// open modal form with the chosen result and records the texts it held (caption, controls,
    /// and the message a message box keeps in a field of its own).
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        private readonly Timer _timer = new Timer();

        public DialogResult Answer;
        public readonly List<string> Texts = new List<string>();

        /// <summary>Modal forms it leaves open (e.g. the dialog a test drives); null closes all.</summary>
        public Predicate<Form> Skip;

        public DialogCloser(DialogResult answer)
        {
            Answer = answer;
            _timer.Interval = 50;
            _timer.Tick += OnTick;
            _timer.Start();
        }

        /// <summary>All recorded texts in one string.</summary>
        public string AllText
        {
            get { return string.Join("\n", Texts.ToArray()); }
        }

        private void OnTick(object sender, EventArgs e)
        {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            foreach (Form form in forms)
            {
                if (form.Modal && !form.InvokeRequired && (Skip == null || !Skip(form)))
                {
                    Texts.Add(TextOf(form));
                    form.DialogResult = Answer;
                }
            }
        }

        private static string TextOf(Form form)
        {
            List<string> parts = new List<string>();
            parts.Add(form.Text);
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                if (field.FieldType == typeof(string) && field.GetValue(form) != null)
                {
                    parts.Add((string)field.GetValue(form));
                }
            }
            AddControlTexts(form, parts);
            return string.Join("\n", parts.ToArray());
        }

        private static void AddControlTexts(Control parent, List<string> parts)
        {
            foreach (Control control in parent.Controls)
            {
                if (!string.IsNullOrEmpty(control.Text))
                {
                    parts.Add(control.Text);
                }
                AddControlTexts(control, parts);
            }
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
