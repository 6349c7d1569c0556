using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Ingenico.Tests
{
    // Starts the PIN pad stand-in, stubs/pinpad.py, on a temporary path with the tests' own card,
    // keeps the lines it prints for the frames it receives, and stops it at the end.
    public class PinPad : IDisposable
    {
        public const string Tarjeta = "4000123456789010=2912";
        public readonly string Puerto = Path.Combine(Path.GetTempPath(), "pinpad-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> lineas = new List<string>();
        private readonly Process proceso;

        public PinPad()
        {
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/pinpad.py"));
            proceso = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + Puerto + "\" \"" + Tarjeta + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            proceso.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lineas) lineas.Add(e.Data); };
            proceso.BeginOutputReadLine();
            for (int i = 0; i < 100 && !File.Exists(Puerto); i++)
                Thread.Sleep(50);
        }

        public void Limpiar()
        {
            lock (lineas) lineas.Clear();
        }

        // The line printed for the last frame of this command, as "CMD DATA IN HEX".
        public string Recibido(string comando)
        {
            for (int i = 0; i < 40; i++)
            {
                lock (lineas)
                {
                    string linea = lineas.LastOrDefault(l => l.StartsWith(comando + " "));
                    if (linea != null) return linea;
                }
                Thread.Sleep(50);
            }
            return null;
        }

        public void Dispose()
        {
            proceso.Kill();
            File.Delete(Puerto);
        }
    }
}
