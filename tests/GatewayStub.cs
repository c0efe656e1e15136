/*
 * Runs the Python gateway stub script as a child process bound to one loopback address and the
 * fixed Port, so tests can log in, read status and watch arp changes there. The constructor
 * returns only after the script's first output line starts with "listening", and Dispose ends the
 * process.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace NrGw.Tests
{
    /// <summary>
    /// Starts one gateway stand-in (stubs/gateway/nrgw_stub.py) on a loopback address for a test
    /// and stops it afterwards.
    /// </summary>
    public sealed class GatewayStub : IDisposable
    {
        public const int Port = 58729;
        private readonly Process process;

        public string Ip { get; }

        /// <summary>
        /// Options are joined with spaces after the address and port, so each option and each value
        /// must be passed as a separate argument.
        /// </summary>
        public GatewayStub(string ip, params string[] options)
        {
            Ip = ip;
            string script = Path.Combine(RepoRoot, "stubs", "gateway", "nrgw_stub.py");
            var info = new ProcessStartInfo("/usr/bin/python3", string.Format("\"{0}\" --ip {1} --port {2} {3}", script, ip, Port, string.Join(" ", options)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(info);
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening"))
            {
                throw new InvalidOperationException("gateway stand-in did not start at " + ip);
            }
        }

        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Walks up from the test binaries' folder to the first ancestor that holds a stubs
                // folder.
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                {
                    dir = dir.Parent;
                }
                return dir.FullName;
            }
        }

        public void Dispose()
        {
            // SIGTERM lets the stand-in take itself off the arp list.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }
    }
}
