/*
 * Edits a ProgramSettings object in place. The constructor copies its values into the controls,
 * and each control's handler writes its new value straight back, so there is no apply or cancel
 * step. Players and servers are changed in their settings lists and then redrawn by FillLists,
 * which keeps each row at its entry's index; the remove handlers rely on that. All colour swatches
 * share one handler that uses the colour dialog, and the help buttons open HelpForm modally.
 */
using System;
using System.Windows.Forms;

namespace SourceStalker
{
    /**
     * Settings Form for editing players, named servers and program settings
     */
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// The main window's live settings. Every change is written to them at once, so the
        /// window keeps its edits however it is closed.
        /// </summary>
        private ProgramSettings s;

        public SettingsForm(ProgramSettings settings)
        {
            InitializeComponent();
            s = settings;

            // If the change handlers are already attached at this point, setting these controls
            // raises them, and they write the same values back; an out-of-range sound index may
            // then be stored back as 0.
            checkBoxSound.Checked = s.Ding;
            // DingStream treats any value outside 1 to 8 as the default sound, which is item 0.
            comboBoxSound.SelectedIndex = (s.SelectedDing >= 1 && s.SelectedDing <= 8) ? s.SelectedDing : 0;
            checkBoxViewMode.Checked = s.ViewMode;
            checkBoxLogAll.Checked = s.LogAll;
            checkBoxOnTop.Checked = s.OnTop;

            panelColorOffline.BackColor = s.ColorOffline;
            panelColorOnline.BackColor = s.ColorOnline;
            panelColorInGame.BackColor = s.ColorInGame;
            panelColorInServer.BackColor = s.ColorInServer;
            panelColorPrivate.BackColor = s.ColorPrivate;
            panelColorError.BackColor = s.ColorError;

            FillLists();
        }

        /// <summary>
        /// Rebuilds both lists from s, in the settings' own order, so a row's index is the entry's
        /// index.
        /// </summary>
        private void FillLists()
        {
            listViewPlayers.Items.Clear();
            foreach (Player p in s.Players)
            {
                listViewPlayers.Items.Add(new ListViewItem(new string[] { p.Name, p.Url }));
            }
            listViewServers.Items.Clear();
            foreach (Server server in s.Servers)
            {
                listViewServers.Items.Add(new ListViewItem(new string[] { server.IP, server.Name }));
            }
        }

        private void buttonAddPlayer_Click(object sender, EventArgs e)
        {
            // Trimming makes whitespace-only input count as empty and strips spaces from stored
            // values, so "  Bob " is saved as "Bob".
            string name = textBoxPlayerName.Text.Trim();
            string url = textBoxPlayerProfile.Text.Trim();
            // An entry with an empty field is not added.
            if (name == "" || url == "") return;
            // Entries are appended in order with no duplicate check, so an identical name and URL
            // becomes a second entry.
            s.Players.Add(new Player(name, url));
            // The text boxes are cleared only after a successful add, so rejected input stays for
            // correction.
            textBoxPlayerName.Text = "";
            textBoxPlayerProfile.Text = "";
            // Rebuilding the whole list rather than appending one row keeps rows aligned with list
            // indexes.
            FillLists();
        }

        private void buttonRemovePlayer_Click(object sender, EventArgs e)
        {
            if (listViewPlayers.SelectedIndices.Count == 0) return;
            // Only the first selected row is removed, by its index into s.Players; this works
            // because FillLists keeps row order equal to list order.
            s.Players.RemoveAt(listViewPlayers.SelectedIndices[0]);
            FillLists();
        }

        private void buttonAddServer_Click(object sender, EventArgs e)
        {
            string ip = textBoxServerIP.Text.Trim();
            string name = textBoxServerName.Text.Trim();
            // Same rule as for players: both trimmed fields must be non-empty, and the fields are
            // cleared only on success.
            if (ip == "" || name == "") return;
            s.Servers.Add(new Server(ip, name));
            textBoxServerIP.Text = "";
            textBoxServerName.Text = "";
            FillLists();
        }

        private void buttonRemoveServer_Click(object sender, EventArgs e)
        {
            if (listViewServers.SelectedIndices.Count == 0) return;
            s.Servers.RemoveAt(listViewServers.SelectedIndices[0]);
            FillLists();
        }

        private void checkBoxSound_CheckedChanged(object sender, EventArgs e)
        {
            s.Ding = checkBoxSound.Checked;
        }

        private void comboBoxSound_SelectedIndexChanged(object sender, EventArgs e)
        {
            s.SelectedDing = comboBoxSound.SelectedIndex;
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            // Plays the item currently chosen in the combo; SoundPlayer.Play returns at once and
            // plays in the background.
            new System.Media.SoundPlayer(MainForm.DingStream(comboBoxSound.SelectedIndex)).Play();
        }

        private void checkBoxViewMode_CheckedChanged(object sender, EventArgs e)
        {
            s.ViewMode = checkBoxViewMode.Checked;
        }

        private void checkBoxLogAll_CheckedChanged(object sender, EventArgs e)
        {
            s.LogAll = checkBoxLogAll.Checked;
        }

        private void checkBoxOnTop_CheckedChanged(object sender, EventArgs e)
        {
            s.OnTop = checkBoxOnTop.Checked;
        }

        /// <summary>
        /// Every colour swatch opens the colour dialog on its own colour; the six swatches are then
        /// written back to the settings.
        /// </summary>
        private void panelColor_Click(object sender, EventArgs e)
        {
            // The cast requires that this handler is attached only to Panel controls.
            Panel swatch = (Panel)sender;
            colorDialog.Color = swatch.BackColor;
            // Cancelling the dialog leaves both the swatch and the settings untouched.
            if (colorDialog.ShowDialog() != DialogResult.OK) return;
            swatch.BackColor = colorDialog.Color;

            // All six are copied back instead of working out which swatch was clicked, so after
            // each accepted pick the settings match the swatches.
            s.ColorOffline = panelColorOffline.BackColor;
            s.ColorOnline = panelColorOnline.BackColor;
            s.ColorInGame = panelColorInGame.BackColor;
            s.ColorInServer = panelColorInServer.BackColor;
            s.ColorPrivate = panelColorPrivate.BackColor;
            s.ColorError = panelColorError.BackColor;
        }

        private void buttonHelpSettings_Click(object sender, EventArgs e)
        {
            // Each help button opens HelpForm modally with its own number: 1, 2 and 3 for the
            // three help buttons and 0 for About.
            new HelpForm(1).ShowDialog();
        }

        private void buttonHelpPlayers_Click(object sender, EventArgs e)
        {
            new HelpForm(2).ShowDialog();
        }

        private void buttonHelpServers_Click(object sender, EventArgs e)
        {
            new HelpForm(3).ShowDialog();
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            new HelpForm(0).ShowDialog();
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            // Closing is all Done does, since every edit has already been written to s.
            Close();
        }
    }
}
