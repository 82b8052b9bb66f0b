/*
 * Builds a read-only help window whose text is chosen by a numeric code passed to the constructor.
 * The constructor first runs InitializeComponent, then picks a topic body, appends a shared footer
 * and loads the result into the multiline text box. Codes 0 to 5 map to the about page, the
 * settings, player list and named server topics, and two error explanations. The Done button
 * closes the form.
 */
using System;
using System.Windows.Forms;

namespace SourceStalker {
    /**
     * Help Form for viewing help info (duh)
     */
    public partial class HelpForm : Form {
        /// <summary>
        /// The helpCode is compared with each value from 0 to 5 in turn, and the first match sets
        /// the body. Any other value, such as -1 or 6, leaves the fallback message in place.
        /// </summary>
        public HelpForm(int helpCode) {
            // This must run first, because it creates textBoxHelp and sets the title to "Help".
            // The assignments below would hit a null control or be overwritten if they ran
            // earlier.
            InitializeComponent();

            // This is the fallback text for an unmatched code. It still receives the footer below,
            // so an unknown code shows a short page instead of an empty box.
            string helpText = "Whoops. Help not found.";
            // Code 0 is the about page.
            if (helpCode == 0) {
                helpText = "Source Stalker is made by Pat Quill" + Environment.NewLine
                        + "Version: 2.0 - Last updated: 23rd Oct 2013" + Environment.NewLine
                        + Environment.NewLine
                        + "Source Stalker monitors the status of steam users and displays that information." + Environment.NewLine
                        + Environment.NewLine
                        + "=======================" + Environment.NewLine
                        + "DISCLAMER:" + Environment.NewLine
                        + "=======================" + Environment.NewLine
                        + "Source Stalker, despite its name, is not intended to be a harassment device. It scrapes only the information which is publicly available from Steam profiles and displays it. If someone wishes to prevent Source Stalker from accessing their information, all they have to do is set their profile to Private/Friends-Only/Friends-of-Friends-Only." + Environment.NewLine
                        + Environment.NewLine
                        + "=======================" + Environment.NewLine
                        + "DISCLAMER 2:" + Environment.NewLine
                        + "=======================" + Environment.NewLine
                        + "Source Stalker and Pat Quill are not affiliated with Steam or Valve. Valve and Steam have nothing to do with this program and vice versa.";
                // This is the only branch that changes the window title. Every other code keeps
                // the "Help" title set by InitializeComponent.
                this.Text = "About Source Stalker";
            } else if (helpCode == 1) {
                // Code 1 explains the program settings: sound, status colours, the minimal view
                // and event logging.
                helpText = "Program Settings" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "Sound - enabling this will play a sound when a status changes for any player you are monitoring (example: offline to online). There are 9 sounds to choose from and a preview button to hear them." + Environment.NewLine
                    + Environment.NewLine
                    + "Status Colors - these are the color of each status displayed." + Environment.NewLine
                    + Environment.NewLine
                    + "Minimal View Mode - the player display is smaller." + Environment.NewLine
                    + Environment.NewLine
                    + "Log All Events - log all status updates including statuses that didnt change.";
            } else if (helpCode == 2) {
                // Code 2 explains the list of monitored players and the two accepted forms of
                // profile link.
                helpText = "Players to Monitor" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "This is the list of players to monitor." + Environment.NewLine
                    + Environment.NewLine
                    + "Player Name: this is the name you want the program to use." + Environment.NewLine
                    + "Player Profile: this is a link to the players profile. It will look like either of these:" + Environment.NewLine
                    + " - http://steamcommunity.com/id/example" + Environment.NewLine
                    + " - http://steamcommunity.com/profiles/7656119XXXXXXXXXX";
            } else if (helpCode == 3) {
                // Code 3 explains named servers, which replace a server address with a chosen name
                // in the display.
                helpText = "Named Servers" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "Many Valve games allow the specific server to be shown on a steam profile. For these games the server address is picked up and displayed by this program. The Named Servers tab allows you to enter in names of servers which will be displayed instead of their address." + Environment.NewLine
                    + Environment.NewLine
                    + "Server IP: this is the IP Address of the server." + Environment.NewLine
                    + "Server Name: this is the name you would like to replace the address.";
            } else if (helpCode == 4) {
                // Code 4 explains the error raised when the downloaded page is not the one
                // expected.
                helpText = "Wrong Webpage - Generic Error" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "Downloading a profile and scraping the information is, for some reason, more reliable than using xml, so this program downloads the website and scrapes the information. Sometimes the program doesn't get a webpage it expected, so doesn't get the player information. That is what this error is." + Environment.NewLine
                    + Environment.NewLine
                    + "These reasons could be why it happened:" + Environment.NewLine
                    + " -The Steam Community servers could be offline (maintenance)" + Environment.NewLine
                    + " -Steam Community Servers hiccuped (are online, but didnt give right page)" + Environment.NewLine
                    + " -The profile link is not valid" + Environment.NewLine
                    + " -Redirected for some reason (some ISPs redirect http calls to late payment notices)";
            } else if (helpCode == 5) {
                // Code 5 explains a failed download.
                helpText = "Download Error" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "This error occurs when Source Stalker fails to download a webpage. This is caused by either: " + Environment.NewLine
                    + " -Your internet is offline" + Environment.NewLine
                    + " -Steam timed out (5 second time out)";
            }

            // The footer is added after the branch, so every page gets it, the fallback included.
            helpText = helpText + Environment.NewLine
                + Environment.NewLine
                + "=======================" + Environment.NewLine
                + "For more information on Source Stalker visit:" + Environment.NewLine
                + "http://quillworks.example/?stuff=sourcestalker";

            textBoxHelp.Text = helpText;
            // This leaves the caret at the start of the text with no characters selected.
            textBoxHelp.Select(0, 0);
        }

        /// <summary>
        /// Done is also the form's AcceptButton, so pressing Enter reaches this handler as well as
        /// a click.
        /// </summary>
        private void buttonDone_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
