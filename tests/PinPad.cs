using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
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
            // Lines arrive on another thread. Null Data marks the end of output.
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
            // Polls for up to 2 s, then gives null.
            for (int i = 0; i < 40; i++)
            {
                lock (lineas)
                {
                    // The trailing space keeps a command from matching a longer one that starts
                    // with it. The latest frame wins.
                    string linea = lineas.LastOrDefault(l => l.StartsWith(comando + " "));
                    if (linea != null) return linea;
                }
                Thread.Sleep(50);
            }
            return null;
        }

        [DllImport("libc")]
        private static extern long readlink(string path, byte[] destino, long tamaño);

        private static string Destino(string enlace)
        {
            byte[] destino = new byte[256];
            // readlink writes no terminating zero, so only the returned count of bytes is decoded.
            long n = readlink(enlace, destino, destino.Length);
            return n < 0 ? null : Encoding.ASCII.GetString(destino, 0, (int)n);
        }

        // Whether this process still holds the stand-in's port open.
        public bool Abierto()
        {
            string esclavo = Destino(Puerto);
            // The port is a link to a device, so an open descriptor shows up as a link in
            // /proc/self/fd with the same target.
            return Directory.GetFiles("/proc/self/fd").Any(fd => Destino(fd) == esclavo);
        }

        [DllImport("libc")]
        private static extern int kill(int pid, int señal);

        // Runs a click while the stand-in is stopped (SIGSTOP 19, SIGCONT 18), as a PIN pad that does not
        // answer, and says whether the click came back before the stand-in goes on again, 20 s later.
        public bool SinRespuesta(Action clic)
        {
            kill(proceso.Id, 19);
            Stopwatch reloj = Stopwatch.StartNew();
            using (new Timer(_ => kill(proceso.Id, 18), null, 20000, -1))
                clic();
            kill(proceso.Id, 18);
            // time for the stand-in to answer the frame and drop the reply that the closed port left
            Thread.Sleep(500);
            return reloj.ElapsedMilliseconds < 20000;
        }

        public void Dispose()
        {
            proceso.Kill();
            File.Delete(Puerto);
        }
    }
}
