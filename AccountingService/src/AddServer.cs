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
				// The builder quotes each field, so a value with ';' or '=' stays one value. An
				// unreachable server throws, and the catch below shows its message.
				var sqlConnection =
					new System.Data.SqlClient.SqlConnection(new System.Data.SqlClient.SqlConnectionStringBuilder {
						DataSource = txtServer.Text, InitialCatalog = txtBase.Text, UserID = txtLogin.Text,
						Password = txtPassword.Text }.ConnectionString);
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
