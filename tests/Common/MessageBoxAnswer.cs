using System;
using System.Linq;
using System.Windows.Forms;

namespace eDeklaracje.Tests.Common
{
    /// <summary>
    /// Answers the next message box the code under test shows, as a user would, by closing it with
    /// the given result. Checks with a WinForms timer, so it works inside the modal loops.
    /// </summary>
    internal sealed class MessageBoxAnswer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        public int Answered { get; private set; }

        public MessageBoxAnswer(DialogResult answer)
        {
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible);
                if (box != null)
                {
                    Answered++;
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
