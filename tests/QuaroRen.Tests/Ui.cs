using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace QuaroRen.Tests
{
    /// <summary>
    /// Drives forms as a user would: reads their controls, answers the message boxes and dialogs
    /// they open, and lets the message loop run while a worker thread finishes.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, args);
        }

        /// <summary>
        /// The texts of the message boxes answered so far: "caption: text".
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        static readonly Queue<Action<Form>> dialogs = new Queue<Action<Form>>();
        static Timer timer;

        /// <summary>
        /// The next message boxes get these answers in turn; any others get OK.
        /// </summary>
        public static void Answer(params DialogResult[] results)
        {
            foreach (DialogResult r in results)
                answers.Enqueue(r);
            Start();
        }

        /// <summary>
        /// The next modal form that is not a message box is handed to this action.
        /// </summary>
        public static void OnDialog(Action<Form> act)
        {
            dialogs.Enqueue(act);
            Start();
        }

        /// <summary>
        /// The next file dialog gets this path typed into its file name box, then Open or Save.
        /// </summary>
        public static void PickFile(string path)
        {
            // Mono's file dialog opens in the last folder used, or on the desktop when that folder
            // is gone, and hangs on Open when the desktop folder does not exist.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            OnDialog(dialog =>
            {
                All(dialog).OfType<ComboBox>().ElementAt(1).Text = path;
                // Mono's file dialog deadlocks when closed while it still draws thumbnails.
                DateTime drawn = DateTime.Now.AddSeconds(1);
                WaitFor(() => DateTime.Now > drawn);
                All(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static void Start()
        {
            if (timer != null)
                return;
            timer = new Timer { Interval = 30 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                    }
                    else if (dialogs.Count > 0 && f.Tag as string != "answered")
                    {
                        // A dialog shown again (the same file dialog twice) is answered again.
                        f.Tag = "answered";
                        f.VisibleChanged += delegate { f.Tag = null; };
                        dialogs.Dequeue()(f);
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Types a value into the first row of a grid and clicks the second row, as a user does.
        /// </summary>
        public static void TypeAndLeaveRow(DevExpress.XtraGrid.Views.Grid.GridView view, string field, string value)
        {
            DataGridView rows = view.GridControl.InnerGrid;
            rows.CurrentCell = rows.Rows[0].Cells[field];
            rows.BeginEdit(true);
            rows.EditingControl.Text = value;
            rows.CurrentCell = rows.Rows[1].Cells[field];
        }

        /// <summary>
        /// Runs the message loop until the condition holds (worker threads report through Invoke).
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Gave up waiting; messages: " + string.Join(" / ", Messages));
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until n more message boxes were answered, and gives the last one.
        /// </summary>
        public static string NextMessage(int before)
        {
            WaitFor(() => Messages.Count > before);
            return Messages[before];
        }
    }
}
