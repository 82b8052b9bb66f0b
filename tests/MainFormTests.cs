using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SourceStalker.Tests.Harness;

namespace SourceStalker.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Page fragments the scraper looks for; {0} is filled in with string.Format.
        /// </summary>
        const string Header = "<div class=\"profile_in_game_header\">{0}</div>";
        const string Game = "<div class=\"profile_in_game_name\">{0}</div>";
        const string Join = "<a class=\"btn_green_white_innerfade btn_small_thin\" href=\"{0}\">Join</a>";

        [Fact]
        public void ScanShowsEachStatusAndLogsChanges()
        {
            using (Harness h = new Harness())
            {
                h.SetPage("private", "<div class=\"profile_private_info\">This profile is private.</div>");
                h.SetPage("offline", string.Format(Header, "Currently Offline") + string.Format(Game, "Last played Portal"));
                h.SetPage("online", string.Format(Header, "Currently Online"));
                h.SetPage("ingame", string.Format(Header, "Currently In-Game") + string.Format(Game, "Portal 2"));
                h.SetPage("unnamed", string.Format(Header, "Currently In-Game"));
                h.SetPage("named", string.Format(Header, "Currently In-Game") + string.Format(Game, "CS") + string.Format(Join, "steam://connect/10.0.0.1:27015"));
                h.SetPage("lobby", string.Format(Header, "Currently In-Game") + string.Format(Game, "Dota") + string.Format(Join, "steam://joinlobby/570/123"));
                h.SetPage("away", string.Format(Header, "Currently Away"));
                // "wrong" is not served, so its page has no header.
                ProgramSettings settings = new ProgramSettings();
                // The order of the keys is the order of the expected rows below, so row i is
                // player i. "closed" comes last at index 9.
                string[] keys = { "private", "offline", "online", "ingame", "unnamed", "named", "lobby", "away", "wrong" };
                foreach (string key in keys) settings.Players.Add(new Player(key, h.BaseUrl + key));
                // Nothing is served on this port, so the download fails and gives the Download
                // Error row.
                settings.Players.Add(new Player("closed", "http://127.0.0.1:" + FreePort() + "/closed"));
                settings.Servers.Add(new Server("10.0.0.1", "Friendly"));
                settings.ColorPrivate = Color.Purple;
                settings.ColorInServer = Color.Gold;
                MainForm form = Open(settings);
                CheckBox showLog = Get<CheckBox>(form, "checkBoxLog");
                int height = form.Height;
                showLog.Checked = true;
                Assert.True(Get<ListBox>(form, "listBoxLog").Visible);
                // Showing the log makes the window 128 px taller.
                Assert.Equal(height + 128, form.Height);

                Get<Button>(form, "buttonStartStop").PerformClick();

                // Settings cannot be opened while a scan is running.
                Assert.False(Get<Button>(form, "buttonSettings").Enabled);
                List<Label> statuses = Get<List<Label>>(form, "statuses");
                List<Label> details = Get<List<Label>>(form, "details");
                List<CustomLink> links = Get<List<CustomLink>>(form, "detailLinks");
                var expected = new[] {
                    new { Status = "Private", Detail = "-", Color = Color.Purple },
                    new { Status = "Offline", Detail = "Last played Portal", Color = settings.ColorOffline },
                    new { Status = "Online", Detail = "-", Color = settings.ColorOnline },
                    new { Status = "Portal 2", Detail = "-", Color = settings.ColorInGame },
                    new { Status = "In Unknown Game", Detail = "-", Color = settings.ColorInGame },
                    new { Status = "CS", Detail = "Friendly", Color = Color.Gold },
                    new { Status = "Dota", Detail = "570/123", Color = Color.Gold },
                    new { Status = "Unknown Status", Detail = "-", Color = settings.ColorError },
                    new { Status = "Wrong Webpage", Detail = "Generic Error", Color = settings.ColorError },
                    new { Status = "Download Error", Detail = "Scrape Fail (internet?)", Color = settings.ColorError },
                };
                for (int i = 0; i < expected.Length; i++)
                {
                    Assert.Equal(expected[i].Status, statuses[i].Text);
                    Assert.Equal(expected[i].Detail, details[i].Text);
                    Assert.Equal(expected[i].Color.ToArgb(), statuses[i].ForeColor.ToArgb());
                    // Links show on rows 5, 6, 8 and 9: the two join links and the two error rows.
                    // "away" (7) has none.
                    Assert.Equal(i >= 5 && i != 7, links[i].Visible);
                }
                Assert.Equal("steam://connect/10.0.0.1:27015", links[5].JoinLink);
                Assert.True(links[6].ClickFunction);
                // The two error kinds open different help pages.
                Assert.Equal(new[] { 4, 5 }, new[] { links[8].HelpCode, links[9].HelpCode });
                // Log wording differs from the labels. "Error: Scrape Failed" (wrong page) and
                // "Error - Scrape Failed" (download) tell the two errors apart.
                Assert.Equal(new[] {
                    "Program Opened", "Program Started",
                    "Status of private - Private Profile", "Status of offline - Offline", "Status of online - Online",
                    "Status of ingame - In Game: Portal 2", "Status of unnamed - In Unknown Game",
                    "Status of named - In Game: CS", "Status of lobby - In Game: Dota",
                    "Status of away - Unknown Status", "Status of wrong - Error: Scrape Failed",
                    "Status of closed - Error - Scrape Failed" }, LogLines(form));

                // Nothing changed: nothing is logged. A new server while in game is a change.
                Call(form, "timerScan_Tick", null, EventArgs.Empty);
                // 12 = the two program lines plus ten player lines. The second tick added none.
                Assert.Equal(12, LogLines(form).Length);
                h.SetPage("named", string.Format(Header, "Currently In-Game") + string.Format(Game, "CS") + string.Format(Join, "steam://connect/10.0.0.2:27015"));
                Call(form, "timerScan_Tick", null, EventArgs.Empty);
                Assert.Equal("Status of named - In Game: CS", LogLines(form).Last());
                // An address that is not in the server list is shown as-is instead of a server
                // name.
                Assert.Equal("10.0.0.2:27015", details[5].Text);
                Assert.Equal(13, LogLines(form).Length);
                Get<ProgramSettings>(form, "s").LogAll = true;
                Call(form, "timerScan_Tick", null, EventArgs.Empty);
                // With LogAll every player is logged on each tick: 13 + 10 = 23.
                Assert.Equal(23, LogLines(form).Length);

                Get<Button>(form, "buttonStartStop").PerformClick();
                Assert.True(Get<Button>(form, "buttonSettings").Enabled);
                Assert.Equal("Program Stopped", LogLines(form).Last());
                form.Close();
            }
        }

        [Fact]
        public void LogKeepsItsFirstLineAndAtMost1000Lines()
        {
            using (new Harness())
            {
                MainForm form = Open(new ProgramSettings());
                for (int i = 0; i < 1100; i++) Call(form, "Log", "line " + i);
                string[] lines = LogLines(form);
                Assert.Equal(1000, lines.Length);
                Assert.Equal("Program Opened", lines[0]);
                Assert.Equal("line 101", lines[1]);
                form.Close();
            }
        }

        [Fact]
        public void EveryAlertSoundIsAWave()
        {
            // Index 0 is the default sound, and 1 to 8 are the other choices.
            for (int i = 0; i <= 8; i++)
            {
                // A WAVE file starts with "RIFF", a 4-byte size, then "WAVE", so the first 12
                // bytes are enough.
                byte[] header = new byte[12];
                MainForm.DingStream(i).Read(header, 0, 12);
                string text = System.Text.Encoding.ASCII.GetString(header);
                Assert.StartsWith("RIFF", text);
                Assert.EndsWith("WAVE", text);
            }
        }

        [Fact]
        public void ErrorLinkOpensItsHelpAndKeepsOnTopSetting()
        {
            using (Harness h = new Harness())
            {
                ProgramSettings settings = new ProgramSettings { OnTop = false };
                settings.Players.Add(new Player("wrong", h.BaseUrl + "wrong"));
                settings.Players.Add(new Player("closed", "http://127.0.0.1:" + FreePort() + "/"));
                MainForm form = Open(settings);
                Get<Button>(form, "buttonStartStop").PerformClick();
                List<CustomLink> links = Get<List<CustomLink>>(form, "detailLinks");

                foreach (var link in new[] { new { Index = 0, Title = "Wrong Webpage" }, new { Index = 1, Title = "Download Error" } })
                {
                    string help = null;
                    // The callback has to be registered before the click that opens the modal
                    // dialog.
                    InNextDialog<HelpForm>(dialog => help = Get<TextBox>(dialog, "textBoxHelp").Text);
                    Call(form, "CustomLinkClick", links[link.Index], EventArgs.Empty);
                    Assert.StartsWith(link.Title, help);
                    // Showing help must not switch OnTop back on.
                    Assert.False(form.TopMost);
                }
                form.Close();
            }
        }

        [Fact]
        public void ClosingSavesSettingsForTheNextStart()
        {
            using (new Harness())
            {
                ProgramSettings settings = new ProgramSettings { OnTop = false };
                MainForm form = Open(settings);
                // This changes the form's live settings, which closing the form saves.
                Get<ProgramSettings>(form, "s").Players.Add(new Player("Alice", "http://127.0.0.1/id/alice"));
                form.Close();

                // The parameterless constructor loads the file that the close just wrote.
                MainForm reopened = new MainForm();
                Assert.Equal(new[] { "Alice" }, Get<List<Label>>(reopened, "names").Select(l => l.Text));
                Assert.False(reopened.TopMost);
                reopened.Dispose();

                // A file that can't be read falls back to the defaults, says so and is kept aside.
                File.WriteAllText("SourceStalker.dat", "not settings");
                string warning = null;
                InNextDialog<Form>(dialog => warning = dialog.Text);
                MainForm fresh = new MainForm();
                Assert.Equal("Settings Not Loaded", warning);
                fresh.Show();
                Assert.True(Get<Label>(fresh, "labelNoPlayers").Visible);
                // True comes from the defaults, since the file was not read.
                Assert.True(fresh.TopMost);
                fresh.Close();
                // The unreadable file is moved to ".bak" with its content kept.
                Assert.Equal("not settings", File.ReadAllText("SourceStalker.dat.bak"));
            }
        }

        [Fact]
        public void HelpShowsAboutAndFallsBackForUnknownCodes()
        {
            HelpForm about = new HelpForm(0);
            Assert.Equal("About Source Stalker", about.Text);
            Assert.StartsWith("Source Stalker is made by", Get<TextBox>(about, "textBoxHelp").Text);
            // 42 is not a known help code.
            HelpForm unknown = new HelpForm(42);
            Assert.Equal("Help", unknown.Text);
            Assert.StartsWith("Whoops. Help not found.", Get<TextBox>(unknown, "textBoxHelp").Text);
            Assert.Contains("For more information on Source Stalker visit:", Get<TextBox>(unknown, "textBoxHelp").Text);
        }
    }
}
