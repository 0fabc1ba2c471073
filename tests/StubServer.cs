using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Xunit;

// The tests share one stand-in server and the GUI, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts stubs/ScribdApi (built beside the tests) on a free port with the account
    /// tester/secret, and reads the line it prints for each call.
    /// </summary>
    public class StubServer : IDisposable
    {
        public const String User = "tester", Password = "secret";
        public readonly String Url;
        private readonly Process process;
        private readonly List<String> lines = new List<String>();

        public StubServer()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Url = "http://127.0.0.1:" + port + "/api";

            process = new Process();
            process.StartInfo = new ProcessStartInfo("mono", "ScribdApi.exe " + port + " " + User + " " + Password);
            process.StartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.OutputDataReceived += (sender, e) => { lock (lines) { if (e.Data != null) lines.Add(e.Data); } };
            process.Start();
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && Lines("Scribd API stand-in").Count == 0; i++)
                Thread.Sleep(100);
        }

        /// <summary>
        /// The printed lines that start with prefix, oldest first.
        /// </summary>
        public List<String> Lines(String prefix)
        {
            Thread.Sleep(100);
            lock (lines)
            {
                return lines.Where(line => line.StartsWith(prefix)).ToList();
            }
        }

        /// <summary>
        /// The fields that the last call of method brought.
        /// </summary>
        public NameValueCollection LastFields(String method)
        {
            String line = Lines(method + " ").Last();
            return HttpUtility.ParseQueryString(line.Split(' ')[1]);
        }

        /// <summary>
        /// The download link that the last docs.getDownloadUrl answered.
        /// </summary>
        public String LastDownloadLink()
        {
            String line = Lines("docs.getDownloadUrl ").Last();
            int start = line.IndexOf("<download_link>") + "<download_link>".Length;
            return line.Substring(start, line.IndexOf("</download_link>") - start);
        }

        public void Dispose()
        {
            process.Kill();
        }

        /// <summary>
        /// Runs handle on the first form of type T that opens on this thread, while it is shown.
        /// </summary>
        public static void WhenShown<T>(Action<T> handle) where T : Form
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    Application.Idle -= idle;
                    handle(form);
                }
            };
            Application.Idle += idle;
        }
    }

    [CollectionDefinition("stub")]
    public class StubCollection : ICollectionFixture<StubServer>
    {
    }
}
