/*
 * Watches a list of players by downloading the page at each player's Url with HtmlAgilityPack,
 * sorting it by CSS classes into a numbered status, and drawing one coloured row per player on the
 * window. Settings, players and servers live in one ProgramSettings object, which the constructor
 * deserializes from a file beside the executable and FormClosing serializes back. AdjustControls
 * builds each row's controls into four parallel lists indexed like s.Players, and ScanPlayers
 * writes into those rows, so it relies on AdjustControls having run after every change to the
 * player list. Start runs a scan at once and then the timer repeats it while the settings button
 * stays disabled. A status change adds a log line and plays at most one alert sound per scan.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Media;
using HtmlAgilityPack;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SourceStalker
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The settings file beside the executable, whatever the working directory.
        /// </summary>
        private static readonly string saveFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SourceStalker.dat");

        /// <summary>
        /// Holds the players, servers, colours, sound choice, ViewMode, OnTop and LogAll flags that
        /// the whole form reads; the constructor replaces it with the loaded copy, and the same
        /// object is handed to SettingsForm and written back on closing.
        /// </summary>
        private ProgramSettings s = new ProgramSettings();

        /// <summary>
        /// Four parallel lists where entry i in each belongs to s.Players[i]; ScanPlayers indexes
        /// them with the player index, so they must be rebuilt together whenever the player list
        /// changes.
        /// </summary>
        private List<Label> names = new List<Label>();
        private List<Label> statuses = new List<Label>();
        private List<Label> details = new List<Label>();
        private List<CustomLink> detailLinks = new List<CustomLink>();

        /// <summary>
        /// True between Start and Stop, while the timer is running and the settings button is
        /// disabled.
        /// </summary>
        private bool active = false;
        /// <summary>
        /// Set only at the end of a successful constructor, so FormClosing does not write the
        /// settings file when start-up stopped because the library was missing.
        /// </summary>
        private bool loadedSuccess = false;

        public MainForm()
        {
            InitializeComponent();

            BinaryFormatter formatter = new BinaryFormatter();

            // The library is looked for beside the executable, where it is loaded from.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HtmlAgilityPack.dll")))
            {
                // With no settings file yet, s keeps the defaults from its field initializer.
                if (File.Exists(saveFile))
                {
                    Stream stream = System.IO.File.OpenRead(saveFile);
                    // Any deserialize failure, such as a corrupt or incompatible file, falls back
                    // to default settings rather than stopping start-up; the user is told, and the
                    // file is kept aside, as closing writes the defaults over it.
                    try
                    {
                        s = (ProgramSettings)formatter.Deserialize(stream);
                    }
                    catch (Exception ex)
                    {
                        s = null;
                        // Overwriting is allowed, so an earlier .bak from a previous failure is
                        // replaced.
                        File.Copy(saveFile, saveFile + ".bak", true);
                        MessageBox.Show("The saved settings could not be loaded, so the defaults are used. The old file is kept as " + saveFile + ".bak\n\n" + ex.Message, "Settings Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The stream is opened outside the try and closed here on both the success and
                    // the failure path.
                    stream.Close();
                }

                // Covers the catch path, which set s to null, so every later use of s can assume
                // an object.
                if (s == null) s = new ProgramSettings();

                // LastStatus 0 is never produced by a scan, so resetting it makes the first scan
                // treat every player as changed and log each one.
                if (s.Players.Count > 0)
                {
                    foreach (Player p in s.Players)
                    {
                        p.LastStatus = 0;
                        p.LastServer = "";
                    }
                }

                // Builds the player rows from the loaded list before the first scan can write into
                // them.
                AdjustControls();
                this.TopMost = s.OnTop;

                Log("Program Opened");

                this.loadedSuccess = true;
            }
            else
            {
                string message = "An essential file for Source Stalker to run does not exist. HtmlAgilityPack.dll should be in the same directory as SourceStalker.exe";
                string caption = "HtmlAgilityPack.dll Missing";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// HtmlWeb.Load fetches and parses the page in one call; any exception is left to the
        /// caller, where ScanPlayers turns it into a download error.
        /// </summary>
        private HtmlDocument DownloadPage(string url)
        {
            HtmlWeb docFactory = new HtmlWeb();
            return docFactory.Load(url);
        }

        /// <summary>
        /// Classifies each player into a status code: 1 private, 2 offline, 3 online, 4 in a named
        /// game, 5 in an unknown game, 6 unknown header text, 7 page without exactly one status
        /// header, 8 download failure. Each result is written into the matching row and compared
        /// with the player's last status to decide on logging and sound.
        /// </summary>
        private void ScanPlayers()
        {

            // Collected across all players, so a scan where three players change still plays the
            // alert only once, after the loop.
            bool playSound = false;

            for (int i = 0; i < s.Players.Count; i++)
            {

                Player p = s.Players[i];

                // Vars
                bool dlError = false;
                int status = 0;
                string serverLink = "";
                string statusText = "-";
                string statusDetails = "-";
				string txt = "";
                Color col = Color.FromArgb(200, 200, 200);
                // Replaced by the downloaded document on success; on failure the empty document is
                // never read, as the dlError branch skips scraping.
                HtmlDocument doc = new HtmlDocument();

                // Try dl Webpage
                try
                {
                    doc = DownloadPage(p.Url);
                }
                catch
                {
                    dlError = true;
                }

                // Scrape
                if (dlError)
                {
                    status = 8;
                    serverLink = "";
                    statusText = "Download Error";
                    statusDetails = "Scrape Fail (internet?)";
                    txt = "Status of " + p.Name + " - Error - Scrape Failed";
                    col = s.ColorError;
                }
                else
                {
                    // Is Private
                    HtmlNodeCollection priv = doc.DocumentNode.SelectNodes("//div[contains(concat(' ',normalize-space(@class),' '),' profile_private_info ')]");
                    // The class test in these XPath queries pads the normalized class attribute
                    // with spaces and looks for the name between spaces, so it matches an element
                    // whose class list contains that exact class name and not just a longer name
                    // containing it.
                    if (priv != null && priv.Count > 0)
                    {
                        status = 1;
                        statusText = "Private";
                        txt = "Status of " + p.Name + " - Private Profile";
                        col = s.ColorPrivate;
                    }

                    else
                    {
                        // Currenty whatever
                        HtmlNodeCollection header = doc.DocumentNode.SelectNodes("//div[contains(concat(' ',normalize-space(@class),' '),' profile_in_game_header ')]");
                        // Exactly one header is required; a page with none or with several falls
                        // through to status 7.
                        if (header != null && header.Count == 1)
                        {
                            // The header text is compared exactly, so any text other than the
                            // three known phrases gives status 6.
                            string headerText = header[0].InnerText;

                            // Offline
                            if (headerText == "Currently Offline")
                            {
                                status = 2;
                                statusText = "Offline";
                                txt = "Status of " + p.Name + " - Offline";
                                col = s.ColorOffline;

                                // Wants to play
                                HtmlNodeCollection wtp = doc.DocumentNode.SelectNodes("//div[contains(concat(' ',normalize-space(@class),' '),' profile_in_game_name ')]");
                                // When offline, the in-game name element's text, if present, is
                                // shown as the detail.
                                if (wtp != null && wtp.Count > 0) statusDetails = wtp[0].InnerText;
                            }

                            // Online
                            else if (headerText == "Currently Online")
                            {
                                status = 3;
                                statusText = "Online";
                                txt = "Status of " + p.Name + " - Online";
                                col = s.ColorOnline;
                            }

                            // InGame
                            else if (headerText == "Currently In-Game")
                            {
                                // Game Name
                                HtmlNodeCollection inGame = doc.DocumentNode.SelectNodes("//div[contains(concat(' ',normalize-space(@class),' '),' profile_in_game_name ')]");
                                // The game name becomes the status text itself; without the name
                                // element the status is 5 instead of 4.
                                if (inGame != null && inGame.Count > 0)
                                {
                                    status = 4;
                                    statusText = inGame[0].InnerText;
                                    txt = "Status of " + p.Name + " - In Game: " + statusText;
                                    col = s.ColorInGame;
                                }
                                else
                                {
                                    status = 5;
                                    statusText = "In Unknown Game";
                                    txt = "Status of " + p.Name + " - In Unknown Game";
                                    col = s.ColorInGame;
                                }

                                // Server
                                HtmlNodeCollection joinServer = doc.DocumentNode.SelectNodes("//a[contains(concat(' ',normalize-space(@class),' '),' btn_green_white_innerfade btn_small_thin ')]");
                                if (joinServer != null && joinServer.Count > 0)
                                {
                                    string joinLink = joinServer[0].Attributes["href"].Value;
                                    if (joinLink.Contains("steam://"))
                                    {
                                        serverLink = joinLink;
                                        bool found = false;
                                        // The first saved server whose IP occurs anywhere in the
                                        // join link wins, and its name replaces the raw link as
                                        // the detail text.
                                        for (int j = 0; j < s.Servers.Count; j++)
                                        {
                                            Server server = s.Servers[j];
                                            if (joinLink.Contains(server.IP))
                                            {
                                                found = true;
                                                statusDetails = server.Name;
                                                break;
                                            }
                                        }
                                        if (!found)
                                        {
                                            statusDetails = joinLink.Replace("steam://connect/", "").Replace("steam://joinlobby/", "");
                                        }
                                        // Set after the game colour, so a player with a join link
                                        // gets the server colour instead.
                                        col = s.ColorInServer;
                                    }
                                }
                            }

                            else
                            {
                                status = 6;
                                statusText = "Unknown Status";
                                txt = "Status of " + p.Name + " - Unknown Status";
                                col = s.ColorError;
                            }
                        }
                        else
                        {
                            // Wrong webpage
                            status = 7;
                            statusText = "Wrong Webpage";
                            statusDetails = "Generic Error";
                            txt = "Status of " + p.Name + " - Error: Scrape Failed";
                            col = s.ColorError;
                        }
                    }
                }

                // The detail text goes into both the label and the link, since which of the two is
                // visible is only decided below.
                statuses[i].Text = statusText;
                details[i].Text = statusDetails;
                detailLinks[i].Text = statusDetails;

                names[i].ForeColor = col;
                statuses[i].ForeColor = col;
                details[i].ForeColor = col;
                detailLinks[i].LinkColor = col;
                detailLinks[i].VisitedLinkColor = col;

                // Error rows show the link in help mode, with help code 4 for a wrong page and 5
                // for a download error; a row with a join link shows it in join mode; every other
                // row shows the plain label.
                if (status == 7)
                {
                    details[i].Hide();
                    detailLinks[i].Show();
                    detailLinks[i].HelpCode = 4;
                    detailLinks[i].ClickFunction = false;
                }
                else if (status == 8)
                {
					details[i].Hide();
                    detailLinks[i].Show();
                    detailLinks[i].HelpCode = 5;
                    detailLinks[i].ClickFunction = false;
                }
                else if (serverLink != "")
                {
                    details[i].Hide();
                    detailLinks[i].Show();
                    detailLinks[i].ClickFunction = true;
                    detailLinks[i].JoinLink = serverLink;
                }
                else
                {
                    details[i].Show();
                    detailLinks[i].Hide();
                }

                // A status change always logs and sounds; for example a player going from Online
                // (3) to Offline (2) logs the offline line and sets playSound.
                if (status != p.LastStatus)
                {
                    playSound = true;
                    Log(txt);
                }
                else if (status == 4 && serverLink != p.LastServer)
                {
                    playSound = true;
                    Log(txt);
                }
                else
                {
                    // An unchanged status is logged only when LogAll is on, and never sounds.
                    if (s.LogAll)
                    {
                        Log(txt);
                    }
                }

                // Stored on the Player so the next scan compares against this one; it is also
                // serialized with the settings, which is why the constructor and Start reset it.
                p.LastStatus = status;
                p.LastServer = serverLink;
            }

            if (playSound) PlaySound();
        }

        private void PlaySound()
        {
            // The player is created and started without waiting, so the scan continues while the
            // sound plays.
            if (s.Ding) new System.Media.SoundPlayer(DingStream(s.SelectedDing)).Play();
        }

        /// <summary>
        /// The alert sound for a SelectedDing value; the settings window's preview plays it too.
        /// </summary>
        internal static Stream DingStream(int selectedDing)
        {
            // Values 1 to 8 pick a sound; any other value, including 0, gives the default prompt
            // sound.
            if (selectedDing == 1) return Properties.Resources.prompt_m12;
            else if (selectedDing == 2) return Properties.Resources.ding_m20;
            else if (selectedDing == 3) return Properties.Resources.buzz_m15;
            else if (selectedDing == 4) return Properties.Resources.zap_m15;
            else if (selectedDing == 5) return Properties.Resources.record_m15;
            else if (selectedDing == 6) return Properties.Resources.message_m15;
            else if (selectedDing == 7) return Properties.Resources.error_m20;
            else if (selectedDing == 8) return Properties.Resources.tick_m8;
            else return Properties.Resources.prompt_m24;
        }

        /// <summary>
        /// Prefixes the text with the current time and appends it to the log list.
        /// </summary>
        private void Log(string text)
        {
            // Once the list holds 1000 lines, one is removed before each add, so the count stays
            // at 1000; the removal is at index 1, leaving the first line in place.
            if (listBoxLog.Items.Count >= 1000)
            {
                listBoxLog.Items.RemoveAt(1);
            }
            string line = DateTime.Now.ToString("yy-MM-dd HH:mm tt");

            line += ": " + text;
            listBoxLog.Items.Add(line);
        }

        /// <summary>
        /// Rebuilds every per-player row from s.Players and resizes the form, and must run after
        /// any change to the player list or ViewMode. The old controls are taken off the form and
        /// disposed.
        /// </summary>
        private void AdjustControls()
        {
            // Row pitch in pixels for the compact view, the row pitch for the large view, and how
            // far large names are lifted above their row.
            int extraPlayerHeight = 20;
            int longExtraPlayerHeight = 42;
            int nameShiftUp = 3;

            // Remove all label
            foreach (Label l in names)
            {
                // Each old control is removed from the form before being disposed, and each list
                // is replaced with an empty one before new rows are added.
                this.Controls.Remove(l);
                l.Dispose();
            }
            names = new List<Label>();
            foreach (Label l in statuses)
            {
                this.Controls.Remove(l);
                l.Dispose();
            }
            statuses = new List<Label>();
            foreach (Label l in details)
            {
                this.Controls.Remove(l);
                l.Dispose();
            }
            details = new List<Label>();
            foreach (CustomLink l in detailLinks)
            {
                this.Controls.Remove(l);
                l.Dispose();
            }
            detailLinks = new List<CustomLink>();

            // With no players the form returns to its designer layout: height 93, or 221 with the
            // log shown, 128 more for the log list.
            if (s.Players.Count == 0)
            {
                labelNoPlayers.Show();
                if (checkBoxLog.Checked) this.Size = new Size(this.Size.Width, 221);
                else this.Size = new Size(this.Size.Width, 93);
                textBoxShadow.Size = new Size(textBoxShadow.Size.Width, 33);
                listBoxLog.Location = new System.Drawing.Point(4, 71);
                buttonStartStop.Location = new System.Drawing.Point(4, 43);
                buttonSettings.Location = new Point(buttonSettings.Location.X, 43);
                checkBoxLog.Location = new Point(checkBoxLog.Location.X, 46);
            }
            else
            {
                labelNoPlayers.Hide();

                if (s.ViewMode)
                {
                    // The first row fits in the base layout, so only further players add height;
                    // with three players this is 2 × 20 = 40, giving a height of 133 without the
                    // log.
                    int extraSpace = (s.Players.Count - 1) * extraPlayerHeight;
                    if (checkBoxLog.Checked) this.Size = new Size(this.Size.Width, 221 + extraSpace);
                    else this.Size = new Size(this.Size.Width, 93 + extraSpace);
                    textBoxShadow.Size = new Size(textBoxShadow.Size.Width, 33 + extraSpace);
                    listBoxLog.Location = new System.Drawing.Point(4, 71 + extraSpace);
                    buttonStartStop.Location = new System.Drawing.Point(4, 43 + extraSpace);
                    buttonSettings.Location = new Point(buttonSettings.Location.X, 43 + extraSpace);
                    checkBoxLog.Location = new Point(checkBoxLog.Location.X, 46 + extraSpace);
                    for (int i = 0; i < s.Players.Count; i++)
                    {
                        Player player = s.Players[i];
                        Label name = new Label();
                        name.Text = player.Name;
                        // Compact view puts name, status and detail side by side on one 20-pixel
                        // line, with smaller fonts for status and detail.
                        name.Font = new Font(name.Font, FontStyle.Bold);
                        name.Location = new System.Drawing.Point(13, 14 + i * extraPlayerHeight);
                        name.BackColor = Color.FromArgb(37, 37, 37);
                        name.ForeColor = Color.White;
                        name.Height = 13;
                        name.Width = 100;
                        name.BringToFront();
                        names.Add(name);
                        this.Controls.Add(name);

                        Label status = new Label();
                        status.Text = "-";
                        status.Location = new System.Drawing.Point(119, 15 + i * extraPlayerHeight);
                        status.BackColor = Color.FromArgb(37, 37, 37);
                        status.ForeColor = Color.FromArgb(200, 200, 200);
                        status.Font = new System.Drawing.Font(status.Font.FontFamily.Name, 6.5F);
                        status.Height = 12;
                        status.Width = 138;
                        status.BringToFront();
                        statuses.Add(status);
                        this.Controls.Add(status);

                        Label detail = new Label();
                        detail.Text = "-";
                        detail.Location = new System.Drawing.Point(266, 15 + i * extraPlayerHeight);
                        detail.BackColor = Color.FromArgb(37, 37, 37);
                        detail.ForeColor = Color.FromArgb(200, 200, 200);
                        detail.Font = new System.Drawing.Font(detail.Font.FontFamily.Name, 6.5F);
                        detail.Height = 12;
                        detail.Width = 135;
                        detail.BringToFront();
                        details.Add(detail);
                        this.Controls.Add(detail);

                        CustomLink detailLink = new CustomLink();
                        detailLink.Text = "-";
                        // The link sits exactly on the detail label; ScanPlayers shows one of the two
                        // and hides the other.
                        detailLink.Location = new System.Drawing.Point(266, 15 + i * extraPlayerHeight);
                        detailLink.BackColor = Color.FromArgb(37, 37, 37);
                        detailLink.LinkColor = Color.FromArgb(200, 200, 200);
                        detailLink.VisitedLinkColor = Color.FromArgb(200, 200, 200);
                        detailLink.Font = new System.Drawing.Font(detail.Font.FontFamily.Name, 6.5F);
                        detailLink.Height = 12;
                        detailLink.Width = 135;
                        detailLink.BringToFront();
                        detailLink.Click += new EventHandler(CustomLinkClick);
                        detailLinks.Add(detailLink);
                        this.Controls.Add(detailLink);
                        detailLink.Hide();
                    }
                }
                else
                {
                    // Large view stacks status over detail 18 pixels apart in 42-pixel rows; with
                    // one player this is 0 + 18 − 3 = 15, with three it is 84 + 15 = 99.
                    int extraSpace = (s.Players.Count - 1) * longExtraPlayerHeight + 18 - nameShiftUp;
                    if (checkBoxLog.Checked) this.Size = new Size(this.Size.Width, 221 + extraSpace);
                    else this.Size = new Size(this.Size.Width, 93 + extraSpace);
                    textBoxShadow.Size = new Size(textBoxShadow.Size.Width, 33 + extraSpace);
                    listBoxLog.Location = new System.Drawing.Point(4, 71 + extraSpace);
                    buttonStartStop.Location = new System.Drawing.Point(4, 43 + extraSpace);
                    buttonSettings.Location = new Point(buttonSettings.Location.X, 43 + extraSpace);
                    checkBoxLog.Location = new Point(checkBoxLog.Location.X, 46 + extraSpace);
                    for (int i = 0; i < s.Players.Count; i++)
                    {
                        Player player = s.Players[i];
                        Label name = new Label();
                        name.Text = player.Name;
                        name.Font = new Font(name.Font.FontFamily.Name, 20);
                        name.Font = new Font(name.Font, FontStyle.Bold);
                        // The 20-point name is drawn 3 pixels above its row so it lines up with
                        // the status and detail pair.
                        name.Location = new System.Drawing.Point(13, 14 + i * longExtraPlayerHeight - nameShiftUp);
                        name.BackColor = Color.FromArgb(37, 37, 37);
                        name.ForeColor = Color.FromArgb(220, 220, 220);
                        name.Height = 31;
                        name.Width = 180;
                        name.BringToFront();
                        names.Add(name);
                        this.Controls.Add(name);

                        Label status = new Label();
                        status.Text = "-";
                        status.Location = new System.Drawing.Point(219, 14 + i * longExtraPlayerHeight);
                        status.BackColor = Color.FromArgb(37, 37, 37);
                        status.ForeColor = Color.FromArgb(200, 200, 200);
                        status.Height = 13;
                        status.Width = 158;
                        status.BringToFront();
                        statuses.Add(status);
                        this.Controls.Add(status);

                        Label detail = new Label();
                        detail.Text = "-";
                        detail.Location = new System.Drawing.Point(219, 14 + i * longExtraPlayerHeight + 18);
                        detail.BackColor = Color.FromArgb(37, 37, 37);
                        detail.ForeColor = Color.FromArgb(200, 200, 200);
                        detail.Height = 13;
                        detail.Width = 158;
                        detail.BringToFront();
                        details.Add(detail);
                        this.Controls.Add(detail);

                        CustomLink detailLink = new CustomLink();
                        detailLink.Text = "-";
                        // As in the compact view, the link overlays the detail label at the same
                        // spot.
                        detailLink.Location = new System.Drawing.Point(219, 14 + i * longExtraPlayerHeight + 18);
                        detailLink.BackColor = Color.FromArgb(37, 37, 37);
                        detailLink.LinkColor = Color.FromArgb(200, 200, 200);
                        detailLink.Height = 13;
                        detailLink.Width = 158;
                        detailLink.BringToFront();
                        detailLink.Click += new EventHandler(CustomLinkClick);
                        detailLinks.Add(detailLink);
                        this.Controls.Add(detailLink);
                        detailLink.Hide();
                    }
                }

                // The grey box grew by the same extra space; sending it back keeps it as the
                // backdrop behind all the row labels.
                textBoxShadow.SendToBack();
            }
        }

        private void CustomLinkClick(object sender, EventArgs e)
        {
            // Every detail link is wired to this handler, so the sender identifies which row was
            // clicked.
            CustomLink cL = (CustomLink)sender;
            // ClickFunction picks join mode; otherwise the link opens help for HelpCode, which
            // ScanPlayers sets to 4 or 5.
            if (cL.ClickFunction)
            {
                if (cL.JoinLink != null && cL.JoinLink.StartsWith("steam://", StringComparison.OrdinalIgnoreCase))
                {
                    System.Diagnostics.Process.Start(cL.JoinLink);
                }
            }
            else
            {
                // The help window is chosen by the code ScanPlayers stored for the row's error.
                HelpForm hF = new HelpForm(cL.HelpCode);
                // TopMost is turned off so the dialog is not hidden behind this window, then the
                // user's on-top setting is restored.
                TopMost = false;
                hF.ShowDialog();
                TopMost = s.OnTop;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // File.Create truncates any existing file, so the whole settings object, last statuses
            // included, replaces the previous save.
            if(loadedSuccess){
                BinaryFormatter formatter = new BinaryFormatter();
                Stream stream = File.Create(saveFile);
                formatter.Serialize(stream, s);
                stream.Close();
            }
        }

        /// <summary>
        /// The designer sets the interval to 300000 ms, so this repeats the scan every five minutes
        /// while active.
        /// </summary>
        private void timerScan_Tick(object sender, EventArgs e)
        {
            ScanPlayers();
        }

        private void buttonStartStop_Click(object sender, EventArgs e)
        {
            if (!active)
            {
                active = true;
                buttonStartStop.Text = "Stop";
                // Disabling settings while scanning keeps the player list from changing under the
                // row lists that ScanPlayers indexes.
                buttonSettings.Enabled = false;
                foreach (Player p in s.Players)
                {
                    // Forces the first scan after Start to log each player and play the alert,
                    // since 0 never matches a real status.
                    p.LastStatus = 0;
                }
                timerScan.Start();
                Log("Program Started");
                // Runs one scan at once, as the timer's first tick comes only after a full
                // interval.
                ScanPlayers();
            }
            else
            {
                active = false;
                buttonStartStop.Text = "Start";
                buttonSettings.Enabled = true;
                timerScan.Stop();
                Log("Program Stopped");
            }
        }

        private void checkBoxLog_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLog.Checked)
            {
                listBoxLog.Show();
                // Shows or hides the log list and changes the height by 128 pixels, the same gap
                // AdjustControls puts between its with-log and without-log heights.
                this.Size = new Size(this.Size.Width, this.Size.Height + 128);
            }
            else
            {
                listBoxLog.Hide();
                this.Size = new Size(this.Size.Width, this.Size.Height - 128);
            }
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            // The dialog gets the same settings object; when it closes, the on-top setting is
            // reapplied and the rows are rebuilt from whatever s.Players then holds.
            SettingsForm sF = new SettingsForm(s);
            TopMost = false;
            sF.ShowDialog();
            TopMost = s.OnTop;
            AdjustControls();
        }
    }

    /// <summary>
    /// A saved server entry whose IP is searched for inside join links and whose name is shown when
    /// it matches; it is marked serializable because it is saved with the settings, and it only
    /// offers getters.
    /// </summary>
    [Serializable()]
    public class Server
    {
        private string ip = "";
        private string name = "";

        public Server(string gIp, string gName)
        {
            ip = gIp;
            name = gName;
        }

        public string IP
        {
            get { return ip; }
        }

        public string Name
        {
            get { return name; }
        }
    }

    /// <summary>
    /// A link label that carries what a click should do: open JoinLink when ClickFunction is true,
    /// or open help for HelpCode when it is false.
    /// </summary>
    public class CustomLink : LinkLabel
    {
        /// <summary>
        /// Defaults to true, so a new link is in join mode until ScanPlayers marks it as an error.
        /// </summary>
        public bool ClickFunction { get { return clickFunction; } set { clickFunction = value; } }
        public string JoinLink { get { return joinLink; } set { joinLink = value; } }
        /// <summary>
        /// Picks the help page for error rows; ScanPlayers sets 4 or 5, and 0 is the value before
        /// any error.
        /// </summary>
        public int HelpCode { get { return helpCode; } set { helpCode = value; } }

        bool clickFunction = true;
        string joinLink = "";
        int helpCode = 0;
    }
}
