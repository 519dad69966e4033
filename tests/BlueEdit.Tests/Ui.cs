using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GALMEVIA;

namespace BlueEdit.Tests
{
    // Drives the editor as a user would: its handlers are called with the sender the designer wires,
    // and modal dialogs (message boxes and the editor's own dialogs) are answered by a WinForms timer.
    static class Ui
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        internal static T Get<T>(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name, All);
            return (T)f.GetValue(o);
        }

        internal static void Set(object o, string name, object value) { o.GetType().GetField(name, All).SetValue(o, value); }

        internal static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, All).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // A menu or button handler: name_Click(sender, EventArgs.Empty).
        internal static void Click(object o, string handler) { Call(o, handler, o, EventArgs.Empty); }

        // Text of a dialog: its caption and, for a message box, the message.
        internal static string Describe(Form f)
        {
            string s = f.GetType().Name + ": " + f.Text;
            FieldInfo msg = f.GetType().GetField("msgbox_text", All);
            if (msg != null) s += " | " + msg.GetValue(f);
            return s;
        }

        // One timer for the whole run: every modal dialog is described into Seen and answered by the first
        // pending answer that takes it (returns true), or closed with Cancel when none does. So no dialog
        // can block a test, expected or not.
        internal static readonly List<string> Seen = new List<string>();
        static readonly Queue<Func<Form, bool>> pending = new Queue<Func<Form, bool>>();
        static readonly HashSet<Form> done = new HashSet<Form>();
        static Timer timer;

        static void Watch()
        {
            if (timer != null) return;
            timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Modal || !f.Visible || done.Contains(f)) continue;
                    done.Add(f);
                    Seen.Add(Describe(f));
                    bool taken = pending.Count > 0 && pending.Peek()(f);
                    if (taken) pending.Dequeue();
                    else f.DialogResult = DialogResult.Cancel;
                    return;
                }
            };
            timer.Start();
        }

        // Runs action with the given answers for the dialogs it opens; returns the dialogs seen meanwhile.
        internal static List<string> Dialogs(Action action, params Func<Form, bool>[] answers)
        {
            Watch();
            int from = Seen.Count;
            pending.Clear();
            foreach (Func<Form, bool> a in answers) pending.Enqueue(a);
            try { action(); Application.DoEvents(); }
            finally { pending.Clear(); }
            return Seen.GetRange(from, Seen.Count - from);
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        // Answers a message box with the given result.
        internal static Func<Form, bool> Answer(DialogResult r)
        {
            return f => { f.DialogResult = r; return true; };
        }

        // Answers a dialog of type T: fill fills its fields, then it closes with OK.
        internal static Func<Form, bool> Fill<T>(Action<T> fill) where T : Form
        {
            return f =>
            {
                T d = f as T;
                if (d == null) return false;
                fill(d);
                d.DialogResult = DialogResult.OK;
                return true;
            };
        }

        // A file dialog (Mono's FileDialogForm): the file name goes into its editable name box, then OK.
        internal static Func<Form, bool> File(string path)
        {
            return f =>
            {
                ComboBox name = FindEditable(f);
                if (name == null || f.AcceptButton == null) return false;
                name.Text = path;
                f.AcceptButton.PerformClick();
                return true;
            };
        }

        static ComboBox FindEditable(Control c)
        {
            foreach (Control child in c.Controls)
            {
                ComboBox cb = child as ComboBox;
                if (cb != null && cb.DropDownStyle == ComboBoxStyle.DropDown) return cb;
                cb = FindEditable(child);
                if (cb != null) return cb;
            }
            return null;
        }

        // Edits a grid cell as a user does: select it, F2, type, Enter. False when the grid refuses to edit it.
        internal static bool Edit(C1.Win.C1FlexGrid.C1FlexGrid grid, int row, int col, string text)
        {
            grid.Select(row, col);
            Call(grid, "OnKeyDown", new KeyEventArgs(Keys.F2));
            Control ed = Get<Control>(grid, "_editor");
            if (ed == null) return false;
            ComboBox cb = ed as ComboBox;
            if (cb != null && cb.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cb.DroppedDown = false;
                cb.SelectedIndex = cb.FindStringExact(text);
            }
            else ed.Text = text;
            if (Get<Control>(grid, "_editor") != null) Call(ed, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            return true;
        }

        // Chooses an entry of a tool strip combo box, as a user picks it from the list.
        internal static void Pick(ToolStripComboBox box, string text)
        {
            int i = box.Items.IndexOf(text);
            if (i < 0) throw new ArgumentException(text + " not in " + box.Name);
            box.SelectedIndex = i;
            Application.DoEvents();
        }

        // Lets the window live for a while (its status timer ticks every second).
        internal static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        internal static ProgramEditor Start(List<string> dialogs, params string[] args)
        {
            ProgramEditor ed = null;
            dialogs.AddRange(Dialogs(() => { ed = new ProgramEditor(args); ed.Show(); Application.DoEvents(); }));
            return ed;
        }
    }
}
