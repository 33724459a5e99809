using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyIP_Basic.Tests
{
    /// <summary>
    /// Drives the program's window as a user does: finds controls by name, clicks them, and
    /// answers each modal dialog from a Windows Forms timer so that no test can hang.
    /// </summary>
    static class Ui
    {
        /// <summary>Creates and shows Form1 as Program.Main does through Application.Run.</summary>
        public static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ToolStripMenuItem Menu(Form form, string menu, string item)
        {
            var top = form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == menu);
            return ((ToolStripMenuItem)top).DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item);
        }

        /// <summary>
        /// Runs click; the n-th modal dialog that opens is answered by answers[n], any further one
        /// is closed. Returns each dialog as "caption|message" (the message for message boxes).
        /// </summary>
        public static List<string> Answering(Action click, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var deadline = DateTime.Now.AddSeconds(20);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
                if (DateTime.Now > deadline)
                {
                    open.ForEach(f => f.Close());
                    return;
                }

                var dialog = open.LastOrDefault(f => !handled.Contains(f));
                if (dialog == null)
                {
                    return;
                }

                handled.Add(dialog);
                // Mono's message box keeps its text in this field; other dialogs have none.
                var message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                seen.Add(dialog.Text + "|" + message?.GetValue(dialog));
                if (seen.Count <= answers.Length)
                {
                    // Answered after this tick returns, so that a dialog the answer opens gets ticks too.
                    var answer = answers[seen.Count - 1];
                    dialog.BeginInvoke((Action)(() => answer(dialog)));
                }
                else
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Dispose();
            }

            return seen;
        }

        public static Action<Form> Press(string button)
        {
            return dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        /// <summary>Types path as the file dialog's file name, then presses button.</summary>
        public static Action<Form> FileName(string path, string button)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(button)(dialog);
            };
        }
    }
}
