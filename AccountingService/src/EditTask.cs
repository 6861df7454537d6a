/*
 * Loads the user's tasks and the user list into the form's dataset, then points the task binding
 * at the chosen task or at a new row starting at the next full hour. On an OK close, Save checks
 * the entries, pushes the control values into the row, and writes the dataset through the table
 * adapter manager. It then syncs the e-mail reminder with the stored IMPORT_ID. The RowUpdated
 * handler wired in the constructor runs during that write, so an inserted row carries its database
 * TASK_ID before the reminder step reads it.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace AccountingService
{
    /// <summary>
    /// Edits one calendar task (TASKS) of the user: dates, text, reminder time and e-mail reminder.
    /// taskId null adds a new task. WorkPanel reloads the calendar itself after OK; the e-mail
    /// reminder is passed on to ProgramWS here, because WorkPanel's own RowUpdated handler only
    /// sees the saves made through its own adapter.
    /// </summary>
    public partial class EditTask : Form
    {
        /// <summary>
        /// Shared helper used for the error reports, the e-mail check and the reminder calls.
        /// </summary>
        private Template temp = new Template();
        /// <summary>
        /// task is the TASK_ID to edit, or null for a new task; user is the USER_ID whose tasks are
        /// loaded.
        /// </summary>
        private object task, user;

        public EditTask(object taskId, object user)
        {
            InitializeComponent();
            this.task = taskId;
            this.user = user;
            // Minutes before the start at which the reminder comes (TASKS.ALARM).
            cbxAlarm.DisplayMember = "Value";
            cbxAlarm.ValueMember = "Key";
            // Key is the number of minutes stored in ALARM and Value is the text shown, so picking
            // the 15 entry saves 15.
            cbxAlarm.DataSource = new[] {
                new System.Collections.Generic.KeyValuePair<int, string>(0, "в момент начала"),
                new System.Collections.Generic.KeyValuePair<int, string>(5, "за 5 минут"),
                new System.Collections.Generic.KeyValuePair<int, string>(15, "за 15 минут"),
                new System.Collections.Generic.KeyValuePair<int, string>(30, "за 30 минут"),
                new System.Collections.Generic.KeyValuePair<int, string>(60, "за 1 час"),
                new System.Collections.Generic.KeyValuePair<int, string>(120, "за 2 часа"),
                new System.Collections.Generic.KeyValuePair<int, string>(1440, "за 1 день") };
            // Hooked on this form's own adapter, so it fires for each row that UpdateAll in Save
            // sends through that adapter.
            tASKSTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
        }

        private void EditTask_Load(object sender, EventArgs e)
        {
            try
            {
                uSERSTableAdapter.Fill(serviceDataSet.USERS);
                tASKSTableAdapter.FillUser(serviceDataSet.TASKS, Convert.ToInt32(user));
                // Makes the user row current, so CheckTask reads its EMAIL and ImportTask receives
                // it as the current row.
                uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", user);
                if (task != null)
                    tASKSBindingSource.Position = tASKSBindingSource.Find("TASK_ID", task);
                else
                {
                    DataRow row = serviceDataSet.TASKS.NewRow();
                    // Today's midnight plus the current hour plus one gives the next full hour. At
                    // 14:37 the task runs from 15:00 to 16:00, and at 23:10 AddHours(24) rolls it
                    // to 00:00 the next day.
                    DateTime beg = DateTime.Now.Date.AddHours(DateTime.Now.Hour + 1);
                    row["USER_ID"] = user;
                    row["DATE_BEG"] = beg;
                    row["DATE_END"] = beg.AddHours(1);
                    serviceDataSet.TASKS.Rows.Add(row);
                    tASKSBindingSource.Position = tASKSBindingSource.Find("TASK_ID", row["TASK_ID"]);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckTask()
        {
            string msg = "";
            // Clears the earlier yellow marks first, so only the fields that fail this pass stay
            // highlighted.
            cOMMENTTextBox.BackColor = dATE_ENDDateTimePicker.BackColor = iS_MAILCheckBox.BackColor = System.Drawing.Color.White;
            if (cOMMENTTextBox.Text.Trim() == "")
            {
                cOMMENTTextBox.BackColor = System.Drawing.Color.Yellow;
                msg += "Поле 'Описание' не может быть пустым!\r\n";
            }
            if (dATE_ENDDateTimePicker.Value < dATE_BEGDateTimePicker.Value)
            {
                dATE_ENDDateTimePicker.BackColor = System.Drawing.Color.Yellow;
                msg += "Окончание не может быть раньше начала!\r\n";
            }
            DataRowView rowuser = (DataRowView)uSERSBindingSource.Current;
            // A missing user row fails the same way as a bad address, but only when the e-mail box
            // is ticked.
            if (iS_MAILCheckBox.Checked && (rowuser == null || !temp.isValidEmail(Convert.ToString(rowuser["EMAIL"]))))
            {
                iS_MAILCheckBox.BackColor = System.Drawing.Color.Yellow;
                msg += "Для напоминания по почте укажите корректный 'E-Mail' в настройках пользователя!\r\n";
            }
            if (msg != "")
                MessageBox.Show(msg, "Возникли следующие ошибки!");
            // Returns true only if no check added a message, and all the failures are shown
            // together in one box.
            return msg == "";
        }

        /// <summary>
        /// Saves on OK; called from FormClosing (see EditTemplate.Save for why).
        /// </summary>
        private bool Save()
        {
            try
            {
                if (!CheckTask())
                    return false;
                // Validate and WriteValue push what is on screen into the row even if a control
                // has not committed its value yet. EndEdit then commits the row before UpdateAll
                // writes it.
                Validate();
                foreach (Control c in new Control[] { dATE_BEGDateTimePicker, dATE_ENDDateTimePicker, cOMMENTTextBox, cbxAlarm, iS_MAILCheckBox })
                    c.DataBindings[0].WriteValue();
                tASKSBindingSource.EndEdit();
                DataRowView drv = (DataRowView)tASKSBindingSource.Current;
                DataRow row = drv.Row;
                tableAdapterManager.UpdateAll(serviceDataSet);
                // Reminder by e-mail: ImportTask sends it (again, with the new dates) and gives back
                // its IMPORT_ID; a reminder switched off is removed from the server.
                if (Convert.ToBoolean(row["IS_MAIL"]))
                {
                    // IS_MAIL and TASK_ID are read after UpdateAll, so a new row already holds the
                    // ID that OnRowUpdated set.
                    if (temp.ImportTask(row, (DataRowView)uSERSBindingSource.Current))
                        tASKSTableAdapter.UpdateImport(Convert.ToString(row["IMPORT_ID"]), Convert.ToInt32(row["TASK_ID"]));
                }
                else if (Convert.ToString(row["IMPORT_ID"]) != "")
                {
                    temp.RemoveTask(Convert.ToString(row["IMPORT_ID"]));
                    tASKSTableAdapter.UpdateImport(null, Convert.ToInt32(row["TASK_ID"]));
                }
                return true;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
                // False reaches FormClosing, which cancels the close so the user can correct the
                // entries and retry.
                return false;
            }
        }

        //Получить id новой задачи
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // Only inserts take the ID returned by GetIDTask; updated rows keep their TASK_ID.
            if (e.StatementType == StatementType.Insert) e.Row["TASK_ID"] = tASKSTableAdapter.GetIDTask();
        }

        /// <summary>
        /// Only an OK close saves; any other DialogResult closes without writing.
        /// </summary>
        private void EditTask_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A wrong entry or a failed save keeps the window open.
            if (DialogResult == DialogResult.OK && !Save())
                e.Cancel = true;
        }
    }
}
