/*
 * Signs a user in by checking the typed login and password against the USERS rows that Load reads
 * into the data set. On a match it stores the user's USER_ID in the application settings and
 * closes with OK. Other buttons open the user editor and the connection dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class Login : Form
    {
        Template temp = new Template();

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            this.uSERSTableAdapter.Fill(this.serviceDataSet.USERS);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in serviceDataSet.USERS.Rows)
            {
                // The login must match exactly, case included, and the password is checked with
                // the stored value through Template.CheckPassword. The first row that passes wins.
                if (Convert.ToString(row["LOGIN"]) == txtLogin.Text && temp.CheckPassword(txtPassword.Text, Convert.ToString(row["PASSWORD"])))
                {
                    Properties.Settings.Default.user = Convert.ToInt32(row["USER_ID"]);
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            txtPassword.BackColor = System.Drawing.Color.Yellow;
            MessageBox.Show("Неверный логин или пароль!", "Внимание!");
        }

        private void butAddUser_Click(object sender, EventArgs e)
        {
            using (EditUser edituser = new EditUser(null))
            {
                if (edituser.ShowDialog() == DialogResult.OK)
                    this.uSERSTableAdapter.Fill(this.serviceDataSet.USERS);
            }
        }

        private void butServer_Click(object sender, EventArgs e)
        {
            using (AddServer addserver = new AddServer())
            {
                addserver.ShowDialog();
            }
        }
    }
}
