// Stand-ins for the update tests, told apart by the file name they are started under.
// As AccINserv.exe (the program that Update starts) it writes "started" beside itself.
// Under any other name it runs Update.exe from its own folder, so that Application.StartupPath is
// that folder, with Update.exe.config as its configuration (copied over its own), and answers each message box that opens by
// appending its text to messages.txt beside itself and closing it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

static class StandIn
{
    [STAThread]
    static void Main()
    {
        string exe = Assembly.GetEntryAssembly().Location, dir = Path.GetDirectoryName(exe);
        if (Path.GetFileName(exe) == "AccINserv.exe")
        {
            File.WriteAllText(Path.Combine(dir, "started"), "");
            return;
        }
        // Mono reads the configuration of the started exe only, on first use: take Update's.
        File.Copy(Path.Combine(dir, "Update.exe.config"), exe + ".config", true);
        Assembly update = Assembly.LoadFrom(Path.Combine(dir, "Update.exe"));
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form f in new List<Form>(EnumerateForms()))
            {
                if (!f.Visible || f.GetType().Assembly == update) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                File.AppendAllText(Path.Combine(dir, "messages.txt"), (text == null ? f.Text : text.GetValue(f)) + "\n");
                f.Close();
            }
        };
        timer.Start();
        update.EntryPoint.Invoke(null, null);
        Environment.Exit(0);
    }

    static IEnumerable<Form> EnumerateForms()
    {
        foreach (Form f in Application.OpenForms) yield return f;
    }
}
