using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using System.IO;

namespace Update
{
    public partial class UpdateForm : Form
    {
        private string pathURL = Properties.Settings.Default.updateURL;
        private string pathUPD = (Application.StartupPath + @"\UPDATE\");
        private string pathINS = (Application.StartupPath + @"\");

        private int files = 0;
        private string[] ar;

        WebClient down;

        public UpdateForm()
        {
            InitializeComponent();
        }

        private void UpdateForm_Load(object sender, EventArgs e)
        {
            tmr.Enabled = true;
            down = new WebClient();
            ar = new string[]{
"AccINserv.exe",
"Reports.dll",
"Reports\\JurnalVed.frx",
"Reports\\KolIzd.frx",
"Reports\\Kontract.frx",
"Reports\\NaklDate.frx",
"Reports\\NaklDateSum.frx",
"Reports\\NaklDay.frx",
"Reports\\NaklDetail.frx",
"Reports\\NaklGif.frx",
"Reports\\NaklGifOrder.frx",
"Reports\\NaklGifWork.frx",
"Reports\\OborotVed.frx",
"Reports\\SaldoVed.frx",
"Reports\\SostavOrders.frx",
"Reports\\TehKarta.frx",
"Reports\\VedDate.frx",
"Reports\\VedDay.frx",
"Reports\\VedDetail.frx",
"Reports\\VedNakl.frx",
"Reports\\VolumeClient.frx",
"Reports\\VolumeMaket.frx",
"Reports\\VolumePodrazd.frx"};
            down.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCompletedNow);
            down.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressCallback);
            DirectoryInfo info = new DirectoryInfo(pathUPD);
            if (!info.Exists) info.Create();
            info = new DirectoryInfo(pathUPD + @"Reports");
            if (!info.Exists) info.Create();
            info = new DirectoryInfo(pathINS + @"Reports");
            if (!info.Exists) info.Create();
        }

        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            try
            {
                tmr.Enabled = false;
                bool flg = false;
                DateTime dts = DateTime.Now;    //Текущая дата
                FileInfo i = new FileInfo(Application.StartupPath + "\\sysupdate.sys");
                if (!i.Exists)
                {
                    FileStream f = i.OpenWrite();
                    StreamWriter sw = new StreamWriter(f);
                    // No date yet: InstallUpdate writes it once an update has succeeded.
                    sw.WriteLine();
                    sw.Close();
                    f.Close();
                    i.Refresh(); // Mono keeps the "missing" state read by i.Exists and would throw here
                    i.Attributes = FileAttributes.Hidden;
                    flg = true;
                }
                else
                {
                    StreamReader re = i.OpenText();
                    string s = re.ReadLine();
                    if (s != dts.ToShortDateString()) flg = true;
                    re.Close();
                }
                if (flg) FileUpdate();
                else
                {
                    Process p = new Process();
                    p.StartInfo.FileName = Path.Combine(Application.StartupPath, "AccINserv.exe");
                    p.Start();
                    Dispose();
                }
            }
            catch
            {
                MessageBox.Show("Отсутствует подключение к интернету для проверки наличия обновления или сервер обновлений недоступен!");
                Dispose();
            }
        }

        private void FileUpdate()
        {
            try
            {
                Uri res = new Uri(pathURL + ar[files].Replace("\\", "/"));
                // Only HTTPS, whose server certificate is checked, keeps the files from being
                // changed on the way.
                if (res.Scheme != Uri.UriSchemeHttps) throw new WebException("Обновление загружается только по защищенному протоколу HTTPS!");
                down.DownloadFileAsync(res, pathUPD + ar[files]);
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message, "Ошибка!");
                Dispose();
            }
        }

        private void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
        {
            lbInfo.Text = "Загружается: " +
                            Convert.ToString(e.BytesReceived / 1024) +
                            "Кб. из " +
                            Convert.ToString(e.TotalBytesToReceive / 1024) +
                            "Кб.  Выполнено " +
                            Convert.ToString(e.ProgressPercentage) + "%";
            prg.Value = e.ProgressPercentage;
        }

        private void DownloadFileCompletedNow(object sender, AsyncCompletedEventArgs e)
        {
            if (!e.Cancelled && (e.Error == null))
            {
                files++;
                if (files < ar.Length) FileUpdate();
                else InstallUpdate();
            }
            else
            {
                MessageBox.Show("Ошибка загрузки обновления. Возможная причина: подключение к интернету отсутствует.");
                Dispose();
            }
        }

        private void InstallUpdate()
        {
            try
            {
                DateTime dts = DateTime.Now;    //Текущая дата
                for (int n = 0; n < ar.Length; n++) {
                    System.IO.File.Copy(pathUPD + ar[n], pathINS + ar[n], true);
                    System.IO.File.Delete(pathUPD + ar[n]);
                }
                FileInfo i = new FileInfo(Application.StartupPath + "\\sysupdate.sys");
                FileStream f = i.OpenWrite();
                StreamWriter sw = new StreamWriter(f);
                sw.WriteLine(dts.ToShortDateString());
                sw.Close();
                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(Application.StartupPath, "AccINserv.exe");
                p.Start();
                Dispose();
            }
            catch
            {
                MessageBox.Show("Ошибка установки обновления!");
                Dispose();
            }
        }

        private void chkObnNal_CheckedChanged(object sender, EventArgs e)
        {
            chkObnNal.Checked = true;
        }
    }
}
