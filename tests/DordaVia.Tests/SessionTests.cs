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
            typeof(frmLogin).GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
            return form;
        }

        /// <summary>Answers the next message box with the given button and returns its text.</summary>
        public static string AnswerMessageBox(string pButton, System.Action pAction)
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == pButton).PerformClick();
            };
            timer.Start();
            pAction();
            timer.Dispose();
            return text;
        }

        private static object Field(object pObject, string pName)
        {
            return pObject.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pObject);
        }

        [Fact]
        public void SeededUserLogsIn()
        {
            Config.Username = "";
            Assert.Equal(DialogResult.OK, LogIn("admin", "admin").DialogResult);
            Assert.Equal("admin", Config.Username);
            Assert.Equal("Administrator", cGeneralFunctions.Subscription.Name);
        }

        [Theory]
        [InlineData("admin", "wrong", "You have not entered the correct password.")]
        [InlineData("nobody", "admin", "This is an invalid username")]
        public void WrongLogonIsRefusedWithTheProgramsMessage(string pUser, string pPassword, string pMessage)
        {
            frmLogin form = null;
            string message = AnswerMessageBox("Retry", () => form = LogIn(pUser, pPassword));
            Assert.Contains(pMessage, message);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }
    }
}
