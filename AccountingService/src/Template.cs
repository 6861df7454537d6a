/*
 * Collects helpers for the forms of an accounting application. They report errors and demo
 * activation to a web service through ProgramWSClient, and decide whether the program may run from
 * an activation file or from a demo start date kept in the registry. They also hash and check
 * passwords, keep a calendar control in step with a BindingSource of task rows, compute quantities
 * by formula, and correct receipt prices and totals against contract prices in a SQL Server CE
 * database. GetCheckKod fills the info and index fields that CheckProgram later sends to the
 * server, so it has to run first.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Management;
using AccountingService.Services;

namespace AccountingService
{
    class Template
    {
        /// <summary>
        /// Raw machine text built by GetCheckKod: the processor part (or an error message) followed
        /// by the disk part (or an error message). Locals named info in SendSupport and
        /// CheckProgram hide this field; only this.info reaches it.
        /// </summary>
        string info = "";
        /// <summary>
        /// Length of info once the processor part is appended, so info.Substring(0, index_local) is
        /// that part.
        /// </summary>
        int index_local;
        /// <summary>
        /// Length of info once the disk part is appended; the disk part runs from index_local to
        /// index_global.
        /// </summary>
        int index_global;

        /// <summary>
        /// Sends an error report tagged with the application setting. A nonzero reply means the
        /// server rejected it. Any exception, a lost connection included, is turned into a message
        /// box and never reaches the caller.
        /// </summary>
        public void SendSupport(string message, string stacktrace)
        {
            try
            {
                ProgramWSClient client = new ProgramWSClient();
                errorInfo info = new errorInfo();
                info.app = Properties.Settings.Default.application;
                info.message = message;
                info.stacktrace = stacktrace;
                if (client.error(info) != 0)
                {
                    MessageBox.Show("Сервер не смог обработать сообщение!", "Ошибка!");
                }
                // Reached only when client.error returned without throwing.
                client.Close();
            }
            catch
            {
                MessageBox.Show("Ошибка отправки сообщения разработчикам, проверте подключение к интернету!", "Ошибка!");
            }
        }

        /// <summary>
        /// Returns true when the program may run: the activation file holds this machine's code, or
        /// a demo period is running or was just started. Exceptions in those steps are caught
        /// below, and check keeps the value it had when the exception was thrown.
        /// </summary>
        public bool CheckProgram()
        {
            bool check = false;
            // Runs outside the try block, so an exception from it reaches the caller. It also
            // refills info, index_local and index_global, which the demo activation request below
            // sends.
            string kod = GetCheckKod();
            try
            {
                //проверяем файл активации
                FileInfo fileinfo = new FileInfo(Application.StartupPath+"\\activate.key");
                if (fileinfo.Exists)
                {
                    StreamReader str = fileinfo.OpenText();
                    string info = str.ReadToEnd();
                    // The file passes if the code appears anywhere in its text, so one file can
                    // carry the codes of several machines.
                    if (info.IndexOf(kod) != -1)
                    {
                        // Changes only the in-memory setting; nothing in this method saves it.
                        Properties.Settings.Default.activated = true;
                        check = true;
                    }
                    str.Close();
                }

                if (!check)
                {
                    //активируем одноразовый демо период
                    RegistryKey reg = Registry.CurrentUser.CreateSubKey("AppEvents").CreateSubKey("EventLabels").CreateSubKey("AppSettings" + Properties.Settings.Default.application);
                    // The demo start date, stored as the UTF-16 bytes of a date string. A missing
                    // value means no demo was ever started under this user's registry key.
                    object time = reg.GetValue("active" + Properties.Settings.Default.application);
                    object times;
                    TimeSpan span = new TimeSpan();
                    if (time != null)
                    {
                        // activeCount holds the day count recorded at the last successful demo
                        // check.
                        times = reg.GetValue("activeCount");
                        if (times == null)
                        {
                            reg.SetValue("activeCount", 0);
                            times = 0;
                        }
                        // Days since the demo started. For example, a start ten days before today
                        // gives span.Days = 10.
                        span = DateTime.Now.Date - Convert.ToDateTime(Encoding.Unicode.GetString((byte[])time));
                        // The elapsed days must be at least the recorded count. With activeCount
                        // 12, a clock that makes span.Days 5 fails 5 >= 12 and the demo is
                        // reported as expired.
                        if (span.Days >= 0 && span.Days >= Convert.ToInt32(times))
                        {
                            // The demo lasts 30 days, inclusive. On day 30 the start plus 30 still
                            // equals today and passes; on day 31 it fails.
                            if (Convert.ToDateTime(Encoding.Unicode.GetString((byte[])time)).AddDays(30) >= DateTime.Now.Date)
                            {
                                // Records today's count, which raises the lower bound for later
                                // runs.
                                reg.SetValue("activeCount", span.Days);
                                check = true;
                                MessageBox.Show("Срок действия демо-версии истекает " + Convert.ToDateTime(Encoding.Unicode.GetString((byte[])time)).AddDays(30).ToLongDateString() + " для покупки программы перейдите на сайт www.shop.example!", "Внимание!");
                            }
                            else
                            {
                                MessageBox.Show("Срок действия демо-версии истек, для покупки программы перейдите на сайт www.shop.example!", "Внимание!");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Срок действия демо-версии истек, для покупки программы перейдите на сайт www.shop.example!", "Внимание!");
                        }
                    }
                    else
                    {
                        //активируем демо версию
                        using (ActivateDemo dlg = new ActivateDemo())
                        {
                            // Only OK on the dialog sends a request. Cancel leaves check false and
                            // the registry untouched.
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                ProgramWSClient client = new ProgramWSClient();
                                programInfo info = new programInfo();
                                info.app = Properties.Settings.Default.application;
                                info.email = dlg.txtEMail.Text;
                                // this.info is named explicitly because the local programInfo
                                // variable also has the name info.
                                info.info = Encoding.Unicode.GetBytes(this.info);
                                info.index_local = index_local;
                                info.index_global = index_global;
                                // Zero means the server accepted the activation. Only then are the
                                // start date and a zero count written; any other reply writes
                                // nothing.
                                if (client.activate(info) == 0)
                                {
                                    // The date is written with DateTime.ToString and read back
                                    // with Convert.ToDateTime, both in the current culture, so the
                                    // two must agree on the date format.
                                    reg.SetValue("active" + Properties.Settings.Default.application, Encoding.Unicode.GetBytes(DateTime.Now.Date.ToString()));
                                    reg.SetValue("activeCount", 0);
                                    check = true;
                                    MessageBox.Show("Активирована демо-версия программы на 30-ть дней!", "Внимание!");
                                }
                                else
                                {
                                    MessageBox.Show("Ранее уже была активирована демо-версия, для покупки программы перейдите на сайт www.shop.example или сервер активации временно не доступен, попробуйте повторить попытку позже!", "Внимание!");
                                }
                            }
                        }
                    }
                }
            }
            catch {
                // Every exception in the file, registry, parse or service steps ends up here with
                // the internet message.
                MessageBox.Show("Для активации демо-версии программы необходим доступ к интернету, подключите интернет и повторите попытку!", "Внимание!");
            }
            return check;
        }

        //проверка корректности email
        public bool isValidEmail(string email)
        {
            bool valid = true;
            String patternStrict = @"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$";
            Match match = Regex.Match(email, patternStrict, RegexOptions.IgnoreCase);
            if(!match.Success)
                valid = false;
            return valid;
        }

        /// <summary>
        /// The salted hash (PBKDF2) in which a user's password is stored.
        /// </summary>
        public string HashPassword(string password)
        {
            // The result has the form PBKDF2$<Base64 salt>$<Base64 key>, with a 20-byte key from
            // 10000 iterations. A fresh random 16-byte salt on each call means the same password
            // gives a different string every time. CheckPassword must use the same iteration count
            // and key length.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 10000))
                return "PBKDF2$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(kdf.GetBytes(20));
        }

        /// <summary>
        /// Whether password is the one stored; a password stored before hashing is compared as it is.
        /// </summary>
        public bool CheckPassword(string password, string stored)
        {
            // A stored value that does not split into exactly three parts headed by PBKDF2 is
            // treated as plain text and compared directly. A null stored value throws at Split.
            string[] part = stored.Split('$');
            if (part.Length != 3 || part[0] != "PBKDF2") return password == stored;
            // Derives a key again from the stored salt and compares it in Base64 with the stored
            // key. It matches only when the password is the same and the salt, iteration count and
            // length agree with HashPassword.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, Convert.FromBase64String(part[1]), 10000))
                return Convert.ToBase64String(kdf.GetBytes(20)) == part[2];
        }

        //получение кода для проверки
        public string GetCheckKod()
        {
            // Resets info so that repeated calls do not stack old text. Only the first processor
            // and the first disk are read (see the breaks). A failing query appends its exception
            // message instead, so some text is still hashed.
            info = "";
            try
            {
                //уникальный код ПК
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor"))
                {
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        // An indexer value of null adds nothing to the string, and index_local is
                        // then the length before this step.
                        info += queryObj["ProcessorId"];
                        index_local = info.Length;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                info += ex.Message;
                index_local = info.Length;
            }

            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_DiskDrive"))
                {
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        // If this query returns no rows, index_global keeps its earlier value.
                        info += queryObj["SerialNumber"];
                        index_global = info.Length;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                info += ex.Message;
                index_global = info.Length;
            }
            // The code is sha1(sha1(processor part) + md5(application) + sha1(disk part)), a
            // 40-character hex string. For example, info "ABC" after the processor step gives
            // index_local 3; "ABCXY" after the disk step gives index_global 5; the parts are "ABC"
            // and "XY".
            return sha1(sha1(info.Substring(0, index_local)) + md5(Properties.Settings.Default.application) + sha1(info.Substring(index_local, index_global - index_local)));
        }

        /// <summary>
        /// Hashes the UTF-16LE bytes of input and writes each byte as two lowercase hex digits,
        /// giving 40 characters.
        /// </summary>
        string sha1(string input)
        {
            byte[] hash;
            using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
            {
                hash = sha1.ComputeHash(Encoding.Unicode.GetBytes(input));
            }
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.AppendFormat("{0:x2}", b);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same scheme as sha1, but with MD5, giving 32 hex characters.
        /// </summary>
        string md5(string input)
        {
            byte[] hash;
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                hash = md5.ComputeHash(Encoding.Unicode.GetBytes(input));
            }
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.AppendFormat("{0:x2}", b);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Turns the button at index id gold and every other button white. An id outside the array
        /// leaves all of them white. A null id converts to 0 and marks the first button.
        /// </summary>
        public void RefreshButt(Button[] butArray, object id)
        {
            for (int i = 0; i < butArray.Length; i++)
            {
                if (i == Convert.ToInt32(id))
                {
                    butArray[i].BackColor = Color.Gold;
                }
                else
                {
                    butArray[i].BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// сделать дату последним временем дня (23:59:59)
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DateTime GetLastTime(DateTime dt)
        {
            // Keeps the date and drops the time, giving 23:59:59.000. Any time after that within
            // the same second falls later than the result.
            return new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59, 0);
        }

        //расчет товара по формуле
        public decimal GetKolByFormula(object formula, object oldwidth, object oldheight, object newwidth, object newheight, object kol)
        {
            // Formula 1 returns kol unchanged. Formula 2 and any other code scale kol by the ratio
            // of new area to old area. For example, kol 2, old 100x200, new 150x200 gives 2 *
            // 30000 / 20000 = 3. Formula 3 ignores kol and the old size and returns (newwidth +
            // newheight) / 500, so 1000 and 1500 give 5. A null argument converts to 0, so a null
            // formula takes the default branch.
            decimal ret = 0;
            switch (Convert.ToInt32(formula))
            {
                case 1://ед
                    ret = Convert.ToDecimal(kol);
                    break;
                case 2://м2
                    // A zero old width or height returns 0 and avoids dividing by zero.
                    if (Convert.ToDecimal(oldwidth) != 0 && Convert.ToDecimal(oldheight) != 0)
                    {
                        ret = Convert.ToDecimal(kol) * ((Convert.ToDecimal(newwidth) * Convert.ToDecimal(newheight)) / ((Convert.ToDecimal(oldwidth) * Convert.ToDecimal(oldheight))));
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 3://м.п.
                    ret = (Convert.ToDecimal(newwidth) + Convert.ToDecimal(newheight)) / 500;
                    break;
                default:
                    if (Convert.ToDecimal(oldwidth) != 0 && Convert.ToDecimal(oldheight) != 0)
                    {
                        ret = Convert.ToDecimal(kol) * ((Convert.ToDecimal(newwidth) * Convert.ToDecimal(newheight)) / ((Convert.ToDecimal(oldwidth) * Convert.ToDecimal(oldheight))));
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// заполнение календаря
        /// </summary>
        /// <param name="calendar"></param>
        /// <param name="tasks"></param>
        public void LoadItems(System.Windows.Forms.Calendar.Calendar calendar, BindingSource tasks)
        {
            // Rebuilds the calendar from every row that the BindingSource currently exposes.
            // Stepping Position through the rows leaves it on the last row.
            calendar.Items.Clear();
            for (int i = 0; i < tasks.Count; i++)
            {
                tasks.Position = i;
                DataRowView drv = (DataRowView)tasks.Current;
                System.Windows.Forms.Calendar.CalendarItem clndItem = new System.Windows.Forms.Calendar.CalendarItem(calendar, Convert.ToDateTime(drv["DATE_BEG"]), Convert.ToDateTime(drv["DATE_END"]), Convert.ToString(drv["COMMENT"]));
                // TASK_ID in Tag is the key that UpdateItem and DeleteItem pass to Find.
                clndItem.Tag = drv["TASK_ID"];
                calendar.Items.Add(clndItem);
            }
        }

        /// <summary>
        /// добавление записи
        /// </summary>
        /// <param name="item"></param>
        /// <param name="tasks"></param>
        /// <param name="user"></param>
        public void InsertItem(System.Windows.Forms.Calendar.CalendarItem item, BindingSource tasks, object user)
        {
            // AddNew can return null, for example when the list does not allow new rows; then
            // nothing is added. Writing the new row to the database is not done here.
            DataRowView drv = (DataRowView)tasks.AddNew();
            if (drv != null)
            {
                drv["DATE_BEG"] = item.StartDate;
                drv["DATE_END"] = item.EndDate;
                drv["COMMENT"] = item.Text;
                drv["USER_ID"] = user;
                // The new row itself is committed: Mono's BindingSource.AddNew leaves Position on
                // the old current row, so tasks.EndEdit alone would not add it to TASKS.
                drv.EndEdit();
                tasks.EndEdit();
            }
        }

        /// <summary>
        /// обновление записи
        /// </summary>
        /// <param name="item"></param>
        /// <param name="tasks"></param>
        public void UpdateItem(System.Windows.Forms.Calendar.CalendarItem item, BindingSource tasks)
        {
            // An item without a task of its own (Find gives -1) changes no task.
            int position = tasks.Find("TASK_ID", item.Tag);
            // Setting Position is what makes tasks.Current the found row for the edits below.
            tasks.Position = position;
            DataRowView drv = position < 0 ? null : (DataRowView)tasks.Current;
            if (drv != null)
            {
                drv["DATE_BEG"] = item.StartDate;
                drv["DATE_END"] = item.EndDate;
                drv["COMMENT"] = item.Text;
                // Commits the edit to the bound row only; writing to the database happens
                // elsewhere, if at all.
                tasks.EndEdit();
            }
        }

        /// <summary>
        /// удаление записи 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="tasks"></param>
        public void DeleteItem(System.Windows.Forms.Calendar.CalendarItem item, BindingSource tasks)
        {
            // An item without a task of its own (Find gives -1) deletes no task.
            int position = tasks.Find("TASK_ID", item.Tag);
            tasks.Position = position;
            DataRowView drv = position < 0 ? null : (DataRowView)tasks.Current;
            if(drv != null)
            {
                try
                {
                    // A task that carries an IMPORT_ID was sent to the server by ImportTask, so
                    // the server copy is removed first. Failures are swallowed so that the local
                    // row is still removed.
                    if (!Convert.IsDBNull(drv["IMPORT_ID"]))
                    {
                        RemoveTask(Convert.ToString(drv["IMPORT_ID"]));
                    }
                }
                catch { }
                // Removes the row that the Find above made current.
                tasks.RemoveCurrent();
            }
        }

        /// <summary>
        /// получение самого первого задания
        /// </summary>
        /// <param name="tasks"></param>
        /// <param name="info"></param>
        /// <param name="dtBeg"></param>
        public void GetFirstTask(BindingSource tasks, TextBox info, DateTimePicker dtBeg)
        {
            // Clears the text first, so it stays empty when no task is upcoming, and dtBeg then
            // keeps its value.
            info.Text = "";
            // Compares DATE_BEG with the current time written as a string in the current culture.
            // The filter has to parse that string as a date.
            tasks.Filter = "DATE_BEG >= '" + DateTime.Now + "'";
            if (tasks.Current != null)
            {
                // Takes the first row in the list's current sort order. It is the earliest
                // upcoming task only if the list is sorted by DATE_BEG.
                tasks.MoveFirst();
                DataRowView drv = (DataRowView)tasks.Current;
                dtBeg.Value = Convert.ToDateTime(drv["DATE_BEG"]);
                info.Text = Convert.ToString(drv["COMMENT"]);
            }
            // The calendar shares the list: it shows, moves and deletes every task of the user.
            tasks.RemoveFilter();
        }

        /// <summary>
        /// импорт задачи
        /// </summary>
        /// <param name="rowtask"></param>
        /// <param name="rowuser"></param>
        public bool ImportTask(DataRow rowtask, DataRowView rowuser)
        {
            // Sends a task with its owner's name and email to the server. SMS is always off.
            // Returns true only when the server replies 0.
            bool imported = false;
            string id = "";
            try
            {
                ProgramWSClient client = new ProgramWSClient();
                taskInfo info = new taskInfo();
                info.app = Properties.Settings.Default.application;
                info.date_send = Convert.ToDateTime(rowtask["DATE_BEG"]);
                info.fio = Convert.ToString(rowuser["TITLE"]);
                info.email = Convert.ToString(rowuser["EMAIL"]);
                info.message = Convert.ToString(rowtask["COMMENT"]);
                info.alarm = Convert.ToInt32(rowtask["ALARM"]);
                info.ismail = Convert.ToBoolean(rowtask["IS_MAIL"]);
                info.issms = false;
                // The current IMPORT_ID goes with the call by ref, so the server can keep that id
                // or hand back a different one. A DBNull value becomes an empty string.
                id = Convert.ToString(rowtask["IMPORT_ID"]);

                if (client.import(info, ref id) == 0)
                {
                    imported = true;
                }
                // The returned id is written back whatever the reply was. An exception before this
                // point, such as a DBNull ALARM failing to convert, leaves the row unchanged and
                // returns false.
                rowtask["IMPORT_ID"] = id;
                client.Close();
            }
            catch { }
            return imported;
        }

        /// <summary>
        /// удаление задачи
        /// </summary>
        /// <param name="id"></param>
        public void RemoveTask(string id)
        {
            // Asks the server to delete the exported task with this id for this application. Every
            // error is ignored, so the caller cannot tell whether it worked.
            try
            {
                ProgramWSClient client = new ProgramWSClient();
                client.remove(id, Properties.Settings.Default.application);
                client.Close();
            }
            catch { }
        }

        public void updateProgram()
        {
            #region Обновление цены в приходах связанных с договорами
            // Two passes that must run in order. First, receipt lines from a contract whose price
            // differs from the contract product price (both rounded to 2 places) take the contract
            // price and a new line total. Then each contract receipt's SUMMA is set to the sum of
            // its line totals wherever the two differ. The second query reads the totals written
            // by the first pass.
            try
            {
                using (DataTable dt = new DataTable())
                {
                    // SUMMA is KOL times the unrounded contract price, rounded afterwards. For
                    // example, KOL 3 and contract price 12.5 give CEN_NEW 12.50 and SUMMA 37.50.
                    SqlCeDataAdapter da = new SqlCeDataAdapter(@"SELECT pp.PRIHODPRODUCT_ID, pp.KOL, ROUND(pp.CEN, 2) AS CEN_OLD, ROUND(kp.CEN, 2) AS CEN_NEW, ROUND(pp.KOL * kp.CEN, 2) AS SUMMA
                                                                    FROM PRIHODPRODUCT pp
                                                                   INNER JOIN PRIHOD p 
                                                                      ON p.PRIHOD_ID = pp.PRIHOD_ID
                                                                   INNER JOIN KONTRACT k 
                                                                      ON k.KONTRACT_ID = p.KONTRACT_ID
                                                                   INNER JOIN KONTRACTPRODUCT kp 
                                                                      ON kp.KONTRACT_ID = k.KONTRACT_ID
                                                                     AND kp.SVOISTVAPRODUCT_ID = pp.SVOISTVAPRODUCT_ID
                                                                   WHERE ROUND(kp.CEN, 2) <> ROUND(pp.CEN, 2)",
                        Properties.Settings.Default.ServiceConnectionString);
                    da.Fill(dt);

                    //записываем корректную цену в товары приходов
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        #region обновление цены товаров
                        // Each row is updated on its own connection inside its own try, so a
                        // failing row is skipped and the rest still run.
                        using (SqlCeConnection myConn = new SqlCeConnection(Properties.Settings.Default.ServiceConnectionString))
                        {
                            try
                            {
                                myConn.Open();
                                SqlCeCommand myCmd = new SqlCeCommand(@"UPDATE PRIHODPRODUCT 
                                                                             SET KOL = @KOL, CEN = @CEN, SUMMA = @SUMMA
                                                                           WHERE PRIHODPRODUCT_ID = @PRIHODPRODUCT_ID", myConn);
                                myCmd.Parameters.AddWithValue("@PRIHODPRODUCT_ID", dt.Rows[i]["PRIHODPRODUCT_ID"]);
                                // KOL is written back with the value just read; only CEN and SUMMA
                                // change.
                                myCmd.Parameters.AddWithValue("@KOL", dt.Rows[i]["KOL"]);
                                myCmd.Parameters.AddWithValue("@CEN", dt.Rows[i]["CEN_NEW"]);
                                myCmd.Parameters.AddWithValue("@SUMMA", dt.Rows[i]["SUMMA"]);
                                myCmd.ExecuteNonQuery();
                            }
                            catch { }
                            myConn.Close();
                        }
                        #endregion
                    }
                }
                using (DataTable dt = new DataTable())
                {
                    // Only receipts that have a KONTRACT_ID and at least one line are compared. A
                    // receipt with no lines never appears, because of the inner join.
                    SqlCeDataAdapter da = new SqlCeDataAdapter(@"SELECT tmp.PRIHOD_ID, tmp.SUMMA_OLD, tmp.SUMMA_NEW
                                                                    FROM (SELECT p.PRIHOD_ID, (p.SUMMA) AS SUMMA_OLD, SUM(pp.SUMMA) AS SUMMA_NEW
                                                                            FROM PRIHOD p
                                                                           INNER JOIN PRIHODPRODUCT pp 
                                                                              ON p.PRIHOD_ID = pp.PRIHOD_ID
                                                                           WHERE p.KONTRACT_ID IS NOT NULL
                                                                           GROUP BY p.PRIHOD_ID, p.SUMMA) tmp
                                                                   WHERE ROUND(tmp.SUMMA_OLD, 2) <> ROUND(tmp.SUMMA_NEW, 2)",
                        Properties.Settings.Default.ServiceConnectionString);
                    da.Fill(dt);

                    //записываем корректную сумму в приходы
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        #region обновление суммы приходов
                        using (SqlCeConnection myConn = new SqlCeConnection(Properties.Settings.Default.ServiceConnectionString))
                        {
                            try
                            {
                                myConn.Open();
                                SqlCeCommand myCmd = new SqlCeCommand(@"UPDATE PRIHOD 
                                                                             SET SUMMA = @SUMMA
                                                                           WHERE PRIHOD_ID = @PRIHOD_ID", myConn);
                                myCmd.Parameters.AddWithValue("@PRIHOD_ID", dt.Rows[i]["PRIHOD_ID"]);
                                // SUMMA_NEW is the sum of the line totals, including those just
                                // corrected by the first pass.
                                myCmd.Parameters.AddWithValue("@SUMMA", dt.Rows[i]["SUMMA_NEW"]);
                                myCmd.ExecuteNonQuery();
                            }
                            catch { }
                            myConn.Close();
                        }
                        #endregion
                    }
                }
            }
            catch { }
            #endregion
        }
    }
}
