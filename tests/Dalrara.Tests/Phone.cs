/*
 * Runs the programs the tests exercise as child processes and talks to them over their standard
 * streams and a local port. Build finds the checkout root and each project's output path for the
 * configuration the tests were built in. ShopServer starts the server on a free port, counts the
 * requests it logs and runs SQL through its query endpoint; PhoneCollection makes xUnit share one
 * instance among the phone collection's tests. Phone starts the app host with the server as its
 * HTTP proxy. It then alternates between writing a command and reading the screen the host prints
 * back, which View and Items pick apart.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Dalrara.Tests
{
    /// <summary>
    /// The built programs of this checkout, in the test's own configuration.
    /// </summary>
    static class Build
    {
        public static readonly string Root = FindRoot();
        /// <summary>
        /// The test binaries sit in bin/&lt;configuration&gt;/&lt;framework&gt;, so the parent of
        /// the base directory is named after the configuration, such as Debug.
        /// </summary>
        static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;

        static string FindRoot()
        {
            var directory = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test output until it reaches a directory that holds the solution
            // file.
            while (!File.Exists(Path.Combine(directory.FullName, "Dalrara.sln")))
                directory = directory.Parent;
            return directory.FullName;
        }

        public static string Output(string project, string assembly)
        {
            // The path expects each project to build to net10.0 in the same configuration as the
            // tests.
            return Path.Combine(Root, project, "bin", Configuration, "net10.0", assembly);
        }
    }

    /// <summary>
    /// The shop's replacement server, started once for the phone tests on a free port, over the database
    /// that stubs/db.sh loaded.
    /// </summary>
    public class ShopServer : IDisposable
    {
        readonly Process _process;
        readonly System.Collections.Generic.List<string> _log = new System.Collections.Generic.List<string>();

        public ShopServer()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so the server can take it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _process = Process.Start(new ProcessStartInfo("dotnet", "\"" + Build.Output("stubs/Server", "Server.dll") + "\" --port " + Port)
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // Each stdout line is kept for Requests; the list is locked because the handler runs
            // on another thread.
            _process.OutputDataReceived += (sender, e) => { lock (_log) _log.Add(e.Data); };
            // Standard error is read and thrown away so its pipe cannot fill up and stall the
            // server.
            _process.ErrorDataReceived += (sender, e) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            // Polls every 100 ms until a connection succeeds. After 30 seconds, or once the
            // process has exited, the filter no longer matches and the SocketException ends the
            // constructor.
            var deadline = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                        break;
                }
                catch (SocketException) when (DateTime.Now < deadline && !_process.HasExited)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        public int Port { get; private set; }

        /// <summary>
        /// How many requests the server has logged whose request line holds the text.
        /// </summary>
        public int Requests(string text)
        {
            // Null lines, which the handler receives when the stream ends, are skipped.
            lock (_log)
                return _log.Count(l => l != null && l.Contains("Request starting") && l.Contains(text));
        }

        /// <summary>
        /// Waits, ten seconds at most, until the server has logged that many such requests; no more.
        /// </summary>
        public void AwaitRequests(string text, int count)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            while (Requests(text) < count && DateTime.Now < deadline)
                System.Threading.Thread.Sleep(50);
            // Equal, not at least: a count above the awaited one fails too.
            Assert.Equal(count, Requests(text));
        }

        /// <summary>
        /// Rows of the shop's database, read through the server's query endpoint.
        /// </summary>
        public XElement[] Rows(string sql)
        {
            // The request goes through the server as an HTTP proxy, so the host name in the URL
            // never has to resolve; .Result blocks until the reply arrives.
            using (var client = new HttpClient(new HttpClientHandler { Proxy = new WebProxy("http://127.0.0.1:" + Port), UseProxy = true }))
            {
                var xml = client.GetStringAsync("http://api.shop.example/pheela.xml?query=" + Uri.EscapeDataString(sql)).Result;
                // Each child of the returned XML root is one row, whose own child elements are its
                // fields.
                return XDocument.Parse(xml).Root.Elements().ToArray();
            }
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree.
            _process.Kill(true);
            _process.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit creates one ShopServer for every test class in the phone collection and disposes it
    /// after the last one.
    /// </summary>
    [CollectionDefinition("phone")]
    public class PhoneCollection : ICollectionFixture<ShopServer>
    {
    }

    /// <summary>
    /// The stand-in phone with the app installed, driven as a user drives it: a command, then the screen.
    /// </summary>
    public class Phone : IDisposable
    {
        readonly Process _process;
        readonly BlockingCollection<string> _lines = new BlockingCollection<string>();
        readonly StringBuilder _log = new StringBuilder();
        readonly bool _ownDataDirectory;

        public Phone(ShopServer server, string language = "az_AZ.UTF-8", string dataDirectory = null)
        {
            // Only a directory made here is deleted on Dispose; a directory passed in stays for a
            // later Phone.
            _ownDataDirectory = dataDirectory == null;
            DataDirectory = dataDirectory ?? Path.Combine(Path.GetTempPath(), "dalrara-test-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("dotnet", "\"" + Build.Output("stubs/Phone", "Phone.dll") + "\" \"" + Build.Output("Dalrara.Droid", "Dalrara.Droid.dll") + "\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            // http_proxy sends the app's HTTP traffic to the server, PHONE_DATA points to where it
            // saves its files, and LANG sets its starting locale.
            start.Environment["http_proxy"] = "http://127.0.0.1:" + server.Port;
            start.Environment["PHONE_DATA"] = DataDirectory;
            start.Environment["LANG"] = language;
            _process = Process.Start(start);
            // A null line, which marks the end of output, becomes the screen separator so that
            // Read stops.
            _process.OutputDataReceived += (sender, e) => _lines.Add(e.Data ?? "----");
            _process.ErrorDataReceived += (sender, e) => { lock (_log) _log.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            // The host prints the first screen without any command.
            Screen = Read();
        }

        public string DataDirectory { get; private set; }
        public string Screen { get; private set; }

        string Read()
        {
            var screen = new StringBuilder();
            string line;
            // A screen ends at a ---- line or when no line arrives for 20 seconds. A screen that
            // reports the app stopped fails the test with its text.
            while (_lines.TryTake(out line, TimeSpan.FromSeconds(20)) && line != "----")
                screen.AppendLine(line);
            Assert.False(screen.ToString().Contains("app stopped"), screen.ToString());
            return screen.ToString();
        }

        /// <summary>
        /// One command; the screen after it.
        /// </summary>
        public string Do(string command)
        {
            _process.StandardInput.WriteLine(command);
            return Screen = Read();
        }

        /// <summary>
        /// The command, then the screen until it shows what is awaited, within ten seconds.
        /// </summary>
        public string Until(string command, Func<string, bool> shows)
        {
            Do(command);
            var deadline = DateTime.Now.AddSeconds(10);
            // Polls with wait 50 commands, each of which yields a new screen, and fails after ten
            // seconds with the last screen and the host's error output.
            while (!shows(Screen))
            {
                Assert.True(DateTime.Now < deadline, "Not shown in time:\n" + Screen + "\n" + _log);
                Do("wait 50");
            }
            return Screen;
        }

        public string Until(string command, string text)
        {
            return Until(command, s => s.Contains(text));
        }

        /// <summary>
        /// The screen's line of a view, by its id.
        /// </summary>
        public string View(string id)
        {
            // Lines may end in \r. The match is on the id followed by a space after any indent,
            // and a missing view gives an empty string.
            return Screen.Split('\n').Select(l => l.TrimEnd('\r')).FirstOrDefault(l => l.TrimStart().StartsWith(id + " ")) ?? "";
        }

        /// <summary>
        /// The items that the screen shows under a view: "Name | Price", a spinner's selected one ending in " *".
        /// </summary>
        public string[] Items(string id)
        {
            var lines = Screen.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            var at = lines.FindIndex(l => l.TrimStart().StartsWith(id + " "));
            if (at < 0)
                return new string[0];
            // Items sit two spaces deeper than their view and start with a digit; the number and
            // the space after it are cut off. For example, under '  phones' the line '    0 Name |
            // 35 AZN' gives 'Name | 35 AZN'.
            var indent = new string(' ', lines[at].Length - lines[at].TrimStart().Length + 2);
            return lines.Skip(at + 1).TakeWhile(l => l.StartsWith(indent) && l.Length > indent.Length && char.IsDigit(l[indent.Length]))
                .Select(l => l.Substring(l.IndexOf(' ', indent.Length) + 1)).ToArray();
        }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                // Asks the host to quit, and kills it with its children if it has not exited
                // within five seconds.
                _process.StandardInput.WriteLine("quit");
                if (!_process.WaitForExit(5000))
                    _process.Kill(true);
            }
            if (_ownDataDirectory && Directory.Exists(DataDirectory))
                Directory.Delete(DataDirectory, true);
        }
    }
}
