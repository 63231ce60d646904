using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Administration.Tests
{
    /// <summary>Drives the forms as a user would, and reaches the test database.</summary>
    public static class UI
    {
        /// <summary>
        /// Runs the steps one a tick of a UI timer, so that they go on inside the modal loops that dialogs
        /// start; each message box is read, answered Yes (or OK) and its text returned in order.
        /// </summary>
        public static List<string> Drive(params Action[] steps)
        {
            var messages = new List<string>();
            var queue = new Queue<Action>(steps);
            var timers = new List<Timer>();
            Exception failure = null;
            EventHandler tick = null;
            tick = (sender, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box != null)
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.DialogResult = DialogResult.Yes;
                }
                else if (queue.Count > 0 && !Application.OpenForms.Cast<Form>().Any(f => f.Modal && !f.IsHandleCreated))
                {
                    // (A dialog without its window has not yet entered its modal loop.)
                    // A timer does not tick again while its handler runs: a new one serves the modal loop
                    // that the step may start.
                    ((Timer)sender).Stop();
                    Start(timers, tick);
                    try
                    {
                        queue.Dequeue()();
                    }
                    catch (Exception exception)
                    {
                        failure = failure ?? exception;
                        queue.Clear();
                        foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            dialog.Close();
                    }
                }
            };
            Start(timers, tick);
            var deadline = DateTime.Now.AddSeconds(60);
            while (queue.Count > 0 && DateTime.Now < deadline)
                Application.DoEvents();
            timers.ForEach(timer => timer.Dispose());
            if (failure != null)
                throw new Exception("A step failed", failure);
            Assert.Empty(queue);
            return messages;
        }

        private static void Start(List<Timer> timers, EventHandler tick)
        {
            var timer = new Timer { Interval = 40 };
            timer.Tick += tick;
            timers.Add(timer);
            timer.Start();
        }

        /// <summary>A control or value that a form keeps in a private field.</summary>
        public static T Get<T>(object form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Clicks the button with this text, wherever it stands on the form.</summary>
        public static void Press(Control form, string text) => Buttons(form).First(button => button.Text == text).PerformClick();

        public static IEnumerable<Button> Buttons(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(control => control is Button button ? new[] { button } : Buttons(control));

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>Opens the main window and logs in through its login dialog.</summary>
        public static MDIForm Login(string loginId, string password, List<string> messages = null)
        {
            var mdi = new MDIForm();
            var said = Drive(() => mdi.Show(), () =>
            {
                var login = Open<LoginForm>();
                Get<TextBox>(login, "uTxtLoginId").Text = loginId;
                Get<TextBox>(login, "uTxtPassword").Text = password;
                Press(login, "Login");
            });
            messages?.AddRange(said);
            return mdi;
        }

        /// <summary>Clicks the explorer bar's entry with this text, as a user would.</summary>
        public static void ClickItem(MDIForm mdi, string text) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mdi.ExplorerBarLeft.Controls.Cast<Control>().First(entry => entry.Text == text), new object[] { EventArgs.Empty });

        /// <summary>The values of a grid column, row by row.</summary>
        public static List<object> Column(object form, string key) =>
            Get<DataGridView>(form, "ugResult").Rows.Cast<DataGridViewRow>().Select(row => row.Cells[key].Value).ToList();

        public static void Select(object form, string key, object value) =>
            Get<DataGridView>(form, "ugResult").Rows.Cast<DataGridViewRow>().First(row => Equals(row.Cells[key].Value, value)).Selected = true;

        public static NpgsqlConnection Db() => new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Administration"].ConnectionString);

        /// <summary>Runs SQL on the test database and returns the first column of the first row.</summary>
        public static T Sql<T>(string sql, object param = null)
        {
            using (var connection = Db())
                return connection.ExecuteScalar<T>(sql, param);
        }

        /// <summary>A text that no other test uses.</summary>
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
