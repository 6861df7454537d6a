/*
 * Tests the start-up steps: the licence check against an activation server that refuses, the login
 * against a stored user, and the support message. Each test answers the windows it opens through
 * Modal.Run's callback, so no dialog waits for a user. The first two tests begin from Db.Fresh.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AccountingService.Tests
{
    public class StartTests
    {
        [Fact]
        public void LicenceCheckStaysFalseWhenTheActivationServerRefuses()
        {
            Db.Fresh();
            string app = Properties.Settings.Default.application;
            // The activation flag is a value under the current user's registry, named from the
            // application setting. It is deleted first (false means no error when it is absent),
            // so an earlier run cannot leave the check passing. At the end the test asserts that
            // the flag was not written.
            RegistryKey reg = Registry.CurrentUser.CreateSubKey("AppEvents").CreateSubKey("EventLabels").CreateSubKey("AppSettings" + app);
            reg.DeleteValue("active" + app, false);
            bool asked = false;
            bool check = true;
            // The demo dialog is filled in and confirmed with OK. Any other window, such as the
            // refusal message, is closed, and its text is still recorded for the assertion below.
            Modal m = Modal.Run(() => check = new Template().CheckProgram(), f =>
            {
                ActivateDemo dlg = f as ActivateDemo;
                if (dlg != null)
                {
                    asked = true;
                    dlg.txtEMail.Text = "user@example.com";
                    dlg.DialogResult = DialogResult.OK;
                }
                else f.Close();
            });
            Assert.True(asked);
            Assert.False(check);
            Assert.Contains(m.Texts, t => t.StartsWith("Ранее уже была активирована демо-версия"));
            Assert.Null(reg.GetValue("active" + app));
        }

        [Fact]
        public void LoginAcceptsAStoredUserAndRefusesAWrongPassword()
        {
            Db.Fresh();
            int id = Db.Insert("INSERT INTO USERS (TITLE, LOGIN, PASSWORD, EMAIL) VALUES (@p0, @p1, @p2, @p3)", "Иванов", "ivan", "secret", "ivan@example.com");
            using (Login login = new Login())
            {
                Ui.Call(login, "Login_Load", login, EventArgs.Empty);
                Ui.Get<TextBox>(login, "txtLogin").Text = "ivan";
                Ui.Get<TextBox>(login, "txtPassword").Text = "wrong";
                // A wrong password must show one box captioned "Внимание!" and leave the dialog
                // without OK. The second click, with the right password, must close it with OK and
                // put the user's key in the settings.
                Modal m = Modal.Run(() => Ui.Click(login, "butOk_Click"));
                Assert.Equal(new[] { "Внимание!" }, m.Captions);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);

                Ui.Get<TextBox>(login, "txtPassword").Text = "secret";
                Ui.Click(login, "butOk_Click");
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(id, Properties.Settings.Default.user);
            }
        }

        [Fact]
        public void SendSupportReachesTheDevelopersService()
        {
            // The file named by PROGRAMWS_LOG must end up holding the message. The Guid makes the
            // text unique, so a line from an earlier run cannot match. No message box may open.
            string log = Environment.GetEnvironmentVariable("PROGRAMWS_LOG");
            string message = "test failure " + Guid.NewGuid();
            Modal m = Modal.Run(() => new Template().SendSupport(message, "at Stack.Trace()"));
            Assert.Empty(m.Captions);
            Assert.Contains(message, File.ReadAllText(log));
        }
    }
}
