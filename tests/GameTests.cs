using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanteRix;
using Xunit;

public class GameTests : IDisposable
{
    private readonly Form1 form = new Form1();

    static GameTests()
    {
        // A fault in a handler fails the test instead of opening Mono's exception dialog.
        Application.ThreadException += (sender, e) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.Exception).Throw();
    }

    public GameTests()
    {
        form.Show();
    }

    public void Dispose()
    {
        if (form.score != null)
            form.score.Dispose();
        form.Dispose();
    }

    private Control Main(string name)
    {
        return form.Controls[name];
    }

    private Control Team(string name, int team)
    {
        var t = form.score.tableau;
        return t.Controls[name + team] ?? t.Controls["flow" + team].Controls[name + team] ?? t.Controls["flowLbl" + team].Controls[name + team];
    }

    private void NewGame(int teams)
    {
        ((NumericUpDown)Main("nbTeams")).Value = teams;
        ((Button)Main("btnNewGame")).PerformClick();
        Application.DoEvents();
    }

    // A key down, as the message loop hands it to the message filters.
    private void Press(Keys key)
    {
        var message = Message.Create(form.score.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
        Application.FilterMessage(ref message);
    }

    private void ConfigureKey(int team, Keys key)
    {
        ((Button)Team("btnConfig", team)).PerformClick();
        Press(key);
    }

    // Answers the message box that the action opens, after an Enter key as a user closes it, and
    // returns its text.
    private string Answer(DialogResult result, Action action)
    {
        string text = null;
        using (var timer = new System.Windows.Forms.Timer { Interval = 50 }) {
            timer.Tick += delegate {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                Press(Keys.Return);
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.DialogResult = result;
            };
            timer.Start();
            action();
        }
        return text;
    }

    [Fact]
    public void NewGameOpensTheScoreWindow()
    {
        NewGame(3);

        Assert.True(form.score.Visible);
        Assert.Equal("Scores", form.score.Text);
        Assert.NotNull(form.score.Icon);
        for (int i = 1; i <= 3; i++) {
            Assert.Equal("Equipe " + i, Team("label", i).Text);
            Assert.Equal("0", Team("txtTeam", i).Text);
            Assert.Equal("(aucune périph)", Team("labelDevice", i).Text);
            Assert.Equal("(aucune touche)", Team("labelKey", i).Text);
        }
        Assert.Null(form.score.tableau.Controls["label4"]);
        Assert.Equal("(Aucun)", form.score.lastSong.Text);
        Assert.False(Main("btnNewGame").Enabled);
        Assert.True(Main("btnOpenSong").Enabled);
    }

    [Fact]
    public void KeyConfigurationStoresTheNextKey()
    {
        NewGame(2);
        ((Button)Team("btnConfig", 2)).PerformClick();

        Assert.Equal("Annuler", Team("btnConfig", 2).Text);
        Assert.Equal(System.Drawing.Color.Red, Team("label", 2).ForeColor);
        Assert.False(Team("btnConfig", 1).Enabled);
        Assert.False(Team("chkAll", 1).Enabled || Team("chkAll", 2).Enabled);

        Press(Keys.A);

        Assert.Equal("Clavier 1", Team("labelDevice", 2).Text);
        Assert.Equal("A", Team("labelKey", 2).Text);
        Assert.Equal("Configurer touche", Team("btnConfig", 2).Text);
        Assert.Equal(System.Drawing.Color.Black, Team("label", 2).ForeColor);
        Assert.True(Team("btnConfig", 1).Enabled && Team("chkAll", 1).Enabled && Team("chkAll", 2).Enabled);
    }

    [Fact]
    public void SecondClickCancelsTheKeyConfiguration()
    {
        NewGame(2);
        ((Button)Team("btnConfig", 2)).PerformClick();
        ((Button)Team("btnConfig", 2)).PerformClick();
        Press(Keys.A);

        Assert.Equal("(aucune touche)", Team("labelKey", 2).Text);
        Assert.Equal("Configurer touche", Team("btnConfig", 2).Text);
        Assert.True(Team("btnConfig", 1).Enabled);
    }

    [Fact]
    public void KeyOfAnotherTeamIsRefused()
    {
        NewGame(2);
        ConfigureKey(1, Keys.A);

        ((Button)Team("btnConfig", 2)).PerformClick();
        Assert.Equal("Quelqu'un utilise déja cette touche !", Answer(DialogResult.OK, () => Press(Keys.A)));

        Assert.Equal("(aucune touche)", Team("labelKey", 2).Text);
        Assert.Equal("Configurer touche", Team("btnConfig", 2).Text);
        Assert.True(Team("btnConfig", 1).Enabled);
    }

    [Fact]
    public void KeyboardOfATeamWithAllIsRefused()
    {
        NewGame(2);
        ConfigureKey(1, Keys.A);
        ((CheckBox)Team("chkAll", 1)).Checked = true;

        ((Button)Team("btnConfig", 2)).PerformClick();
        Assert.Equal("Quelqu'un utilise déja ce clavier !", Answer(DialogResult.OK, () => Press(Keys.B)));

        Assert.Equal("(aucune touche)", Team("labelKey", 2).Text);
        Assert.Equal("Configurer touche", Team("btnConfig", 2).Text);
    }

    [Fact]
    public void AllOnAKeyboardThatAnotherTeamUsesIsRefused()
    {
        NewGame(2);
        ConfigureKey(1, Keys.A);
        ConfigureKey(2, Keys.B);

        var all = (CheckBox)Team("chkAll", 2);
        Assert.Equal("Clavier déja utilisé !", Answer(DialogResult.OK, () => all.Checked = true));

        Assert.False(all.Checked);
    }

    [Fact]
    public void OnlyTheTeamKeyBuzzesAndOnlyOnce()
    {
        NewGame(2);
        ConfigureKey(1, Keys.A);
        ConfigureKey(2, Keys.B);
        form.openSong("premier.mp3");

        Press(Keys.C);
        Assert.Equal(0, form.score.currentTeam);

        Press(Keys.B);
        Assert.Equal(2, form.score.currentTeam);
        Assert.Equal(System.Drawing.Color.Blue, Team("label", 2).ForeColor);

        form.score.validatePoint(0);
        Press(Keys.A);
        Assert.Equal(0, form.score.currentTeam);
    }

    [Fact]
    public void AnyKeyOfTheKeyboardBuzzesForATeamWithAll()
    {
        NewGame(2);
        ConfigureKey(1, Keys.A);
        ((CheckBox)Team("chkAll", 1)).Checked = true;
        form.openSong("premier.mp3");

        Press(Keys.Z);

        Assert.Equal(1, form.score.currentTeam);
        Assert.Equal("Equipe 1", form.lblCurrentTeam.Text);
    }

    [Fact]
    public void RoundWithAGoodAnswer()
    {
        NewGame(2);
        ConfigureKey(2, Keys.B);

        form.openSong("/musiques/premier.mp3");
        Assert.True(form.player.Playing);
        Assert.True(form.score.startHook);

        Press(Keys.B);
        Assert.False(form.player.Playing);
        Assert.Equal("Equipe 2", form.lblCurrentTeam.Text);
        Assert.True(Main("btnGoodAnswer").Enabled && Main("btnBadAnswer").Enabled);

        ((Button)Main("btnGoodAnswer")).PerformClick();
        Assert.Equal("1", Team("txtTeam", 2).Text);
        Assert.Equal("0", Team("txtTeam", 1).Text);
        Assert.False(Main("btnGoodAnswer").Enabled || Main("btnBadAnswer").Enabled);

        form.openSong("/musiques/second.mp3");
        Assert.Equal("premier.mp3", form.score.lastSong.Text);
    }

    [Fact]
    public void WrongAnswerResumesTheSongAndBuzzing()
    {
        NewGame(2);
        ConfigureKey(2, Keys.B);
        form.openSong("premier.mp3");
        Press(Keys.B);

        ((Button)Main("btnBadAnswer")).PerformClick();

        Assert.Equal("0", Team("txtTeam", 2).Text);
        Assert.Equal("", form.lblCurrentTeam.Text);
        Assert.False(Main("btnGoodAnswer").Enabled || Main("btnBadAnswer").Enabled);
        Assert.True(form.player.Playing);
        Press(Keys.B);
        Assert.Equal(2, form.score.currentTeam);
    }

    [Fact]
    public void ClosingTheScoreWindowAsksFirst()
    {
        NewGame(2);
        var score = form.score;

        Answer(DialogResult.Cancel, score.Close);
        Assert.Same(score, form.score);
        Assert.True(score.Visible);

        Answer(DialogResult.OK, score.Close);
        Assert.Null(form.score);
        Assert.True(Main("btnNewGame").Enabled);
        Assert.False(Main("btnOpenSong").Enabled);
    }

    private WiiMouseUtils.WiimotesPipedComm.Wiimote ConnectWiimoteHoldingA(int number = 1)
    {
        var wiimote = new WiiMouseUtils.WiimotesPipedComm.Wiimote();
        wiimote.DeviceInfo.ID = number;
        wiimote.Data.WiimoteButtonA = true;
        form.mcClients.Add(number, wiimote);
        form.mlWiimoteIDs.Add(number);
        return wiimote;
    }

    private static void Wait(Func<bool> done)
    {
        var end = DateTime.Now.AddSeconds(5);
        while (!done() && DateTime.Now < end) {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    [Fact]
    public void TheTimerConfiguresAWiimoteButton()
    {
        var wiimote = ConnectWiimoteHoldingA();
        // A second Wiimote pressed in the same pass is not taken once the key is stored.
        ConnectWiimoteHoldingA(2);
        NewGame(2);
        ((Button)Team("btnConfig", 2)).PerformClick();

        Wait(() => Team("labelKey", 2).Text == "A");

        Assert.Equal("Wiimote 1", Team("labelDevice", 2).Text);
        Assert.Equal("A", Team("labelKey", 2).Text);
        Assert.False(wiimote.Rumble);
        Assert.Contains(wiimote.LastSound, form.sounds);
    }

    [Fact]
    public void AWiimoteButtonBuzzes()
    {
        ConnectWiimoteHoldingA();
        NewGame(2);
        ((Button)Team("btnConfig", 2)).PerformClick();
        form.score.wiimoteAction(null);
        form.openSong("premier.mp3");

        Wait(() => form.score.currentTeam != 0);

        Assert.Equal(2, form.score.currentTeam);
        Assert.Equal("Equipe 2", form.lblCurrentTeam.Text);
        Assert.False(form.player.Playing);
    }
}
