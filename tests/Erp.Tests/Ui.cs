using System;
using System.Collections.Generic;
using System.Data;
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

        /// <summary>
        /// Clicks the command whose key is Key on the form's tool strips or their drop-downs, or the command
        /// that the form holds in its field Key (where the command's key is a hidden string).
        /// </summary>
        public static void Click(Form Form, string Key)
        {
            object command = FindField(Form, Key);
            IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>()
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
            All(Form).OfType<ToolStrip>().SelectMany(t => Items(t.Items))
                .First(i => (i.Tag as Janus.Windows.UI.CommandBars.UICommand)?.Key == Key || (command != null && i.Tag == command)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A user's double-click on the first cell of the current row of the first grid in Grid (or Grid itself).</summary>
        public static void DoubleClick(Control Grid) => typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(new[] { Grid }.Concat(All(Grid)).OfType<DataGridView>().First(), new object[] { new DataGridViewCellEventArgs(0, 0) });

        /// <summary>
        /// A user's click on the item named Name of Menu, opened: the mouse moves onto it and is let go there
        /// (the menu raises ItemClicked, which under Mono PerformClick does not).
        /// </summary>
        public static void MenuClick(ContextMenuStrip Menu, string Name)
        {
            Menu.Show(System.Drawing.Point.Empty);
            ToolStripItem item = Menu.Items[Name];
            foreach (string step in new[] { "OnMouseMove", "OnMouseUp" })
                typeof(ToolStrip).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Menu, new object[] { new MouseEventArgs(MouseButtons.Left, 1, item.Bounds.X + 2, item.Bounds.Y + 1, 0) });
            Application.DoEvents();
        }

        /// <summary>Types Text into the control named Name (else held in the form's field Name), as a user who focuses it first.</summary>
        public static void Type(Form Form, string Name, string Text)
        {
            Control box = All(Form).FirstOrDefault(c => c.Name == Name) ?? Field<Control>(Form, Name);
            Form.Activate();
            box.Focus();
            Application.DoEvents();
            box.Text = Text;
            Application.DoEvents();
        }

        /// <summary>Chooses in search box Name the row whose first description (its code or name) is Text, as a user types it.</summary>
        public static void Choose(Form Form, string Name, string Text)
        {
            var box = Control<CustomControls.SearchBox>(Form, Name);
            box.Focus();
            box.Search(Text, true);
            Application.DoEvents();
        }

        /// <summary>Types Text into column Column of row Row of Grid, in its cell's editor, as a user who ends the edit.</summary>
        public static void Cell(Control Grid, int Row, string Column, string Text)
        {
            DataGridView view = All(Grid).OfType<DataGridView>().First();
            view.CurrentCell = view[view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == Column).Index, Row];
            Assert.True(view.BeginEdit(true), Column + " takes no typing");
            view.EditingControl.Text = Text;
            view.EndEdit();
            Application.DoEvents();
        }

        /// <summary>The control named Name inside Form.</summary>
        public static T Control<T>(Form Form, string Name) where T : Control => (T)All(Form).First(c => c.Name == Name);

        /// <summary>The value of Owner's field Name, declared by its class or a base (for the controls and commands whose names are hidden strings).</summary>
        public static T Field<T>(object Owner, string Name) => (T)(FindField(Owner, Name) ?? throw new ArgumentException("no field " + Name));

        static object FindField(object Owner, string Name)
        {
            for (Type t = Owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(Owner);
            }
            return null;
        }

        /// <summary>Runs Sql on the session's database through the middle layer; the rows it returns.</summary>
        public static DataTable Query(TData Data, string Sql)
        {
            DataTable t = Data.MiddleLayer.Open_CtrlQuery(null, Data.SessionId, Sql, out string err);
            Assert.True(t != null, err);
            return t;
        }

        /// <summary>The rows that Sql returns, each as its values joined by |.</summary>
        public static string[] Rows(TData Data, string Sql) => Query(Data, Sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();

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
        public static Timer Boxes(List<string> Texts) => Answer(f => (IsMessageBox(f) || f.GetType() == typeof(Form)) && !Dialogs.Any(d => d.Which(f)), box =>
        {
            Texts.Add(Text(box));
            Button first = All(box).OfType<Button>().FirstOrDefault();
            if (first != null) first.PerformClick(); else box.Close();
        });

        static readonly List<(Timer Timer, Func<Form, bool> Which)> Dialogs = new List<(Timer, Func<Form, bool>)>();

        /// <summary>
        /// Inside Run's job: each window that Which chooses (a dialog that the job fills) gets Answer, till Run
        /// ends; on a timer of its own, so that the boxes that Answer brings up are answered meanwhile (and
        /// not as a box, where it is one of Windows Forms' own, such as the folder dialog).
        /// </summary>
        public static void Dialog(Func<Form, bool> Which, Action<Form> Answer)
        {
            var timer = new Timer { Interval = 300 };
            bool busy = false;
            timer.Tick += (sender, e) =>
            {
                if (busy) return;
                busy = true;
                try { Application.OpenForms.Cast<Form>().Where(Which).ToList().ForEach(Answer); }
                finally { busy = false; }
            };
            timer.Start();
            Dialogs.Add((timer, Which));
        }

        /// <summary>
        /// The main window as the start builds it after a successful login (behind the licence check:
        /// a session from the middle layer's connect, Seed run on its database, the seeded user set), shown. Boxes records the
        /// boxes (Boxes(...) started); the window's own name hidden strings only (the ribbon's columns,
        /// the start form) and are taken off.
        /// </summary>
        public static TFrmMain Main(out TData Data, List<string> Boxes, string Seed = null)
        {
            Data = Db.Connect();
            if (Seed != null) Query(Data, Seed);
            Assert.True(Data.MiddleLayer.GetSession(Data.SessionId).SetUserInfo(1, 0, 1));
            LocalClasses.FData = Data;
            var main = new TFrmMain();
            main.Show();
            Application.DoEvents();
            Assert.All(Boxes, box => Assert.Matches(@"\d{32}", box));
            Boxes.Clear();
            return main;
        }

        /// <summary>
        /// The job of one form as a user runs it: Seed run on the database, the main window opened
        /// (Main), form FormId opened from it by its SysForms row as its ribbon item does (or by its name
        /// with Args for its constructor, where an opening form hands them: Open), Job run on it with the boxes so far,
        /// and the main window closed. Every message box that came after the form was asked for.
        /// </summary>
        public static List<string> Run(int FormId, string FormName, Action<TData, Form, List<string>> Job, string Seed = null, params object[] Args)
        {
            var boxes = new List<string>();
            Timer answer = Boxes(boxes);
            try
            {
                using (var main = Main(out TData data, boxes, Seed))
                {
                    Form form = Open(data, FormId, FormName, Args);
                    Assert.True(form != null, string.Join(" | ", boxes));
                    Assert.Contains(FormName, new[] { form.GetType().FullName, form.GetType().Name });
                    Job(data, form, boxes);
                    main.PrepareForClose();
                }
            }
            finally
            {
                answer.Stop();
                Dialogs.ForEach(d => d.Timer.Dispose());
                Dialogs.Clear();
            }
            return boxes;
        }

        /// <summary>An argument of Run: the session's data, which an opening form hands on first.</summary>
        public static readonly Func<TData, object> Session = Data => Data;

        /// <summary>Run, for a job that looks at the boxes only when it is done.</summary>
        public static List<string> Run(int FormId, string FormName, Action<TData, Form> Job, string Seed = null, params object[] Args) =>
            Run(FormId, FormName, (data, form, boxes) => Job(data, form), Seed, Args);

        /// <summary>
        /// Opens form FormId from the session's running main window, as Run does and a job's second form is
        /// opened: by its SysForms row; or, where an opening form hands it Args or it has no row (FormId 0), by
        /// FormName as its opener names it, with Args for its constructor (a Func&lt;TData, object&gt; as its value for the session).
        /// </summary>
        public static Form Open(TData Data, int FormId, string FormName, params object[] Args)
        {
            var form = (Form)((TFrmMain)Data.MainForm).Do_Show("", Args.Length == 0 && FormId != 0 ? "" : FormName, "", FormId, false, null, null, null, true, false,
                Args.Length == 0 ? null : Args.Select(a => a is Func<TData, object> f ? f(Data) : a).ToArray());
            Application.DoEvents();
            return form;
        }
    }
}
