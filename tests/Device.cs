/*
 * Starts the script with python3 from the repository root, gathers its standard error
 * asynchronously under a lock, and blocks in the constructor until the script reports it is
 * listening, with a 10 second limit; Dispose stops it with SIGTERM.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace MitaRix.Tests
{
    // テスト用: 計測ユニットの代替 (stubs/device/device.py) を pty 上に起動し、受けたコマンドを記録する
    sealed class Device : IDisposable
    {
        public const string PortName = "/dev/ttyUSB9";
        readonly Process process;
        readonly List<string> log = new List<string>();

        public Device(params string[] options)
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until the script is found, so the tests run
            // from any output directory.
            while (!File.Exists(Path.Combine(root, "stubs/device/device.py")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            var info = new ProcessStartInfo("python3", "stubs/device/device.py --port " + PortName + " " + string.Join(" ", options))
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            process = Process.Start(info);
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            process.BeginErrorReadLine();
            var limit = DateTime.Now.AddSeconds(10);
            // Received keeps only ">" and "#" lines and strips their first two characters, so
            // readiness needs such a line whose remaining text starts with listening; each poll
            // also pays Received's 200 ms wait.
            while (!Received.Any(l => l.StartsWith("listening")))
            {
                if (DateTime.Now > limit) throw new TimeoutException("device stand-in did not start");
                Thread.Sleep(20);
            }
        }

        // 代替が受けたコマンド行
        public List<string> Received
        {
            get
            {
                Thread.Sleep(200);   // 代替の出力が届くのを待つ
                // For example, "> set Sample_Interval 45" becomes "set Sample_Interval 45", the
                // form PluginTests matches.
                lock (log) return log.Where(l => l.StartsWith(">") || l.StartsWith("#")).Select(l => l.Substring(2)).ToList();
            }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit();
        }
    }
}
