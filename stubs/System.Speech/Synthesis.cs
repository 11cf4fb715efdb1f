// Stand-in for System.Speech.Synthesis, which Mono does not have: only the members that
// GallaLor 2 calls. The text is handed on to espeak-ng (Debian package espeak-ng).
using System.Diagnostics;
using System.Text;

namespace System.Speech.Synthesis
{
    public enum PromptEmphasis
    {
        NotSet,
        Strong,
        Moderate,
        None,
        Reduced
    }

    /// <summary>
    /// Collects the text to speak. Strong emphasis is spoken louder, reduced emphasis softer.
    /// </summary>
    public class PromptBuilder
    {
        internal readonly StringBuilder Text = new StringBuilder();
        internal int Amplitude = 100;

        public void AppendText(string textToSpeak, PromptEmphasis emphasis)
        {
            if (Text.Length > 0)
            {
                Text.Append(' ');
            }
            Text.Append(textToSpeak);
            if (emphasis == PromptEmphasis.Strong)
            {
                Amplitude = 150;
            }
            else if (emphasis == PromptEmphasis.Reduced)
            {
                Amplitude = 60;
            }
        }
    }

    public class SpeechSynthesizer : IDisposable
    {
        /// <summary>
        /// Speaks the prompt and returns once it has been spoken. The text goes to espeak-ng on
        /// its standard input, so no quoting is needed.
        /// </summary>
        public void Speak(PromptBuilder promptBuilder)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", "-a " + promptBuilder.Amplitude);
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            using (Process speaker = Process.Start(info))
            {
                speaker.StandardInput.WriteLine(promptBuilder.Text.ToString());
                speaker.StandardInput.Close();
                speaker.WaitForExit();
            }
        }

        /// <summary>
        /// Each Speak runs espeak-ng to its end, so there is nothing left to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
