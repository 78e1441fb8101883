using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace ActionPanel.Tests
{
    /// <summary>
    /// Starts the SCCM web service stand-in (stubs/SccmWebService, built beside the tests) on a
    /// free loopback port for the tests of the collection, and stops it at the end.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        private readonly Process m_process;

        /// <summary>Base URL of the stand-in, e.g. http://127.0.0.1:41234/sccmmanager/.</summary>
        public string Url { get; }

        /// <summary>The service URL the programs use (the base URL plus Default.asmx).</summary>
        public string ServiceUrl => Url + "Default.asmx";

        public StandInFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = $"http://127.0.0.1:{port}/sccmmanager/";

            // tests/ActionPanel.Tests/bin/<Configuration>/<tfm> -> stubs/SccmWebService/bin/<Configuration>/<tfm>
            var output = new DirectoryInfo(Path.GetDirectoryName(typeof(StandInFixture).Assembly.Location));
            string root = output.Parent.Parent.Parent.Parent.Parent.FullName;
            string exe = Path.Combine(root, "stubs", "SccmWebService", "bin", output.Parent.Name, output.Name, "SccmWebService.exe");
            bool onMono = Type.GetType("Mono.Runtime") != null;

            m_process = Process.Start(new ProcessStartInfo
            {
                FileName = onMono ? "mono" : exe,
                Arguments = onMono ? $"\"{exe}\" {Url}" : Url,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });

            // Its error output (faults it answers) is drained so that it never blocks on a full pipe.
            var errors = new StringBuilder();
            m_process.ErrorDataReceived += (sender, e) => { lock (errors) errors.AppendLine(e.Data); };
            m_process.BeginErrorReadLine();

            // It prints one line once it listens.
            Task<string> started = m_process.StandardOutput.ReadLineAsync();
            if (!started.Wait(TimeSpan.FromSeconds(60)) || started.Result == null)
            {
                Dispose();
                lock (errors)
                    throw new InvalidOperationException("The SCCM web service stand-in did not start: " + errors);
            }
        }

        public void Dispose()
        {
            if (!m_process.HasExited)
                m_process.Kill();
            m_process.WaitForExit();
            m_process.Dispose();
        }
    }

    [CollectionDefinition(Name)]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
        public const string Name = "SCCM web service stand-in";
    }
}
