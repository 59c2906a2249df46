/*
 * Runs the real main form in-process for UI tests. Each driver resets the program's static state,
 * shows a new Form1, and works its controls through their private fields, found by reflection. A
 * WinForms timer closes any modal dialog the form opens and keeps its text, so a test can Click
 * and then read LastMessage. Since that state is static and shared, tests in the assembly run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SmithChartAid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmithChartAid.Tests
{
    // Test helper: shows the real Form1 as Program.Main does, reaches its controls by their field
    // names, and closes every message box it opens, keeping the box's text.
    public sealed class FormDriver : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// This is the result set on each dialog that CloseDialogs closes; it is Yes unless a test
        /// changes it.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        /// <summary>
        /// A Forms timer ticks on the UI thread, also inside a dialog's own modal loop. That is
        /// what lets it close a box that would otherwise block the Click call that opened it.
        /// </summary>
        private readonly Timer closer = new Timer();

        static FormDriver()
        {
            // These settings must be applied before the first window of the process is created,
            // which is why they sit in the static constructor.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        public FormDriver()
        {
            // The plot log and the entered values are static: each test starts from a new program.
            foreach (Type t in new[] { typeof(Defs), typeof(Replotdata), typeof(Smithchrtdata) })
                t.TypeInitializer.Invoke(null, null);
            Replotdata.inext = 0;
            Form = new Form1();
            Form.Show();
            // Lets the form finish loading and painting before any control is touched.
            Application.DoEvents();
            closer.Interval = 50;
            closer.Tick += CloseDialogs;
            closer.Start();
        }

        public T Get<T>(string name)
        {
            // GetField returns null when Form1 has no private instance field of that name, so a
            // mistyped name ends in a NullReferenceException here.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public FormDriver Set(string name, string text)
        {
            Control c = Get<Control>(name);
            // Combo boxes are set by their item, so their selection-change handlers run; any other
            // control just takes the text.
            if (c is ComboBox)
                ((ComboBox)c).SelectedItem = text;
            else
                c.Text = text;
            Application.DoEvents();
            return this;
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public string LastMessage
        {
            get { return Messages.Count == 0 ? null : Messages[Messages.Count - 1]; }
        }

        // Types R,X (or G,B) into row n and presses its Enter.
        public void EnterRow(int n, string rg, string xb, string type = "R")
        {
            Set("RG" + n + "_combo", type + n);
            Set("RG" + n + "_txtbx", rg).Set("XB" + n + "_txtbx", xb);
            Click("Prm" + n + "Enter_btn");
        }

        public void EnterMedium(string freq, string funits, string vel, string vunits)
        {
            Set("MedPrms_Frq_txtbox", freq).Set("MedPrms_FreqUnits", funits);
            Set("MedPrms_Vel_txtbox", vel).Set("MedPrms_VelUnits", vunits);
            Click("MedPrms_Enter_btn");
        }

        public string[] Log()
        {
            // Holds one "datatype:iZYn" string for each used slot, so a test can compare the whole
            // plot log in one assertion.
            string[] log = new string[Replotdata.inext];
            for (int i = 0; i < log.Length; i++)
                log[i] = Replotdata.datatype[i] + ":" + Replotdata.iZYn[i];
            return log;
        }

        private void CloseDialogs(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f == Form || !f.Modal) continue;
                // The dialog's msgbox_text field is read when its type has one; otherwise the
                // window caption is kept.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                // Setting DialogResult ends the modal loop. Because of the return, at most one
                // dialog is closed per tick.
                f.DialogResult = Answer;
                return;
            }
        }

        public void Dispose()
        {
            // The timer is stopped first so that it cannot tick against a form that has been
            // closed.
            closer.Stop();
            closer.Dispose();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
