// Stand-in for Windows Media Player's ActiveX control (AxWMPLib), which needs COM: it plays
// nothing, but keeps the URL and whether it plays or is paused, and shows that as its text.
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Label
    {
        public AxWindowsMediaPlayer()
        {
            URL = "";
            Ctlcontrols = new PlayerControls(this);
        }

        public string URL { get; set; }
        public PlayerControls Ctlcontrols { get; private set; }
        public bool Playing { get; private set; }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;

            public PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                player.show(true);
            }

            public void pause()
            {
                player.show(false);
            }
        }

        private void show(bool playing)
        {
            Playing = playing;
            Text = (playing ? "Lecture : " : "Pause : ") + Path.GetFileName(URL);
        }
    }
}
