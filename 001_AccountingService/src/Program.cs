using System;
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
            using (Login login = new Login())
            {
                login.ShowDialog();
            }
        }
    }
}
