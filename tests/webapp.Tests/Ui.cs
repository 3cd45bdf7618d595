using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using webapp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace webapp.Tests
{
    /// <summary>
    /// Starts the program's settings once and drives forms as a user would: clicks, cell double
    /// clicks and answers to the dialogs they open.
    /// </summary>
    public static class Ui
    {
        static Ui()
        {
            typeof(My).Assembly.GetType("webapp.Program").GetMethod("Init").Invoke(null, null);
        }

        public static void Start() { }

        /// <summary>Pumps messages until done() or the time runs out.</summary>
        public static bool Pump(Func<bool> done, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (done()) return true;
                Thread.Sleep(20);
            }
            return done();
        }

        public static T Show<T>(T form) where T : Form
        {
            Start();
            form.Show();
            Pump(() => false, 300);
            return form;
        }

        public static T Get<T>(Control owner, string name) where T : class
        {
            var f = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(owner);
        }

        public static void Click(Control owner, string name)
        {
            Get<Button>(owner, name).PerformClick();
        }

        public static void DoubleClickCell(DataGridView dgv, string column, int row)
        {
            Invoke(dgv, "OnCellDoubleClick", new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        public static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
        }

        /// <summary>Posts an Enter key-down to c, as the keyboard does, and pumps it through.</summary>
        public static void PressEnter(Control c)
        {
            var post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
                .GetMethods(BindingFlags.Static | BindingFlags.NonPublic).First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            post.Invoke(null, new object[] { c.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, 0x100), (IntPtr)(int)Keys.Enter, IntPtr.Zero });
            Pump(() => false, 300);
        }

        /// <summary>
        /// Runs answer on the next open form of type T (a dialog opened by the code under test).
        /// </summary>
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            OnDialog(f => f is T, f => answer((T)f));
        }

        /// <summary>Answers the next yes/no question with 是.</summary>
        public static void AnswerYes()
        {
            OnDialog(f => f.GetType().Name.Contains("MessageBox"), f => { f.DialogResult = DialogResult.Yes; f.Close(); });
        }

        public static void OnDialog(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && match(x));
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                answer(f);
            };
            timer.Start();
        }
    }
}
