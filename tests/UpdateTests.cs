using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace AccountingService.Tests
{
    /// <summary>The update server: serves a folder's files over HTTP on 127.0.0.1 (404 for a missing one)
    /// and records the paths asked for.</summary>
    sealed class FileServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string root;
        public readonly List<string> Requests = new List<string>();
        public readonly string Url;

        public FileServer(string root)
        {
            this.root = root;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/update/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); }
                catch { return; }
                string path = Uri.UnescapeDataString(c.Request.Url.AbsolutePath).Substring("/update/".Length);
                lock (Requests) Requests.Add(path);
                string file = Path.Combine(root, path);
                if (File.Exists(file))
                {
                    byte[] bytes = File.ReadAllBytes(file);
                    c.Response.ContentLength64 = bytes.Length;
                    c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                else c.Response.StatusCode = 404;
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>Update runs as its own process from a temporary install folder (Application.StartupPath),
    /// started through tests/StandIn, which answers its message boxes; the program it starts is StandIn too.</summary>
    public class UpdateTests : IDisposable
    {
        readonly List<string> dirs = new List<string>();

        public void Dispose()
        {
            foreach (string dir in dirs) Directory.Delete(dir, true);
        }

        /// <summary>What an update consists of: the program, Reports.dll and the report templates.</summary>
        static readonly string[] Files = new[] { "AccINserv.exe", "Reports.dll" }.Concat(("JurnalVed KolIzd Kontract NaklDate NaklDateSum NaklDay " +
            "NaklDetail NaklGif NaklGifOrder NaklGifWork OborotVed SaldoVed SostavOrders TehKarta VedDate VedDay VedDetail VedNakl VolumeClient " +
            "VolumeMaket VolumePodrazd").Split(' ').Select(n => "Reports/" + n + ".frx")).OrderBy(f => f, StringComparer.Ordinal).ToArray();

        static readonly string Here = Path.GetDirectoryName(typeof(UpdateTests).Assembly.Location);

        string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "acc-update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            dirs.Add(dir);
            return dir;
        }

        /// <summary>The server's folder with every file but the missing one; its program records its start.</summary>
        string ServerFiles(string missing = null)
        {
            string dir = NewDir();
            foreach (string f in Files.Where(f => f != missing))
            {
                string path = Path.Combine(dir, f);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (f == "AccINserv.exe") File.Copy(Path.Combine(Here, "StandIn.exe"), path);
                else File.WriteAllText(path, "new " + f);
            }
            return dir;
        }

        /// <summary>An install folder with Update.exe, what it needs, and Update.exe.config pointing at url.</summary>
        string InstallFolder(string url)
        {
            string dir = NewDir();
            foreach (string f in Directory.GetFiles(Here, "System.*.dll").Concat(new[] { Path.Combine(Here, "Update.exe") }))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            File.Copy(Path.Combine(Here, "StandIn.exe"), Path.Combine(dir, "RunUpdate.exe"));
            string config = Regex.Replace(File.ReadAllText(Path.Combine(Here, "Update.exe.config")),
                "(name=\"updateURL\"[^>]*>\\s*<value>)[^<]*", "${1}" + url);
            Assert.Contains(url, config);
            File.WriteAllText(Path.Combine(dir, "Update.exe.config"), config);
            return dir;
        }

        /// <summary>Runs Update in dir until it ends; returns the texts of the message boxes it showed.</summary>
        static string[] RunUpdate(string dir)
        {
            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "RunUpdate.exe") + "\"") { UseShellExecute = false, WorkingDirectory = dir }))
            {
                if (!p.WaitForExit(60000))
                {
                    p.Kill();
                    Assert.Fail("Update did not end");
                }
            }
            string log = Path.Combine(dir, "messages.txt");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        /// <summary>Whether the program in dir was started (it may still be starting: waits up to 10 s).</summary>
        static bool ProgramStarted(string dir)
        {
            string marker = Path.Combine(dir, "started");
            for (int i = 0; i < 100 && !File.Exists(marker); i++) Thread.Sleep(100);
            return File.Exists(marker);
        }

        [Fact]
        public void UpdateInstallsEveryFileAndStartsTheProgramThenTheSameDayOnlyStartsIt()
        {
            string files = ServerFiles();
            using (FileServer server = new FileServer(files))
            {
                string app = InstallFolder(server.Url);
                Assert.Empty(RunUpdate(app));
                Assert.Equal(Files, server.Requests.OrderBy(f => f, StringComparer.Ordinal));
                foreach (string f in Files)
                {
                    Assert.Equal(File.ReadAllBytes(Path.Combine(files, f)), File.ReadAllBytes(Path.Combine(app, f)));
                    Assert.False(File.Exists(Path.Combine(app, "UPDATE", f)));
                }
                Assert.Equal(DateTime.Now.ToShortDateString(), File.ReadAllLines(Path.Combine(app, "sysupdate.sys"))[0]);
                Assert.True(ProgramStarted(app));

                File.Delete(Path.Combine(app, "started"));
                Assert.Empty(RunUpdate(app));
                Assert.True(ProgramStarted(app));
                Assert.Equal(Files.Length, server.Requests.Count);
            }
        }

        [Fact]
        public void AFileMissingOnTheServerEndsInTheDownloadErrorAndNothingIsInstalled()
        {
            using (FileServer server = new FileServer(ServerFiles("Reports/KolIzd.frx")))
            {
                string app = InstallFolder(server.Url);
                string stamp = Path.Combine(app, "sysupdate.sys");
                File.WriteAllText(stamp, "01.01.2000\n");
                Assert.Equal(new[] { "Ошибка загрузки обновления. Возможная причина: подключение к интернету отсутствует." }, RunUpdate(app));
                Assert.Contains("Reports/KolIzd.frx", server.Requests);
                Assert.False(File.Exists(Path.Combine(app, "Reports.dll")));
                Assert.False(File.Exists(Path.Combine(app, "AccINserv.exe")));
                // The day is not marked as updated, so the next start tries again.
                Assert.Equal("01.01.2000", File.ReadAllLines(stamp)[0]);
            }
        }
    }
}
