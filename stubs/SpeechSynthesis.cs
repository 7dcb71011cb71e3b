// Stand-in for System.Speech.Synthesis, which Mono does not have. It has only the members that
// Debug_MainClasses.RunTTS uses and hands the text to Debian's espeak-ng: the amplitude is the
// volume, the words per minute follow the rate (rate 0 is 220 words a minute, each step 22).
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public enum SynthesizerState
    {
        Ready,
        Speaking,
        Paused
    }

    public class Prompt
    {
        internal Process Process;
    }

    public class SpeechSynthesizer : IDisposable
    {
        private Prompt Current;

        /// <summary>0 to 100.</summary>
        public int Volume { get; set; } = 100;

        /// <summary>-10 to 10.</summary>
        public int Rate { get; set; }

        public SynthesizerState State
        {
            get
            {
                Prompt prompt = Current;
                return prompt != null && !prompt.Process.HasExited ? SynthesizerState.Speaking : SynthesizerState.Ready;
            }
        }

        public Prompt SpeakAsync(string textToSpeak)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng");
            info.Arguments = "-a " + Volume + " -s " + (Rate + 10) * 22 + " \"" + textToSpeak.Replace("\"", "\\\"") + "\"";
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            Prompt prompt = new Prompt { Process = Process.Start(info) };
            prompt.Process.ErrorDataReceived += (sender, e) => { };
            prompt.Process.BeginErrorReadLine();
            Current = prompt;
            return prompt;
        }

        public void SpeakAsyncCancel(Prompt prompt)
        {
            if (!prompt.Process.HasExited)
            {
                prompt.Process.Kill();
            }
        }

        /// <summary>Releases the handle of the last espeak-ng process.</summary>
        public void Dispose()
        {
            if (Current != null)
            {
                Current.Process.Dispose();
            }
        }
    }
}
