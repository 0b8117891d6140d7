/*
 * Runs each test body as a queued action on one background STA thread. A 25 ms WinForms timer
 * answers modal forms and message boxes, but it only ticks while a modal loop is pumping messages.
 * Reflection lets tests reach private controls, fields and handlers. Run clears Messages, answers
 * and Reply before the body starts, so Answer calls and Reply changes must be made inside the
 * body. TestDb opens a fresh connection for every query or command, and Reset truncates every base
 * table before replaying the INSERT lines of db/schema.sql.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using ValnoFen.Class;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ValnoFen.Tests
{
    /// <summary>
    /// Drives the program's own forms: every test body runs on one UI thread, and a timer answers
    /// the modal dialogs and message boxes the forms open.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Actions added by Run, drained one at a time by the thread started in the static
        /// constructor, so test bodies never overlap.
        /// </summary>
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        /// <summary>
        /// Pending answers in the order they were registered; each one is used for a single dialog
        /// and then removed.
        /// </summary>
        static readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// Forms already handled, so a dialog that is still open on a later tick is not answered
        /// twice.
        /// </summary>
        static readonly HashSet<Form> answered = new HashSet<Form>();
        static System.Windows.Forms.Timer timer;
        static Exception answerError;

        /// <summary>Text and caption of every message box shown in this test.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>What message boxes answer (Yes unless a test says otherwise).</summary>
        public static DialogResult Reply = DialogResult.Yes;

        static Ui()
        {
            // GetConsumingEnumerable blocks while the queue is empty, so this one thread stays
            // alive and owns every form of every test.
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
            // WinForms controls and dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try
                {
                    Messages.Clear();
                    answers.Clear();
                    Reply = DialogResult.Yes;
                    // Created once, on the UI thread, so its ticks arrive through the modal loops
                    // that ShowDialog runs on this same thread.
                    if (timer == null)
                    {
                        timer = new System.Windows.Forms.Timer { Interval = 25 };
                        timer.Tick += (s, e) => AnswerDialogs();
                        timer.Start();
                    }
                    // An error thrown by an answer callback is stored during a tick and only
                    // raised here, after the body returns, so the test still fails.
                    answerError = null;
                    body();
                    if (answerError != null)
                        throw answerError;
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    // Runs even after a failure, so no form is left open for the next test.
                    CloseAll();
                    done.Set();
                }
            });
            // On timeout the UI thread may still be stuck, and later tests queue behind it.
            if (!done.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("the forms did not return");
            // Capture keeps the original stack trace when the exception is rethrown on the test
            // thread.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void AnswerDialogs()
        {
            // A snapshot is taken because closing forms changes OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Non-modal forms, such as the main form and its MDI children, are left alone.
                if (!form.Visible || !form.Modal || answered.Contains(form))
                    continue;
                answered.Add(form);
                // Forms from the framework's own namespace are treated as message boxes. Their
                // private string fields are joined into Messages so the text can be checked, and
                // setting DialogResult ends the dialog with Reply.
                if (form.GetType().Namespace == "System.Windows.Forms")
                {
                    string text = string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form)));
                    Messages.Add(form.Text + ": " + text);
                    form.DialogResult = Reply;
                    continue;
                }
                // The first matching registration wins, and a subclass matches too. For example,
                // two Answer<X> calls serve two successive X dialogs in order.
                int i = answers.FindIndex(a => a.Key.IsInstanceOfType(form));
                if (i >= 0)
                {
                    Action<Form> act = answers[i].Value;
                    // Removed before running, so an answer that throws is still used up.
                    answers.RemoveAt(i);
                    try { act(form); }
                    catch (Exception e) { answerError = answerError ?? e; }
                }
                else
                    Messages.Add("unanswered " + form.GetType().Name);
                // If the callback, or the absence of one, leaves the form open, it is closed so
                // that ShowDialog returns and the body carries on.
                if (form.Visible)
                    form.Close();
            }
        }

        static void CloseAll()
        {
            // Cleared so the set does not keep references to forms that are about to be disposed.
            answered.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Hide();
                form.Dispose();
            }
        }

        /// <summary>The next time a TForm is opened modally, act on it after its Load.</summary>
        public static void Answer<TForm>(Action<TForm> act) where TForm : Form
        {
            // The cast wrapper lets answers of different form types share one list.
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(TForm), f => act((TForm)f)));
        }

        public static MainFrm Login(string username, string password)
        {
            Login_Frm login = new Login_Frm();
            login.Show();
            Set(login, "txt_username", username);
            Set(login, "txt_password", password);
            Click(login, "btn_login");
            // Returns null when no visible MainFrm is open after the click.
            return Application.OpenForms.OfType<MainFrm>().LastOrDefault(f => f.Visible);
        }

        /// <summary>Clicks a MainFrm menu item and returns the form it opened (an MDI child).</summary>
        public static T Open<T>(MainFrm main, string menuItem) where T : Form
        {
            Click(main, menuItem);
            // Last throws if the click opened no form of type T.
            return Application.OpenForms.OfType<T>().Last();
        }

        public static T Get<T>(object target, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void Set(object form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        public static void Click(object form, string control)
        {
            object item = Get<object>(form, control);
            // Menu entries are ToolStripItems, and anything else is cast to Button. A disabled
            // control is skipped silently, so clicking it does nothing and raises no error.
            if (item is ToolStripItem)
            {
                if (((ToolStripItem)item).Enabled)
                    ((ToolStripItem)item).PerformClick();
            }
            else if (((Button)item).Enabled)
                ((Button)item).PerformClick();
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the exception so the test sees the handler's own exception; Throw never
                // returns, so the following throw is not reached.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Key(object form, string control, Keys key)
        {
            // Invokes the handler directly with the control as sender; for example, Key(f,
            // "txt_code", Keys.Enter) calls txt_code_KeyDown. No real key message is sent.
            Call(form, control + "_KeyDown", Get<object>(form, control), new KeyEventArgs(key));
        }

        /// <summary>The grid a control shows, such as the rows of a report viewer.</summary>
        public static DataGridView Grid(Control control)
        {
            // Depth-first search that returns the first grid found, or null when there is none.
            return control as DataGridView ?? control.Controls.Cast<Control>().Select(Grid).FirstOrDefault(g => g != null);
        }
    }

    public static class TestDb
    {
        public static DataTable Query(string sql, params MySqlParameter[] parameters)
        {
            // A new connection per call, disconnected in finally even when the query throws.
            DataBase db = new DataBase();
            db.connect();
            try { return db.select(sql, parameters); }
            finally { db.disconnect(); }
        }

        public static void Exec(string sql, params MySqlParameter[] parameters)
        {
            DataBase db = new DataBase();
            db.connect();
            try { db.docommand(sql, parameters); }
            finally { db.disconnect(); }
        }

        /// <summary>Empties every table and loads the seed rows of db/schema.sql again.</summary>
        public static void Reset()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the output directory until an ancestor holds db/schema.sql.
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string schema = File.ReadAllText(Path.Combine(dir, "db", "schema.sql"));
            // Only base tables are truncated, so views are untouched.
            foreach (DataRow table in Query("Select table_name From information_schema.tables Where table_schema=database() and table_type='BASE TABLE'").Rows)
                Exec("Truncate Table " + table[0]);
            using (MySqlConnection con = new MySqlConnection(DataBase.ConnectionString))
            {
                con.Open();
                // Multiline lets ^ match at each line start. Each statement runs from INSERT up to
                // its first semicolon, so every seed INSERT must begin a line and contain no
                // semicolon inside its values.
                foreach (Match insert in Regex.Matches(schema, "^INSERT [^;]*", RegexOptions.Multiline))
                    new MySqlCommand(insert.Value, con).ExecuteNonQuery();
            }
            // Resets these static fields so every test starts with them null.
            Class_Variable.name = null;
            Class_Variable.username = null;
        }
    }
}
