using Xunit;

namespace AccountingService.Tests
{
    /// <summary>J20: AddServer's "Тест" against the SQL Server stand-in (stubs/SqlServer, started by run.sh on 127.0.0.1:1433).</summary>
    public class AddServerTests
    {
        static Modal Test(string server)
        {
            using (AddServer form = new AddServer())
            {
                form.txtServer.Text = server;
                form.txtBase.Text = "Service";
                form.txtLogin.Text = "sa";
                form.txtPassword.Text = "x";
                return Modal.Run(() => Ui.Click(form, "butTest_Click"));
            }
        }

        [Fact]
        public void TestSucceedsAgainstTheStandIn()
        {
            Modal m = Test("127.0.0.1");
            Assert.Equal(new[] { "Настройка успешна!" }, m.Texts);
        }

        [Fact]
        public void TestShowsTheErrorWhenNoServerAnswers()
        {
            // Nothing listens on port 1; the client retries until its default Connect Timeout (15 s).
            Modal m = Test("127.0.0.1,1");
            Assert.Equal(new[] { "Ошибка настройки!" }, m.Captions);
            Assert.NotEqual("", m.Texts[0]);
        }
    }
}
