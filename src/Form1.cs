using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanteRix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form2 score;
        public WiiMouseUtils.WiimotesPipedComm mcClients = new WiiMouseUtils.WiimotesPipedComm();
        public List<int> mlWiimoteIDs;
        public string[] sounds;

        public Form1()
        {
            InitializeComponent();
            mlWiimoteIDs = mcClients.Keys.ToList();
            // PlayPCMSound prend un nom de fichier : les sons sont écrits une fois dans des fichiers.
            sounds = new[] {
                writeSound("Bell1", Properties.Resources.Bell1),
                writeSound("Bell2", Properties.Resources.Bell2),
                writeSound("Chimes", Properties.Resources.Chimes),
                writeSound("DingDong", Properties.Resources.DingDong),
                writeSound("Dong", Properties.Resources.Dong),
                writeSound("Ring", Properties.Resources.Ring)
            };
        }

        private static string writeSound(string name, byte[] data)
        {
            var file = Path.Combine(Path.GetTempPath(), "LanteRix-" + name + ".wav");
            File.WriteAllBytes(file, data);
            return file;
        }

        private void btnNewGame_Click(object sender, EventArgs e)
        {
            score = new Form2(this, (int)nbTeams.Value);
            score.Show();
            stateButtonPlayer(true);
        }

        /// <summary>
        /// Une seule partie à la fois : le lecteur ne sert que pendant une partie.
        /// </summary>
        public void stateButtonPlayer(bool state)
        {
            btnOpenSong.Enabled = state;
            btnNewGame.Enabled = !state;
            timerWiimote.Enabled = state;
        }

        private void btnOpenSong_Click(object sender, EventArgs e)
        {
            if (openSongDialog.ShowDialog() == DialogResult.OK) {
                openSong(openSongDialog.FileName);
            }
        }

        public void openSong(string file)
        {
            if (player.URL != "") {
                score.lastSong.Text = Path.GetFileName(player.URL);
            }
            player.URL = file;
            player.Ctlcontrols.play();
            score.startHook = true;
        }

        public void enableVoting(bool state)
        {
            btnGoodAnswer.Enabled = state;
            btnBadAnswer.Enabled = state;
        }

        private void btnGoodAnswer_Click(object sender, EventArgs e)
        {
            score.validatePoint();
            enableVoting(false);
        }

        private void btnBadAnswer_Click(object sender, EventArgs e)
        {
            declinePoint(0, true);
        }

        /// <summary>
        /// Libère le tour de l'équipe qui l'a ; avec resume, la musique reprend et on peut buzzer de nouveau.
        /// </summary>
        public void declinePoint(int point, bool resume)
        {
            if (score.currentTeam != 0) {
                score.validatePoint(-point);
            }
            enableVoting(false);
            lblCurrentTeam.Text = "";
            if (resume) {
                player.Ctlcontrols.play();
                score.startHook = true;
            }
        }

        private void timerWiimote_Tick(object sender, EventArgs e)
        {
            score.wiimoteAction(null);
        }
    }
}
