using System.Reflection;
using FinanceTrackerApplication;
using Microsoft.EntityFrameworkCore;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FinanceTrackerApplication.Tests
{
    /// <summary>
    /// Gives each test class instance a new database: XDG_DATA_HOME (Mono's LocalApplicationData)
    /// points at a new temporary folder, and the database is migrated as Program.Main does.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        protected readonly string DataHome = Path.Combine(Path.GetTempPath(), "finance-tracker-tests", Guid.NewGuid().ToString("N"));

        protected DatabaseTest()
        {
            Directory.CreateDirectory(DataHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            using (var context = new FinanceModel())
                context.Database.Migrate();
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        internal static FinanceModel Db() => new FinanceModel();
    }

    /// <summary>Reaches a form's controls and raises their events as a click or a keystroke would.</summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

        public static void Type(object form, string name, string text) => Get<Control>(form, name).Text = text;

        public static void Click(object form, string name) =>
            typeof(Control).GetMethod("OnClick", Any).Invoke(Get<Control>(form, name), new object[] { EventArgs.Empty });

        public static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, Any).Invoke(target, args);
    }

    /// <summary>
    /// While it lives, answers each modal dialog the program opens: AreYouSureForm with the given
    /// answer, any other one closed. It keeps what each dialog said.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };

        public Dialogs(DialogResult answer = DialogResult.Yes)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    string message = form is SaveResult result ? result.Message : form is AreYouSureForm sure ? sure.Message : "";
                    Seen.Add(form.GetType().Name + ": " + message);
                    if (form is AreYouSureForm) form.DialogResult = answer;
                    else form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
