using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class SessionTests
    {
        public SessionTests(StandIns pStandIns)
        {
        }

        /// <summary>Logs in through the login form's own button handler, as the start does.</summary>
        public static frmLogin LogIn(string pUser, string pPassword)
        {
            frmLogin form = new frmLogin("", "");
            ((Control)Field(form, "txtUser")).Text = pUser;
            ((Control)Field(form, "txtPassword")).Text = pPassword;
            Click(form, "btnLogin_Click");
            // The client lists are the new user's, as after a fresh start's login.
            cGeneralFunctions.Clients = null;
            cGeneralFunctions.AllClients = null;
            return form;
        }

        /// <summary>Answers the message boxes that come up with the given buttons in turn and returns their texts; an error dialog is closed and noted.</summary>
        public static string AnswerMessageBox(System.Action pAction, params string[] pButtons)
        {
            string text = "";
            int answered = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" || f is frmError);
                if (box is frmError)
                {
                    text += "Unknown Error\n";
                    box.Close();
                    return;
                }
                if (box == null || answered == pButtons.Length)
                    return;
                text += string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) + "\n";
                box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == pButtons[answered++]).PerformClick();
            };
            timer.Start();
            pAction();
            timer.Dispose();
            return text;
        }

        public static object Field(object pObject, string pName)
        {
            return pObject.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pObject);
        }

        public static T Field<T>(object pObject, string pName)
        {
            return (T)Field(pObject, pName);
        }

        /// <summary>Calls an event handler, with the event arguments it reads if any.</summary>
        internal static void Click(object pObject, string pHandler, object pArgs = null)
        {
            pObject.GetType().GetMethod(pHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pObject, new[] { null, pArgs });
        }

        /// <summary>Closes the report preview the last step opened and returns its text ("" if none opened).</summary>
        public static string Preview()
        {
            Form preview = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text.StartsWith("Preview"));
            string text = preview == null ? "" : preview.Controls[0].Text;
            preview?.Close();
            return text;
        }

        public static cAircraft Aircraft(string pRegistration)
        {
            return cGeneralFunctions.Subscription.Fleet.Cast<cAircraft>().Single(a => a.Registration == pRegistration);
        }

        [Fact]
        public void SeededUserLogsIn()
        {
            Config.Username = "";
            Assert.Equal(DialogResult.OK, LogIn("admin", "admin").DialogResult);
            Assert.Equal("admin", Config.Username);
            Assert.Equal("Administrator", cGeneralFunctions.Subscription.Name);
        }

        /// <summary>Exit on the first-run Configuration form ends the pass and Main starts the main form again; that pass opens its
        /// Configuration form with its own splash still there to come back to (job S1). Exit there too, with the first pass's
        /// instance mutex taken for another instance, ends Main.</summary>
        [Fact]
        public void ExitOnFirstRunConfigurationRestartsWithALiveSplash()
        {
            bool freshInstall = Config.FreshInstall;
            Config.FreshInstall = true;
            FieldInfo single = typeof(SingleApplication).GetField("_mutex", BindingFlags.NonPublic | BindingFlags.Static);
            single.SetValue(null, null);
            object firstPass = null;
            List<Form> seen = new List<Form>();
            List<bool> splashDisposed = new List<bool>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Application.OpenForms.OfType<frmError>().ToList().ForEach(f => f.Close());
                // A pass that goes on to show the main window is closed, so Main returns.
                if (seen.Count == 2)
                    Application.OpenForms.OfType<rfrmMain>().Where(f => f.Visible).ToList().ForEach(f => f.Close());
                frmConfiguration configuration = Application.OpenForms.OfType<frmConfiguration>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
                if (configuration == null)
                    return;
                seen.Add(configuration);
                splashDisposed.Add(Field<Form>(Application.OpenForms.OfType<rfrmMain>().Last(), "splash").IsDisposed);
                if (seen.Count == 2)
                {
                    firstPass = single.GetValue(null);
                    single.SetValue(null, null);
                }
                Click(configuration, "btnCancel_Click");
            };
            timer.Start();
            typeof(rfrmMain).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Dispose();
            single.SetValue(null, firstPass);
            Config.FreshInstall = freshInstall;
            Assert.Equal(new[] { false, false }, splashDisposed);
        }

        [Theory]
        [InlineData("admin", "wrong", "You have not entered the correct password.")]
        [InlineData("nobody", "admin", "This is an invalid username")]
        public void WrongLogonIsRefusedWithTheProgramsMessage(string pUser, string pPassword, string pMessage)
        {
            frmLogin form = null;
            string message = AnswerMessageBox(() => form = LogIn(pUser, pPassword), "Retry");
            Assert.Contains(pMessage, message);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }
    }
}
