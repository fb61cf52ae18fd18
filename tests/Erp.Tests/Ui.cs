using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataApp;
using Main;
using Xunit;

namespace Erp.Tests
{
    /// <summary>What the tests do with the program's windows, as a user would.</summary>
    static class Ui
    {
        /// <summary>Every control inside Parent, at any depth.</summary>
        public static IEnumerable<Control> All(Control Parent) => Parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Clicks the command whose key is Key on the form's tool strips.</summary>
        public static void Click(Form Form, string Key)
        {
            All(Form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => (i.Tag as Janus.Windows.UI.CommandBars.UICommand)?.Key == Key).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types Text into the control named Name, as a user who focuses it first.</summary>
        public static void Type(Form Form, string Name, string Text)
        {
            Control box = All(Form).First(c => c.Name == Name);
            Form.Activate();
            box.Focus();
            Application.DoEvents();
            box.Text = Text;
            Application.DoEvents();
        }

        /// <summary>A message box of the program (Windows Forms' own).</summary>
        public static bool IsMessageBox(Form Form) => Form.GetType().Assembly == typeof(Form).Assembly;

        static Timer Started;

        /// <summary>
        /// Started: each time it ticks, every open window that Which chooses gets Answer (closed,
        /// or a button pressed) while the test's own call waits on it. Stop it when done.
        /// </summary>
        public static Timer Answer(Func<Form, bool> Which, Action<Form> Answer, int Interval = 300)
        {
            // One test at a time: a timer that an earlier (failed) test left running would take this test's windows.
            Started?.Stop();
            var timer = Started = new Timer { Interval = Interval };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(Which).ToList())
                    Answer(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>The text of a message box: Windows Forms' own keeps it in a field, the program's question window in its label.</summary>
        public static string Text(Form Box) =>
            Box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(Box) as string ?? string.Join(" ", All(Box).OfType<Label>().Select(l => l.Text));

        /// <summary>
        /// Started: each message box of the program (Windows Forms' own, or its question window) has its
        /// text added to Texts and is answered with its first button (OK, Yes), as a user answers it.
        /// </summary>
        public static Timer Boxes(List<string> Texts) => Answer(f => IsMessageBox(f) || f.GetType() == typeof(Form), box =>
        {
            Texts.Add(Text(box));
            Button first = All(box).OfType<Button>().FirstOrDefault();
            if (first != null) first.PerformClick(); else box.Close();
        });

        /// <summary>
        /// The main window as the start builds it after a successful login (behind the licence check:
        /// a session from the middle layer's connect, the seeded user set), shown. Boxes records the
        /// boxes (Boxes(...) started); the window's own name hidden strings only (the ribbon's columns,
        /// the start form) and are taken off.
        /// </summary>
        public static TFrmMain Main(out TData Data, List<string> Boxes)
        {
            Data = Db.Connect();
            Assert.True(Data.MiddleLayer.GetSession(Data.SessionId).SetUserInfo(1, 0, 1));
            LocalClasses.FData = Data;
            var main = new TFrmMain();
            main.Show();
            Application.DoEvents();
            Assert.All(Boxes, box => Assert.Matches(@"\d{32}", box));
            Boxes.Clear();
            return main;
        }

        /// <summary>Opens a form from the main window as its ribbon item does, by its DLL and form names and its id.</summary>
        public static Form Open(TFrmMain Main, string FormName, int FormId, string DllName = "BaseF2.dll")
        {
            var form = (Form)Main.Do_Show(DllName, FormName, "", FormId, false, null, null, null, true, false, null);
            Application.DoEvents();
            return form;
        }
    }
}
