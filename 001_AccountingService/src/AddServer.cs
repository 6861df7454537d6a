#region

using System;
using System.Windows.Forms;

#endregion

namespace AccountingService
{
	public partial class AddServer : Form
	{
		public AddServer()
		{
			InitializeComponent();
		}

		private void butTest_Click(object sender, EventArgs e)
		{
			try
			{
				// A malformed string or an unreachable server throws, and the catch below shows
				// its message.
				var sqlConnection =
					new System.Data.SqlClient.SqlConnection(string.Format(
						"server={0};database={1};user={2};password={3}", txtServer.Text, txtBase.Text, txtLogin.Text,
						txtPassword.Text));
				sqlConnection.Open();
				// The connection stays open until this box is dismissed.
				MessageBox.Show(@"Настройка успешна!", @"Успешно!");
				sqlConnection.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, @"Ошибка настройки!");
			}
		}
	}
}
