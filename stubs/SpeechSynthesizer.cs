// Stand-in for Microsoft.Speech's SpeechSynthesizer: there is no speech engine here, so it keeps
// Rate and Volume and speaks nothing.
namespace Microsoft.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        public int Rate { get; set; }
        public int Volume { get; set; }

        public void SpeakAsync(string textToSpeak)
        {
        }
    }
}
