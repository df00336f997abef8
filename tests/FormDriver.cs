/*
 * Drives modal Windows Forms dialogs from a test: a timer on the test's thread runs the given steps
 * one per tick on the dialog that is open, and a second timer (a timer does not tick again while its
 * own handler waits in a nested dialog) closes any message box that a step raises, keeping its caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    class FormDriver : IDisposable
    {
        readonly Queue<Action<Form>> steps;
        readonly Timer stepTimer = new Timer { Interval = 50 };
        readonly Timer boxTimer = new Timer { Interval = 50 };
        public readonly List<string> MessageBoxes = new List<string>();

        public FormDriver(params Action<Form>[] steps)
        {
            this.steps = new Queue<Action<Form>>(steps);
            stepTimer.Tick += (s, e) =>
            {
                var dialog = openDialogs().LastOrDefault();
                if (dialog != null && this.steps.Count > 0)
                    this.steps.Dequeue()(dialog);
            };
            boxTimer.Tick += (s, e) =>
            {
                var box = openDialogs().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null)
                    return;
                MessageBoxes.Add(box.Text);
                box.Close();
            };
            stepTimer.Start();
            boxTimer.Start();
        }

        static IEnumerable<Form> openDialogs()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList();
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            stepTimer.Dispose();
            boxTimer.Dispose();
        }
    }
}
