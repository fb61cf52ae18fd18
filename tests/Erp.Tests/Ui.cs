using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Erp.Tests
{
    /// <summary>What the tests do with the program's windows, as a user would.</summary>
    static class Ui
    {
        /// <summary>Every control inside Parent, at any depth.</summary>
        public static IEnumerable<Control> All(Control Parent) => Parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>A message box of the program (Windows Forms' own).</summary>
        public static bool IsMessageBox(Form Form) => Form.GetType().Assembly == typeof(Form).Assembly;

        /// <summary>
        /// Started: each time it ticks, every open window that Which chooses gets Answer (closed,
        /// or a button pressed) while the test's own call waits on it. Stop it when done.
        /// </summary>
        public static Timer Answer(Func<Form, bool> Which, Action<Form> Answer, int Interval = 300)
        {
            var timer = new Timer { Interval = Interval };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(Which).ToList())
                    Answer(form);
            };
            timer.Start();
            return timer;
        }
    }
}
