/*
 * Opens the main window on empty settings, edits players, servers and options inside the settings
 * dialog through reflection, then checks that the main window's own settings object and its name
 * rows carry every change.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SourceStalker.Tests.Harness;

namespace SourceStalker.Tests
{
    public class SettingsFormTests
    {
        [Fact]
        public void EditsTheLiveSettingsAndTheMainWindowRebuildsItsRows()
        {
            using (new Harness())
            {
                MainForm form = Open(new ProgramSettings());
                // The hook is set before the click because the dialog is modal; it runs once the
                // dialog is open and then closes it.
                InNextDialog<SettingsForm>(dialog =>
                {
                    TabControl tabs = Get<TabControl>(dialog, "tabControl");
                    tabs.SelectedIndex = 0;
                    // Bob has no URL and is rejected, so the list becomes Alice, Carol, Dave.
                    foreach (string[] entry in new[] { new[] { "Alice", "http://127.0.0.1/id/alice" }, new[] { "Bob", "" }, new[] { "Carol", "http://127.0.0.1/id/carol" }, new[] { "Dave", "http://127.0.0.1/id/dave" } })
                    {
                        Get<TextBox>(dialog, "textBoxPlayerName").Text = entry[0];
                        Get<TextBox>(dialog, "textBoxPlayerProfile").Text = entry[1];
                        Get<Button>(dialog, "buttonAddPlayer").PerformClick();
                    }
                    // Row 1 is therefore Carol, which leaves Alice and Dave.
                    Get<ListView>(dialog, "listViewPlayers").Items[1].Selected = true;
                    Get<Button>(dialog, "buttonRemovePlayer").PerformClick();

                    tabs.SelectedIndex = 1;
                    // The nameless entry has an empty IP and is rejected.
                    foreach (string[] entry in new[] { new[] { "10.0.0.1", "Friendly" }, new[] { "", "Nameless" } })
                    {
                        Get<TextBox>(dialog, "textBoxServerIP").Text = entry[0];
                        Get<TextBox>(dialog, "textBoxServerName").Text = entry[1];
                        Get<Button>(dialog, "buttonAddServer").PerformClick();
                    }

                    tabs.SelectedIndex = 2;
                    Get<CheckBox>(dialog, "checkBoxSound").Checked = false;
                    // 8 is the top of the range the constructor accepts.
                    Get<ComboBox>(dialog, "comboBoxSound").SelectedIndex = 8;
                    Get<CheckBox>(dialog, "checkBoxViewMode").Checked = true;
                    Get<CheckBox>(dialog, "checkBoxLogAll").Checked = true;
                    Get<CheckBox>(dialog, "checkBoxOnTop").Checked = false;
                });
                Get<Button>(form, "buttonSettings").PerformClick();

                // The main window's field is the same object the dialog edited, so no save or
                // apply step is needed before checking it.
                ProgramSettings s = Get<ProgramSettings>(form, "s");
                Assert.Equal(new[] { "Alice:http://127.0.0.1/id/alice", "Dave:http://127.0.0.1/id/dave" }, s.Players.Select(p => p.Name + ":" + p.Url));
                Assert.Equal(new[] { "10.0.0.1:Friendly" }, s.Servers.Select(server => server.IP + ":" + server.Name));
                Assert.False(s.Ding);
                Assert.Equal(8, s.SelectedDing);
                Assert.True(s.ViewMode && s.LogAll);
                // Turning OnTop off must reach the window itself as TopMost.
                Assert.False(form.TopMost);
                // Minimal view: 13 px name rows.
                Assert.Equal(new[] { "Alice:13", "Dave:13" }, Get<List<Label>>(form, "names").Select(l => l.Text + ":" + l.Height));
                // With two players present, the empty-list label must be hidden.
                Assert.False(Get<Label>(form, "labelNoPlayers").Visible);
                form.Close();
            }
        }
    }
}
