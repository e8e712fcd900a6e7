// Stand-in for System.Speech.Synthesis (absent in Mono): SpeechSynthesizer hands the text on to
// espeak-ng when it is installed, and otherwise says nothing. The project only imports this
// namespace; Speak is the one member kept so the namespace has its type.
using System;
using System.Diagnostics;
using System.IO;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer : IDisposable
    {
        public void Speak(string textToSpeak)
        {
            if (string.IsNullOrEmpty(textToSpeak)) return;
            string exe = FindEspeak();
            if (exe == null) return;
            var psi = new ProcessStartInfo(exe, "--stdin") { UseShellExecute = false, RedirectStandardInput = true, CreateNoWindow = true };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Write(textToSpeak);
                p.StandardInput.Close();
                p.WaitForExit();
            }
        }

        private static string FindEspeak()
        {
            foreach (var dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                if (dir.Length == 0) continue;
                string f = Path.Combine(dir, "espeak-ng");
                if (File.Exists(f)) return f;
            }
            return null;
        }

        public void Dispose() { }
    }
}
