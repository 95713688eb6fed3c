// Stand-in for the Windows speech voice (SAPI's SpVoice), compiled into each script beside
// SpeechLib.cs: Debian's espeak-ng speaks the text into a WAV file under speech/, and the text is
// printed as it is spoken. With SVSFlagsAsync it does not wait for the voice to finish.
using System.Diagnostics;
using System.IO;

namespace SpeechLib
{
    public class SpVoice : ISpeechVoice
    {
        static int spoken;

        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            Directory.CreateDirectory("speech");
            string file = Path.Combine("speech", "voice-" + ++spoken + ".wav");
            GTA.Host.Print("speech", Text + " (" + file + ")");
            var voice = Process.Start(new ProcessStartInfo("espeak-ng", "--stdin -w " + file) { UseShellExecute = false, RedirectStandardInput = true });
            voice.StandardInput.Write(Text);
            voice.StandardInput.Close();
            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0) voice.WaitForExit();
            return 1;
        }
    }
}
