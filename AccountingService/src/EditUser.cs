/*
 * The form edits one USERS row, either the row whose USER_ID matches the constructor argument or a
 * new blank row, through text boxes bound to uSERSBindingSource. Load fills the table and picks
 * the current row. Both password boxes drive a match icon, and the e-mail box is coloured as it is
 * typed when the check setting is on. Save validates, hashes a changed password and writes every
 * table through the adapter manager. Closing with OK repeats the validation silently and keeps the
 * form open if it fails.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditUser : Form
    {
        Template temp = new Template();
        object user = 0;
        /// <summary>
        /// Last hash this form computed, kept so that a second save does not hash the hash text
        /// already shown in the password box.
        /// </summary>
        string hash;
        public EditUser(object user)
        {
            InitializeComponent();
            this.user = user;
        }

        private void EditUser_Load(object sender, EventArgs e)
        {
            this.uSERSTableAdapter.Fill(this.serviceDataSet.USERS);
            if (user != null)
            {
                // Find looks up the row by USER_ID in the bound view and returns its index, which
                // becomes the current row.
                uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", user);
            }
            else
            {
                // The binding source has no sort, so the appended row is last in the view and
                // MoveLast makes it the row being edited.
                serviceDataSet.USERS.AddUSERSRow(serviceDataSet.USERS.NewUSERSRow());
                uSERSBindingSource.MoveLast();
            }
            // The confirmation starts as the stored password, so a user who keeps it need not retype it.
            txtConfirmPassword.Text = pASSWORDTextBox.Text;
        }

        private void Password_TextChanged(object sender, EventArgs e)
        {
            // Image 0 is "Ok.png" and image 1 is "yesError.png" in imgIcon.
            if (this.txtConfirmPassword.Text == this.pASSWORDTextBox.Text)
                this.butCheck.ImageIndex = 0;
            else
                this.butCheck.ImageIndex = 1;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckUser(true))
                {
                    // Validate and EndEdit push the typed text into the DataRow before it is read
                    // below.
                    Validate();
                    this.uSERSBindingSource.EndEdit();
                    // A new password is stored as its salted hash; a kept one is stored so already.
                    DataRow row = ((DataRowView)this.uSERSBindingSource.Current).Row;
                    // An added row has no Original version, so the Added test must come first.
                    // Reading Original on such a row would throw. Example: an existing row stores
                    // hash H0 and the box still shows H0, so nothing is rehashed.
                    if (pASSWORDTextBox.Text != hash && (row.RowState == DataRowState.Added || pASSWORDTextBox.Text != Convert.ToString(row["PASSWORD", DataRowVersion.Original])))
                    {
                        hash = temp.HashPassword(pASSWORDTextBox.Text);
                        row["PASSWORD"] = hash;
                        // Both boxes get the same hash so that they still match when FormClosing
                        // runs CheckUser again.
                        pASSWORDTextBox.Text = txtConfirmPassword.Text = hash;
                    }
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, для решения возникшей проблемы рекомендуем удалить с вашего компьютера компоненты Microsoft Visual C++ Redistributable всех версий, переустановить Framework версий 4.0 и выше и Sql Server Compact версий 3.5 и выше с официального сайта Microsoft. Если вы попробовали все рекомендуемые варианты - сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Every check runs rather than stopping at the first failure, so all bad fields turn
        /// yellow and all messages are joined. When show is false, the message box is suppressed.
        /// E-mail is checked only when the check setting is on.
        /// </summary>
        private bool CheckUser(bool show)
        {
            Boolean valid = true;
            String msg = "";
            if (this.tITLETextBox.Text == "" || this.lOGINTextBox.Text == "")
            {
                this.tITLETextBox.BackColor = System.Drawing.Color.Yellow;
                this.lOGINTextBox.BackColor = System.Drawing.Color.Yellow;
                valid = false;
                msg += "Поля 'Пользователь' и 'Логин' не могут быть пустыми!\r\n";
            }
            else
            {
                this.tITLETextBox.BackColor = System.Drawing.Color.White;
                this.lOGINTextBox.BackColor = System.Drawing.Color.White;
            }
            if (pASSWORDTextBox.Text == "" || pASSWORDTextBox.Text != txtConfirmPassword.Text)
            {
                pASSWORDTextBox.BackColor = System.Drawing.Color.Yellow;
                txtConfirmPassword.BackColor = System.Drawing.Color.Yellow;
                valid = false;
                msg += "Поля 'Пароль' и 'Повтор пароля' должны совпадать и не могут быть пустыми!\r\n";
            }
            else
            {
                pASSWORDTextBox.BackColor = System.Drawing.Color.White;
                txtConfirmPassword.BackColor = System.Drawing.Color.White;
            }
            if (Properties.Settings.Default.check)
            {
                if (!this.temp.isValidEmail(eMAILTextBox.Text))
                {
                    eMAILTextBox.BackColor = System.Drawing.Color.Yellow;
                    valid = false;
                    msg += "Заполните 'E-Mail' корректно!\r\n";
                }
                else
                {
                    eMAILTextBox.BackColor = System.Drawing.Color.White;
                }
            }
            if (!valid)
                if (show)
                    MessageBox.Show(msg, "Возникли следующие ошибки!");
            return valid;
        }

        /// <summary>
        /// butOk has DialogResult OK and closes the form, so this check is what keeps an invalid
        /// card open. Cancel closes without any check.
        /// </summary>
        private void EditUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                if (!CheckUser(false))
                    e.Cancel = true;
        }

        /// <summary>
        /// Live feedback uses Coral and YellowGreen, while the yellow colour is left for failures
        /// found on save.
        /// </summary>
        private void eMAILTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.check)
            {
                if (!temp.isValidEmail(eMAILTextBox.Text))
                    eMAILTextBox.BackColor = System.Drawing.Color.Coral;
                else
                    eMAILTextBox.BackColor = System.Drawing.Color.YellowGreen;
            }
        }
    }
}
