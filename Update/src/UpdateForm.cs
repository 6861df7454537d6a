/*
 * Updates a fixed set of application files at most once per day, then starts AccINserv.exe. A
 * timer tick compares the first line of a hidden date file beside the executable with today's
 * date. If the date differs or the file is missing, each entry of updateFiles is downloaded in
 * turn into an UPDATE staging folder, each completed download starting the next through the shared
 * fileIndex. After the last one, InstallUpdate copies the staged files over the installed ones and
 * records today's date. Any failure shows a message and disposes the form.
 */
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
        /// <summary>
        /// The base is joined directly with each relative file name, so it must end in a slash: a
        /// base "…/upd/" plus "Reports\\KolIzd.frx" becomes "…/upd/Reports/KolIzd.frx".
        /// </summary>
        private string pathURL = Properties.Settings.Default.updateURL;
        private string pathUPD = (Application.StartupPath + @"\UPDATE\");
        private string pathINS = (Application.StartupPath + @"\");

        /// <summary>
        /// Index into updateFiles of the file being downloaded. It only advances when a download
        /// finishes without error.
        /// </summary>
        private int fileIndex = 0;
        private string[] updateFiles;

        WebClient webClient;

        public UpdateForm()
        {
            InitializeComponent();
        }

        private void UpdateForm_Load(object sender, EventArgs e)
        {
            // Defers the date check by tmr's 1000 ms interval instead of running it inside Load.
            tmr.Enabled = true;
            webClient = new WebClient();
            // Entries are relative local paths with backslashes, and their order is the download
            // order. FileUpdate turns the backslashes into slashes for the URL.
            updateFiles = new string[]{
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
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCompletedCallback);
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressCallback);
            // DownloadFileAsync and File.Copy do not create missing folders, so the staging folder
            // and both Reports subfolders must exist before any "Reports\\" entry is saved or
            // copied.
            DirectoryInfo info = new DirectoryInfo(pathUPD);
            if (!info.Exists) info.Create();
            info = new DirectoryInfo(pathUPD + @"Reports");
            if (!info.Exists) info.Create();
            info = new DirectoryInfo(pathINS + @"Reports");
            if (!info.Exists) info.Create();
        }

        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is refused, so the user cannot stop an update halfway. The code
            // ends the form by calling Dispose instead.
            e.Cancel = true;
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabling the timer first makes the check run only once.
                tmr.Enabled = false;
                bool needUpdate = false;
                DateTime dts = DateTime.Now;    //Текущая дата
                FileInfo dateFile = new FileInfo(Application.StartupPath + "\\sysupdate.sys");
                if (!dateFile.Exists)
                {
                    FileStream f = dateFile.OpenWrite();
                    StreamWriter sw = new StreamWriter(f);
                    // No date yet: InstallUpdate writes it once an update has succeeded.
                    sw.WriteLine();
                    sw.Close();
                    f.Close();
                    dateFile.Refresh(); // Mono keeps the "missing" state read by dateFile.Exists and would throw here
                    dateFile.Attributes = FileAttributes.Hidden;
                    needUpdate = true;
                }
                else
                {
                    StreamReader re = dateFile.OpenText();
                    string s = re.ReadLine();
                    // The short date string depends on the current culture. A freshly written
                    // empty line, an empty file (null) or any earlier day all differ from today
                    // and trigger a download.
                    if (s != dts.ToShortDateString()) needUpdate = true;
                    re.Close();
                }
                if (needUpdate) FileUpdate();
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
                // Any exception from the date check or from starting the program ends up here with
                // this one message.
                MessageBox.Show("Отсутствует подключение к интернету для проверки наличия обновления или сервер обновлений недоступен!");
                Dispose();
            }
        }

        private void FileUpdate()
        {
            try
            {
                Uri res = new Uri(pathURL + updateFiles[fileIndex].Replace("\\", "/"));
                // Only HTTPS, whose server certificate is checked, keeps the files from being
                // changed on the way.
                if (res.Scheme != Uri.UriSchemeHttps) throw new WebException("Обновление загружается только по защищенному протоколу HTTPS!");
                // Returns at once. DownloadFileCompletedCallback carries on the chain, and the
                // file is saved under the same relative name in the staging folder.
                webClient.DownloadFileAsync(res, pathUPD + updateFiles[fileIndex]);
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message, "Ошибка!");
                Dispose();
            }
        }

        private void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
        {
            // Integer division by 1024 truncates, so 1536 bytes shows as 1.
            lbInfo.Text = "Загружается: " +
                            Convert.ToString(e.BytesReceived / 1024) +
                            "Кб. из " +
                            Convert.ToString(e.TotalBytesToReceive / 1024) +
                            "Кб.  Выполнено " +
                            Convert.ToString(e.ProgressPercentage) + "%";
            // The percentage is per file, so the bar restarts for every entry.
            prg.Value = e.ProgressPercentage;
        }

        private void DownloadFileCompletedCallback(object sender, AsyncCompletedEventArgs e)
        {
            if (!e.Cancelled && (e.Error == null))
            {
                // A cancelled or failed download stops the chain without installing anything. The
                // date stays unwritten, so the next start tries again.
                fileIndex++;
                if (fileIndex < updateFiles.Length) FileUpdate();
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
                for (int n = 0; n < updateFiles.Length; n++) {
                    // Each file is overwritten and its staged copy deleted. An exception partway
                    // leaves the earlier files installed and the date unchanged.
                    System.IO.File.Copy(pathUPD + updateFiles[n], pathINS + updateFiles[n], true);
                    System.IO.File.Delete(pathUPD + updateFiles[n]);
                }
                FileInfo dateFile = new FileInfo(Application.StartupPath + "\\sysupdate.sys");
                FileStream f = dateFile.OpenWrite();
                StreamWriter sw = new StreamWriter(f);
                // This is the line tmr_Tick compares with today on the next start.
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
            // Resets the box whenever it changes, so it always stays checked.
            chkObnNal.Checked = true;
        }
    }
}
