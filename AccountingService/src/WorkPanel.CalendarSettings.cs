using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace AccountingService
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Builds a one-hour calendar entry for the selected order and saves it as a task. Any
        /// exception inside is caught and the user is asked whether to send its message and stack
        /// trace to support.
        /// </summary>
        private void sendCalendar_Click(object sender, EventArgs e)
        {
            try
            {
                CalendarItem item;

                if (oRDERBindingSource.Current != null)
                {
                    DataRowView r = (DataRowView)oRDERBindingSource.Current;
                    // Moving these binding sources changes the current organisation, client and
                    // department rows for every control bound to them.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", r["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", r["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", r["PODRAZD_ID"]);
                    DataRowView o = (DataRowView)oRGBindingSource.Current;
                    DataRowView c = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView p = (DataRowView)pODRAZDBindingSource.Current;
                    // The entry starts at DT_CLOSE and ends an hour later, so a close at 14:00
                    // gives 14:00–15:00.
                    item = new CalendarItem(dgTasks, Convert.ToDateTime(r["DT_CLOSE"]), Convert.ToDateTime(r["DT_CLOSE"]).AddHours(1), string.Format("Заказ на сумму: {0}\r\nОрганизация: {1}\r\nЗаказчик: {2}\r\nПодразделение: {3}\r\nКомментарий: {4}", r["SUMMA"], o["TITLE"], c["TITLE"], p["TITLE"], r["COMMENT"]));
                    temp.InsertItem(item, tASKSBindingSource, user);
                    // Writes the new task row to the database.
                    tASKSTableAdapter.Update(serviceDataSet.TASKS);
                    item.Tag =  task;

                }

            }
            catch (Exception ex)
            { if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK) { temp.SendSupport(ex.Message, ex.StackTrace); } }
        }

        /// <summary>
        /// "Настройка": the current user's own settings (name, login, password, e-mail) in
        /// EditUser; the user list is read again when they are saved.
        /// </summary>
        private void настройкаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (EditUser edituser = new EditUser(user))
                {
                    if (edituser.ShowDialog() == DialogResult.OK)
                        this.uSERSTableAdapter.Fill(this.serviceDataSet.USERS);
                }
            }
            catch (Exception ex)
            { if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK) { temp.SendSupport(ex.Message, ex.StackTrace); } }
        }

        /// <summary>
        /// Mono binds a BindingSource to a relation of another relation-bound BindingSource only
        /// when that one has a current row; when the form is built no order has services yet,
        /// so the material and work lines (FK_RASHODPRODUCT_RASHOD, FK_RASHODWORK_RASHOD) are
        /// bound again as soon as a service row is current. On .NET they are bound from the start
        /// (their List is a DataView) and nothing happens here.
        /// </summary>
        private void rASHODBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (!(rASHODBindingSource.List is DataView) || rASHODBindingSource.Count == 0
                || rASHODBindingSource.Position < 0 || rASHODBindingSource.Position >= rASHODBindingSource.Count)
                return;
            // Mono also forgets the DataMember it could not resolve, so the relation is named again.
            if (!(rASHODPRODUCTBindingSource.List is DataView))
            {
                rASHODPRODUCTBindingSource.DataSource = null;
                rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
                rASHODPRODUCTBindingSource.DataSource = rASHODBindingSource;
            }
            if (!(rASHODWORKBindingSource.List is DataView))
            {
                rASHODWORKBindingSource.DataSource = null;
                rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
                rASHODWORKBindingSource.DataSource = rASHODBindingSource;
            }
        }
    }
}
