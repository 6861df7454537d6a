/*
 * Runs the updater end to end against a local server. FileServer starts a Python server on a free
 * loopback port; it serves a folder and logs each requested path. UpdateTests builds a server
 * folder of new files and an install folder whose Update.exe.config points at that server. It then
 * runs Update under Mono through StandIn and checks the message boxes, the files copied, the date
 * stamp and whether the program was started. Every temporary folder is kept in dirs and deleted on
 * Dispose.
 */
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
    /// <summary>The update server: serves a folder's files on 127.0.0.1 (404 for a missing one), over HTTPS
    /// with a certificate of its own unless told otherwise, and records the paths asked for. Trust is a
    /// configuration folder (XDG_CONFIG_HOME) in whose Mono store that certificate is trusted.</summary>
    sealed class FileServer : IDisposable
    {
        /// <summary>
        /// The server strips "/update/" from the decoded path and writes the rest to the log before
        /// looking the file up, so requests for missing files are recorded too; those get 404.
        /// Given two extra arguments, the certificate and the key, it wraps its socket in TLS.
        /// Without them it serves plain HTTP.
        /// </summary>
        const string Script = @"
import http.server, os, ssl, sys, urllib.parse
root, port, log, cert = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4:]
class H(http.server.BaseHTTPRequestHandler):
    def log_message(self, *args): pass
    def do_GET(self):
        path = urllib.parse.unquote(self.path)[len('/update/'):]
        with open(log, 'a') as f: f.write(path + '\n')
        file = os.path.join(root, path)
        if not os.path.isfile(file): return self.send_error(404)
        data = open(file, 'rb').read()
        self.send_response(200); self.send_header('Content-Length', str(len(data))); self.end_headers(); self.wfile.write(data)
s = http.server.HTTPServer(('127.0.0.1', port), H)
if cert:
    c = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER); c.load_cert_chain(*cert); s.socket = c.wrap_socket(s.socket, server_side=True)
s.serve_forever()";

        /// <summary>
        /// Static, so the certificate, the key, the trust folder and the script are made on the
        /// first construction only and reused by every later server.
        /// </summary>
        static string trust, certificate, key;
        readonly Process server;
        /// <summary>
        /// Requests reads this file afresh on each access, so it lists every request made so far.
        /// </summary>
        readonly string log = Path.GetTempFileName();
        public readonly string Url;
        public static string Trust { get { return trust; } }

        public List<string> Requests
        {
            get { return File.ReadAllLines(log).ToList(); }
        }

        public FileServer(string root, bool https = true)
        {
            if (trust == null)
            {
                string dir = Path.Combine(Path.GetTempPath(), "acc-update-tls-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                certificate = Path.Combine(dir, "cert.pem");
                key = Path.Combine(dir, "key.pem");
                Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 -keyout \"" + key + "\" -out \"" + certificate + "\"");
                string store = Path.Combine(dir, ".mono", "new-certs", "Trust");
                Directory.CreateDirectory(store);
                // The certificate is placed in the Mono Trust store under its OpenSSL subject hash
                // plus ".0". Processes started with XDG_CONFIG_HOME set to this folder read that
                // store.
                File.Copy(certificate, Path.Combine(store, Run("openssl", "x509 -noout -subject_hash -in \"" + certificate + "\"").Trim() + ".0"));
                File.WriteAllText(Path.Combine(dir, "server.py"), Script);
                trust = dir;
            }
            // Binding to port 0 lets the system choose a free port. The port is read, then
            // released for the server to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = (https ? "https" : "http") + "://127.0.0.1:" + port + "/update/";
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(trust, "server.py") + "\" \"" + root + "\" " + port + " \"" + log + "\"" +
                (https ? " \"" + certificate + "\" \"" + key + "\"" : "")) { UseShellExecute = false };
            server = Process.Start(info);
            // Waits until the server accepts a connection, trying up to 100 times with 100 ms
            // between tries, about 10 s in all. After the last try the constructor returns without
            // an error.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        static string Run(string file, string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        public void Dispose()
        {
            // Waits for the killed server to exit, so nothing is still writing the log when it is
            // deleted.
            server.Kill();
            server.WaitForExit();
            File.Delete(log);
        }
    }

    /// <summary>Update runs as its own process from a temporary install folder (Application.StartupPath),
    /// started through tests/StandIn, which answers its message boxes; the program it starts is StandIn too.</summary>
    public class UpdateTests : IDisposable
    {
        /// <summary>
        /// Every folder made by NewDir. Dispose, which xUnit calls after each test, removes them
        /// recursively.
        /// </summary>
        readonly List<string> dirs = new List<string>();

        public void Dispose()
        {
            foreach (string dir in dirs) Directory.Delete(dir, true);
        }

        /// <summary>What an update consists of: the program, Reports.dll and the report templates.</summary>
        static readonly string[] Files = new[] { "AccINserv.exe", "Reports.dll" }.Concat(("JurnalVed KolIzd Kontract NaklDate NaklDateSum NaklDay " +
            "NaklDetail NaklGif NaklGifOrder NaklGifWork OborotVed SaldoVed SostavOrders TehKarta VedDate VedDay VedDetail VedNakl VolumeClient " +
            "VolumeMaket VolumePodrazd").Split(' ').Select(n => "Reports/" + n + ".frx")).OrderBy(f => f, StringComparer.Ordinal).ToArray();

        /// <summary>
        /// The test assembly's folder, which supplies StandIn.exe, Update.exe, its configuration
        /// and the System.*.dll files.
        /// </summary>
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
            // Leaving the missing name out makes the server answer 404 for it. The program is a
            // copy of StandIn, which writes "started" when run under that name. Every other file
            // holds "new " plus its path, so an installed copy can be compared byte for byte.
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
            // StandIn under the name RunUpdate.exe runs Update from this folder instead of acting
            // as the program.
            File.Copy(Path.Combine(Here, "StandIn.exe"), Path.Combine(dir, "RunUpdate.exe"));
            // Only the value inside the updateURL setting is replaced. The assertion after it
            // fails at once if the pattern no longer matches the configuration.
            string config = Regex.Replace(File.ReadAllText(Path.Combine(Here, "Update.exe.config")),
                "(name=\"updateURL\"[^>]*>\\s*<value>)[^<]*", "${1}" + url);
            Assert.Contains(url, config);
            File.WriteAllText(Path.Combine(dir, "Update.exe.config"), config);
            return dir;
        }

        /// <summary>Runs Update in dir until it ends; returns the texts of the message boxes it showed.</summary>
        static string[] RunUpdate(string dir)
        {
            // WorkingDirectory is the install folder. XDG_CONFIG_HOME points Mono at the trust
            // folder made by the first FileServer, so HTTPS to the local server is accepted.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "RunUpdate.exe") + "\"") { UseShellExecute = false, WorkingDirectory = dir };
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = FileServer.Trust;
            using (Process p = Process.Start(info))
            {
                // A run longer than 60 s is killed and fails the test. A run that shows no message
                // box leaves no messages.txt and yields an empty array.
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
            // Update can end before the program it started has written its marker, so this polls
            // up to 100 times, 100 ms apart.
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
                // Each file must be requested exactly once; sorting both sides ordinally makes the
                // request order irrelevant. Nothing may remain under UPDATE, and the first line of
                // sysupdate.sys must be today's short date.
                Assert.Equal(Files, server.Requests.OrderBy(f => f, StringComparer.Ordinal));
                foreach (string f in Files)
                {
                    Assert.Equal(File.ReadAllBytes(Path.Combine(files, f)), File.ReadAllBytes(Path.Combine(app, f)));
                    Assert.False(File.Exists(Path.Combine(app, "UPDATE", f)));
                }
                Assert.Equal(DateTime.Now.ToShortDateString(), File.ReadAllLines(Path.Combine(app, "sysupdate.sys"))[0]);
                Assert.True(ProgramStarted(app));

                // The second run on the same day must start the program again without any new
                // request: the request count stays at Files.Length.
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
                // An old date in the stamp makes this run an updating one. The stamp must still
                // hold that date afterwards.
                File.WriteAllText(stamp, "01.01.2000\n");
                Assert.Equal(new[] { "Ошибка загрузки обновления. Возможная причина: подключение к интернету отсутствует." }, RunUpdate(app));
                Assert.Contains("Reports/KolIzd.frx", server.Requests);
                // Neither the library nor the program is installed, although the server had both.
                Assert.False(File.Exists(Path.Combine(app, "Reports.dll")));
                Assert.False(File.Exists(Path.Combine(app, "AccINserv.exe")));
                // The day is not marked as updated, so the next start tries again.
                Assert.Equal("01.01.2000", File.ReadAllLines(stamp)[0]);
            }
        }

        [Fact]
        public void AnUpdateAddressWithoutHttpsIsRefusedAndNothingIsDownloaded()
        {
            using (FileServer server = new FileServer(ServerFiles(), false))
            {
                string app = InstallFolder(server.Url);
                // With a plain http URL, only the HTTPS message is shown. No request is made,
                // nothing is installed and the program is not started.
                Assert.Equal(new[] { "Обновление загружается только по защищенному протоколу HTTPS!" }, RunUpdate(app));
                Assert.Empty(server.Requests);
                Assert.False(File.Exists(Path.Combine(app, "AccINserv.exe")));
                Assert.False(ProgramStarted(app));
            }
        }
    }
}
