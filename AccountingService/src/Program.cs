using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AccountingService
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Template temp = new Template();
            if (!temp.CheckProgram())
                return;
            temp.updateProgram();
            // The login sets Properties.Settings.Default.user, which WorkPanel reads when it is
            // created; WorkPanel's DialogResult says how it was left: OK = change user (log in
            // again), Retry = update the program, anything else = exit.
            while (true)
            {
                using (Login login = new Login())
                {
                    if (login.ShowDialog() != DialogResult.OK)
                        return;
                }
                DialogResult result;
                using (WorkPanel wp = new WorkPanel())
                {
                    result = wp.ShowDialog();
                }
                if (result == DialogResult.OK)
                    continue;
                if (result == DialogResult.Retry)
                    StartUpdate();
                return;
            }
        }

        /// <summary>
        /// Starts Update.exe beside the program; it downloads the new version and starts the
        /// program again, so this one ends.
        /// </summary>
        static void StartUpdate()
        {
            string update = Path.Combine(Application.StartupPath, "Update.exe");
            try
            {
                Process.Start(new ProcessStartInfo(update) { WorkingDirectory = Application.StartupPath, UseShellExecute = false });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Не удалось запустить обновление программы:\r\n" + update + "\r\n" + ex.Message, "Внимание!");
            }
        }
    }
}
