using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NrGw.Tests
{
    /// <summary>
    /// Answers, on the test's own thread, the file dialogs and message boxes that the tools open
    /// (Mono's WinForms): a file dialog gets the next path and its Open/Save button, a message
    /// box is closed and counted.
    /// </summary>
    public sealed class DialogDriver : IDisposable
    {
        private readonly Queue<string> paths;
        private readonly Timer timer = new Timer { Interval = 100 };

        public int MessageBoxes { get; private set; }

        public DialogDriver(params string[] paths)
        {
            this.paths = new Queue<string>(paths);
            timer.Tick += Answer;
            timer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                Button ok = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                if (ok != null && paths.Count > 0)
                {
                    form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = paths.Dequeue();
                    ok.PerformClick();
                    return;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    MessageBoxes++;
                    form.Close();
                    return;
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
