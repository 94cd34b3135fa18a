using System;
using System.Linq;
using System.Windows.Forms;

namespace Kyoutsuu.Tests
{
    /// <summary>Drives the program's forms as a user would, under Mono's Windows Forms.</summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Lets the forms handle what is pending and go idle (which re-enables their buttons).</summary>
        public static void Pump()
        {
            Application.DoEvents();
            Application.RaiseIdle(EventArgs.Empty);
        }

        /// <summary>Runs <paramref name="action"/>, answering each modal dialog it opens with <paramref name="answer"/>; returns their texts.</summary>
        public static string[] Answering(DialogResult answer, Action action)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                texts.Add(string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)) + " " + dialog.Text);
                Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer);
                if (button != null) button.PerformClick();
                else dialog.DialogResult = answer;
            };
            timer.Start();
            try
            {
                action();
                Pump();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts.ToArray();
        }
    }
}
