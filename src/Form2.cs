/*
 * Shows a score window with one column per team and lets each team bind a buzzer, either a key on
 * a particular keyboard read through raw input or a button on a Wiimote, then decides which team
 * pressed first. Three fields steer every handler: a nonzero getKeyTeam means that team's binding
 * is being captured, while startHook set with currentTeam 0 means buzzing is open. The first
 * matching press sets currentTeam, pauses Form1's player and clears startHook, and validatePoint
 * later adds to that team's score and sets currentTeam back to 0. Bindings live in keys, a table
 * of four rows per team: device id, key or button name, the "1"/"0" flag that accepts any key from
 * that device, and the device kind shown to users. Every per-team control carries its 1-based team
 * number at the end of its name, and the handlers find the team by parsing or building those
 * names.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Speech.Synthesis;

namespace LanteRix
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so every Form2 instance shares one synthesizer and its Rate and Volume settings.
        /// </summary>
        private static SpeechSynthesizer Synth = new SpeechSynthesizer();
	 

		public Form2 (Form1 frm, int nbPlayers)
		{
			
			InitializeComponent ();
			globalEventProvider1 = new Gma.UserActivityMonitor.GlobalEventProvider ();
			// Reading this.Handle creates the window, so raw input messages can reach WndProc from
			// here on; EnumerateDevices returns the device count stored in NumberOfKeyboards.
			inputDevice = new RawInput.InputDevice (this.Handle);
			NumberOfKeyboards = inputDevice.EnumerateDevices ();
			inputDevice.KeyPressed += new RawInput.InputDevice.DeviceEventHandler (m_KeyPressed);
	 
			this.Form1 = frm;
			this.nbPlayers = nbPlayers; // Get nb of players
			// Rows of keys: 0 device id string, 1 key or button name, 2 "all keys" flag, 3 device
			// kind; one column per team, indexed by team number minus 1.
			keys = new string[4, nbPlayers]; // Init tab of key configuration
			tableau.ColumnCount = nbPlayers; // Define the number of column in tableau

			tableau.ColumnStyles.Clear ();

			for (int i = 0; i < nbPlayers; i++) {
				// Integer division: 3 teams give 33 percent each, 4 give 25.
				tableau.ColumnStyles.Add (new ColumnStyle (SizeType.Percent, 100 / nbPlayers));
			}
			tableau.Location = new System.Drawing.Point (16, 223);

			// Rows 0 to 3 hold the team name, the score, the device and key labels and the
			// buttons; row 4 is a fixed 38 pixels and gets no control.
			tableau.RowCount = 5;
			tableau.RowStyles.Add (new RowStyle (SizeType.Percent, 20F));
			tableau.RowStyles.Add (new RowStyle (SizeType.Percent, 40F));
			tableau.RowStyles.Add (new RowStyle (SizeType.Percent, 20F));
			tableau.RowStyles.Add (new RowStyle (SizeType.Percent, 20F));
			tableau.RowStyles.Add (new RowStyle (SizeType.Absolute, 38));

			tableau.Size = new System.Drawing.Size (198, 30);
			tableau.TabIndex = 0;

			for (int i = 0; i < nbPlayers; ++i) {
				
				var labelTeam = new System.Windows.Forms.Label ();
				labelTeam.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
				labelTeam.AutoSize = true;
				// The "label", "txtTeam", "flow", "flowLbl", "btnConfig", "chkAll", "labelKey" and
				// "labelDevice" names plus the team number are how every other method locates
				// these controls, so renaming any of them breaks those lookups.
				labelTeam.Name = "label" + (i + 1).ToString ();
				labelTeam.Size = new System.Drawing.Size (49, 13);
				labelTeam.TabIndex = 2;
				labelTeam.Text = "Equipe " + (i + 1).ToString ();
				labelTeam.Font = new System.Drawing.Font ("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

				var txtTeam = new System.Windows.Forms.Label ();
				txtTeam.Anchor = System.Windows.Forms.AnchorStyles.None;
				txtTeam.Name = "txtTeam" + (i + 1).ToString ();
				txtTeam.Size = new System.Drawing.Size (88, 50);
				// The score is kept only as this label's text; validatePoint parses it back to an
				// int.
				txtTeam.Text = "0";
				txtTeam.TabIndex = 3;
				txtTeam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				txtTeam.Enabled = true;
				txtTeam.Font = new System.Drawing.Font ("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

				var flowLblLayoutPanel = new FlowLayoutPanel ();
				flowLblLayoutPanel.Name = "flowLbl" + (i + 1).ToString ();
				flowLblLayoutPanel.Anchor = AnchorStyles.None;
				flowLblLayoutPanel.AutoSize = true;
				flowLblLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				flowLblLayoutPanel.FlowDirection = FlowDirection.TopDown;
				flowLblLayoutPanel.WrapContents = false;

				var labelKeyConfig = new System.Windows.Forms.Label ();
				labelKeyConfig.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
				labelKeyConfig.AutoSize = true;
				labelKeyConfig.Name = "labelKey" + (i + 1).ToString ();
				labelKeyConfig.Size = new System.Drawing.Size (49, 13);
				labelKeyConfig.TabIndex = 2;
				labelKeyConfig.Text = "(aucune touche)";

				var labelDeviceConfig = new System.Windows.Forms.Label ();
				labelDeviceConfig.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
				labelDeviceConfig.AutoSize = true;
				labelDeviceConfig.Name = "labelDevice" + (i + 1).ToString ();
				labelDeviceConfig.Size = new System.Drawing.Size (49, 13);
				labelDeviceConfig.TabIndex = 2;
				labelDeviceConfig.Text = "(aucune périph)";

				flowLblLayoutPanel.Controls.Add (labelDeviceConfig);
				flowLblLayoutPanel.Controls.Add (labelKeyConfig);

				var flowBtnLayoutPanel = new FlowLayoutPanel ();
				flowBtnLayoutPanel.Name = "flow" + (i + 1).ToString ();
				flowBtnLayoutPanel.Anchor = AnchorStyles.None;
				flowBtnLayoutPanel.AutoSize = true;
				flowBtnLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				flowBtnLayoutPanel.WrapContents = false;

				var btnConfigKey = new System.Windows.Forms.Button ();
				btnConfigKey.Anchor = System.Windows.Forms.AnchorStyles.None;
				btnConfigKey.Name = "btnConfig" + (i + 1).ToString ();
				btnConfigKey.Size = new System.Drawing.Size (100, 25);
				btnConfigKey.Text = "Configurer touche";
				btnConfigKey.TabIndex = 4;
				btnConfigKey.Click += new EventHandler (btnChangeKey);

				var chkPlayerKey = new System.Windows.Forms.CheckBox ();
				chkPlayerKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
				chkPlayerKey.Name = "chkAll" + (i + 1).ToString ();
				chkPlayerKey.AutoSize = true;
				chkPlayerKey.Text = "All ?";
				chkPlayerKey.TabIndex = 5;
				chkPlayerKey.CheckedChanged += new EventHandler (changeKeyAll);

					
				flowBtnLayoutPanel.Controls.Add (btnConfigKey);
				flowBtnLayoutPanel.Controls.Add (chkPlayerKey);
                            
				this.tableau.Controls.Add (txtTeam, i, 1);
				this.tableau.Controls.Add (flowBtnLayoutPanel, i, 3);
				this.tableau.Controls.Add (flowLblLayoutPanel, i, 2);
				this.tableau.Controls.Add (labelTeam, i, 0);
				// The value is the same on each pass, so only the last assignment matters.
				this.MinimumSize = new System.Drawing.Size (nbPlayers * (chkPlayerKey.Width + btnConfigKey.Width + 12), 0);
			}

		}

        /// <summary>
        /// Handles the "All ?" box: ticking it lets any key from the team's bound device buzz, but
        /// is refused when another team has the same device id.
        /// </summary>
        private void changeKeyAll(object sender, EventArgs e)
        {
            var checkBox = (CheckBox)sender;
            var index = checkBox.Name.Replace("chkAll", "");
            var nb = int.Parse(index);
            if (checkBox.Checked) {
                for (int i = 0; i < nbPlayers; i++) {
                    if (keys[0, i] == keys[0, nb - 1] && i != nb - 1) {
                        MessageBox.Show(keys[3, i] + " déja utilisé !");
                        // Unticking here raises CheckedChanged again, and that second call takes
                        // the else branch and stores "0".
                        checkBox.Checked = false;
                        return;
                    }
                }
                    
                keys[2, nb - 1] = "1";
            } else {
                keys[2, nb - 1] = "0";
            }
        }

        DateTime mdtLastRumble = DateTime.Now;

    # region Gestion des Wiimotes 
	
		/// <summary>
		/// Checks buttons in a fixed order and returns the first one held, so with A and Up both
		/// down it returns "A"; "false" is the string sentinel for no button.
		/// </summary>
		public string testPress(int idWiimote) {
            if (this.Form1.mcClients[idWiimote].Data.WiimoteButton1 == true)
            {
                return "1";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteButton2 == true)
            {
                return "2";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteButtonA == true)
            {
                return "A";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteButtonB == true)
            {
                return "B";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteButtonHome == true)
            {
                return "Home";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteButtonMinus == true)
            {
                return "Minus";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteButtonPlus == true)
            {
                return "Plus";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteDPadDown == true)
            {
                return "Down";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteDPadLeft == true)
            {
                return "Left";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteDPadRight == true)
            {
                return "Right";
            }
            if (this.Form1.mcClients[idWiimote].Data.WiimoteDPadUp == true)
            {
                return "Up";
            }
            return "false";
		}
       
		/// <summary>
		/// Polls Wiimotes for both modes; each scan stops at the first Wiimote with a button held,
		/// so lower numbers win ties.
		/// </summary>
		public void wiimoteAction(object e)
		{
			var nb = 0;
			var btnPress = "false";
           
			if (startHook && currentTeam == 0 && getKeyTeam == 0) {
                // Wiimotes are numbered from 1 up to the count of known IDs; numbers for which
                // WiimoteExists is false are skipped.
                for (int idWiimote = 1; idWiimote <= Form1.mlWiimoteIDs.Count; ++idWiimote)
                {
                    if (this.Form1.mcClients.WiimoteExists(idWiimote))
                    {
                        btnPress = testPress(idWiimote);

                        if (btnPress != "false")
                        {
                            // The binding compares against DeviceInfo.ID, the same value changeKey
                            // stores for Wiimotes.
                            nb = this.Form1.mcClients[idWiimote].DeviceInfo.ID;
                            break;
                        }
                    }
                }

                if (btnPress != "false")
                {
                    for (int i = 1; i < nbPlayers + 1; i++)
                    {
                        if (keys[0, i - 1] == nb.ToString())
                        {
                            // With the "all keys" flag set, any button on the bound Wiimote buzzes
                            // for that team; otherwise only the stored button does.
                            if (keys[2, i - 1] == "1")
                            {
                                setCurrentTeam(i);
                                wiimoteSound(nb, 0);
                                wiimoteRumble(nb, 600);
                                startHook = false;
                                return;
                            }

                            if (keys[1, i - 1] == btnPress)
                            {
                                setCurrentTeam(i);
                                wiimoteSound(nb, 0);
                                wiimoteRumble(nb, 600);
                                startHook = false;
                                return;
                            }
                        }
                    }
                }
            }

            // Capture mode: the first button pressed on any Wiimote becomes the binding for team
            // getKeyTeam, which changeKey then clears.
            if (getKeyTeam != 0) {

                for (int idWiimote = 1; idWiimote <= Form1.mlWiimoteIDs.Count; ++idWiimote)
                {
                    if (this.Form1.mcClients.WiimoteExists(idWiimote))
                    {
                        btnPress = testPress(idWiimote);

                        if (btnPress != "false")
                        {
                            changeKey(Form1.mcClients[idWiimote].DeviceInfo.ID.ToString(), btnPress, "Wiimote", idWiimote);
                            wiimoteSound(idWiimote, 0);
                            wiimoteRumble(idWiimote, 600);
                            break;
                        }
                    }
                }
            }
		}
        /// <summary>
        /// Blocks the calling thread for timeMs, so a 600 ms rumble holds that thread for 600 ms
        /// before the motor is switched off.
        /// </summary>
        private void wiimoteRumble(int id, int timeMs) {
            this.Form1.mcClients[id].ChangeWiimoteRumble(true);
            mdtLastRumble = DateTime.Now;
            Thread.Sleep(timeMs);
            this.Form1.mcClients[id].ChangeWiimoteRumble(false);
        }
		private void wiimoteSound(int id, int idSound = 0) { 
            if (idSound == 0) {
                var r = new Random();
                // Random.Next excludes its upper bound: with 3 sounds it yields 1 to 3, which maps
                // to indexes 0 to 2 below.
                idSound = r.Next(1, Form1.sounds.Count() + 1);
            }

            this.Form1.mcClients[id].PlayPCMSound(0.0f, 1.0f, Form1.sounds[idSound - 1], WiiMouseUtils.WiimotesPipedComm.WiimotesData.PlayMode.PLAYMODE_DONOTHING, 0, 1);
		}
    #endregion
    #region Gestion des clavier
    /// <summary>
    /// Raw input counterpart of wiimoteAction: the device handle string plays the role of the
    /// device id and vKey the role of the button name.
    /// </summary>
    private void m_KeyPressed(object sender, RawInput.InputDevice.KeyControlEventArgs e)
    {
			
		if (startHook && currentTeam == 0 && getKeyTeam == 0) {
			for (var i = 1; i < nbPlayers + 1; i++) {
				if (keys [0, i - 1] == e.Keyboard.deviceHandle.ToString ()) {
					if (keys [2, i - 1] == "1") {
						setCurrentTeam (i);
						startHook = false;
						return;
					}

					if (keys [1, i - 1] == e.Keyboard.vKey) {
						setCurrentTeam (i);
						startHook = false;
						return;
					}
				}
			}
		}

		if (getKeyTeam != 0) {
			for (var x = 0; x < nbPlayers; x++) {
				// In capture mode, a keyboard already claimed whole by a team, or a device and key
				// pair already bound, cancels the capture instead of storing a duplicate.
				if (keys [0, x] == e.Keyboard.deviceHandle.ToString () && keys [2, x] == "1") {
					cancelChangeKey ();
					MessageBox.Show ("Quelqu'un utilise déja ce clavier !");
					return;
				} else if (keys [0, x] == e.Keyboard.deviceHandle.ToString () && keys [1, x] == e.Keyboard.vKey) {
					cancelChangeKey ();
					MessageBox.Show ("Quelqu'un utilise déja cette touche !");
					return;
				}
			}

			// The number shown to users is the keyboard's 1-based position in deviceList, for
			// example "Clavier 2" for the second handle.
			changeKey (e.Keyboard.deviceHandle.ToString (), e.Keyboard.vKey, "Clavier", indexOf (inputDevice.deviceList, e.Keyboard.deviceHandle) + 1);
		}
    }
        /// <summary>
        /// Linear search over the Hashtable's keys, so positions follow its enumeration order; a
        /// handle not found gives 0, the same as the first entry.
        /// </summary>
        private int indexOf(Hashtable list, Object value)
        {
            var handles = new ArrayList(list.Keys);
            for (int i = 0; i < list.Count; i++)
            {
                if (handles[i].Equals(value))
                    return i;
            }
            return 0;
        }
    #endregion
    protected override void WndProc(ref Message message)
    {
        // Creating the handle in the constructor lets messages arrive before inputDevice is
        // assigned, hence the null check.
        if (inputDevice != null)
            inputDevice.ProcessMessage(message);

        base.WndProc(ref message);
    }
    #region Configurer touche
    /// <summary>
    /// Must run while getKeyTeam still names the team, since every lookup here is built from it;
    /// afterwards all buttons and boxes are enabled again.
    /// </summary>
    private void cancelChangeKey()
			{
				this.tableau.Controls["label" + getKeyTeam].ForeColor = System.Drawing.Color.Black;
				this.tableau.Controls["flow" + getKeyTeam].Controls["btnConfig" + getKeyTeam].Text = "Configurer touche";
				setEnabledControls("btnConfig", true);
				setEnabledControls("chkAll", true);

				getKeyTeam = 0;
			}
			public void changeKey(string device, string key, string name, int id)
			{
				// The lookups below depend on getKeyTeam, so it is cleared only at the end.
				// Storing a new key resets the "all keys" flag to "0" and unticks its box.
				keys[0, getKeyTeam - 1] = device;
				// Row 1 holds a virtual key for keyboards or a name such as "A" or "Up" for
				// Wiimotes.
				keys[1, getKeyTeam - 1] = key;
				keys[2, getKeyTeam - 1] = "0";
				((CheckBox)this.tableau.Controls["flow" + getKeyTeam].Controls["chkAll" + getKeyTeam]).Checked = false;
				keys[3, getKeyTeam - 1] = name;
				// The device label reads kind and number, such as "Wiimote 1".
				this.tableau.Controls["flowLbl" + getKeyTeam].Controls["labelDevice" + getKeyTeam].Text = name + " " + id;
				this.tableau.Controls["flowLbl" + getKeyTeam].Controls["labelKey" + getKeyTeam].Text = key;
				this.tableau.Controls["label" + getKeyTeam].ForeColor = System.Drawing.Color.Black;
				this.tableau.Controls["flow" + getKeyTeam].Controls["btnConfig" + getKeyTeam].Text = "Configurer touche";
				// The team's own button is skipped because btnChangeKey left it enabled as the
				// cancel button.
				setEnabledControls("btnConfig", true, getKeyTeam);
				setEnabledControls("chkAll", true);
				getKeyTeam = 0;
			} 
			/// <summary>
			/// Only reaches controls inside the "flow" panels, so name must be "btnConfig" or
			/// "chkAll"; exclude 0 affects every team since team numbers start at 1.
			/// </summary>
			private void setEnabledControls(string name, bool state, int exclude = 0) {
				for (int i = 1; i <= nbPlayers; i++) {
					if (exclude == 0 || i != exclude) {
						this.tableau.Controls["flow" + i].Controls[name + i].Enabled = state;
					}
			

				}
			}
	
			/// <summary>
			/// Acts as a toggle: the first click starts capture for this team, disabling the other
			/// buttons and all boxes; clicking the same button, now labelled "Annuler", cancels.
			/// </summary>
			private void btnChangeKey(object sender, EventArgs e) {
                
				if (getKeyTeam == 0) {
					var button = (Button)sender;
					var index = button.Name.Replace ("btnConfig", "");
					getKeyTeam = int.Parse (index);
					setEnabledControls ("btnConfig", false, getKeyTeam);
					setEnabledControls ("chkAll", false);

					this.tableau.Controls ["flow" + getKeyTeam].Controls ["btnConfig" + getKeyTeam].Text = "Annuler";
					this.tableau.Controls ["label" + getKeyTeam].ForeColor = System.Drawing.Color.Red;
				} else {
					cancelChangeKey ();
				}

			}
    #endregion
    private void HookManager_MouseClick(object sender, MouseEventArgs e)
    {
    }
    /// <summary>
    /// Marks team i as the one that buzzed, pauses Form1's player and, after a 300 ms block of the
    /// calling thread, enables voting there and shows the team.
    /// </summary>
    private void setCurrentTeam(int i)
			{
				this.currentTeam = i;
				this.tableau.Controls["label" + i].ForeColor = System.Drawing.Color.Blue;
				this.Form1.player.Ctlcontrols.pause();
				System.Threading.Thread.Sleep(300);
				this.Form1.enableVoting(true);
				this.Form1.lblCurrentTeam.Text = "Equipe " + i;
			}
			/// <summary>
			/// Expects currentTeam to be a team number from 1 up; adds point to its score label, so
			/// a score of 4 with point 1 becomes 5, then reopens the state for the next buzz.
			/// </summary>
			public void validatePoint(int point = 1) {
				this.tableau.Controls["label" + currentTeam].ForeColor = System.Drawing.Color.Black;
				this.tableau.Controls["txtTeam" + currentTeam].Text = (int.Parse(this.tableau.Controls["txtTeam" + currentTeam].Text) + point).ToString();
				this.currentTeam = 0;
			}

			/// <summary>
			/// SpeakAsync returns at once; the speech uses the slow rate of -5 and full volume.
			/// </summary>
			private void readText(string str) {
				Synth.Rate = -5;
				Synth.Volume = 100;
	 
				Synth.SpeakAsync(str);
			}

     # region Panel déconnexion
        /// <summary>
        /// Confirmation de fermeture de cette fenêtre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK lets the form close after Form1 is reset and its score cleared; Cancel keeps the
            // window and the scores.
            if (MessageBox.Show("Etes vous sur de vouloir fermer la partie actuelle ? \r\n Vous allez perdre les scores actuels.", "Fermeture ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                this.Form1.declinePoint(0, false);
                this.Form1.stateButtonPlayer(false);
                this.Form1.score = null;
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Bound to tableau.Paint in InitializeComponent; it draws nothing.
        /// </summary>
        private void tableau_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
