// Stands in for the program-registry web service (Services.IProgramWS: licence activation, error
// reports, task reminders). A WCF ServiceHost with basicHttpBinding, built from the program's own
// contract and data-contract files. activate always refuses; error, import and remove are logged.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using AccountingService.Services;

namespace ProgramWS
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
        ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ProgramWSService : IProgramWS
    {
        static readonly object sync = new object();
        readonly Dictionary<string, taskInfo> tasks = new Dictionary<string, taskInfo>();

        /// <summary>Log file: PROGRAMWS_LOG, else ProgramWS.log beside the exe.</summary>
        public static string LogPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("PROGRAMWS_LOG");
                return string.IsNullOrEmpty(p) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgramWS.log") : p;
            }
        }

        static string Esc(object v)
        {
            return Convert.ToString(v).Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        public static void Log(string op, params object[] pairs)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + op;
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                line += " " + pairs[i] + "=" + Esc(pairs[i + 1]);
            lock (sync)
            {
                try { Console.WriteLine(line); Console.Out.Flush(); } catch { }
                try { File.AppendAllText(LogPath, line + Environment.NewLine); }
                catch (Exception ex) { Console.Error.WriteLine("log: " + ex.Message); }
            }
        }

        public int activate(programInfo request)
        {
            // A licence server: no key is ever handed out here.
            Log("activate", "app", request == null ? null : request.app, "email", request == null ? null : request.email, "result", "refused");
            return 1;
        }

        public int error(errorInfo request)
        {
            if (request == null) return 1;
            Log("error", "app", request.app, "message", request.message, "stacktrace", request.stacktrace);
            return 0;
        }

        public int import(taskInfo request, ref string id)
        {
            if (request == null) return 1;
            lock (sync)
            {
                if (string.IsNullOrEmpty(id)) id = Guid.NewGuid().ToString("N");
                tasks[id] = request;
            }
            Log("import", "id", id, "app", request.app, "date_send", request.date_send.ToString("s"), "fio", request.fio,
                "email", request.email, "alarm", request.alarm, "ismail", request.ismail, "issms", request.issms, "message", request.message);
            return 0;
        }

        public int remove(string id, string app)
        {
            bool found;
            lock (sync) found = id != null && tasks.Remove(id);
            Log("remove", "id", id, "app", app, "found", found);
            return 0;
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/ProgramWS";
            var host = new ServiceHost(new ProgramWSService(), new Uri(address));
            host.AddServiceEndpoint(typeof(IProgramWS), new BasicHttpBinding(), "");
            try { host.Open(); }
            catch (Exception ex)
            {
                Console.Error.WriteLine("ProgramWS: cannot listen on " + address + ": " + ex.Message);
                return 2;
            }
            Console.WriteLine("ProgramWS ready on " + address + " (log: " + ProgramWSService.LogPath + ")");
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
