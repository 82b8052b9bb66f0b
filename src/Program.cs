using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using HtmlAgilityPack;
using System.Threading;

namespace SourceStalker {
    /**
     * Program Settings
     * 
     * this has the class to hold all the setting info.
     */
    [Serializable]
    public class ProgramSettings {
        ////////////////
        /// The settings
        private List<Player> players = new List<Player>();
        /// <summary>
        /// Starts as an empty list so a fresh settings object never has a null list. The setter
        /// accepts whatever it is given, null included.
        /// </summary>
        public List<Player> Players {
            get {return players;} set {players = value;}
        }

        /// <summary>
        /// Maps server addresses to friendly names shown instead of the address. Empty by default.
        /// </summary>
        private List<Server> servers = new List<Server>();
        public List<Server> Servers {
            get {return servers;} set {servers = value;}
        }

        /// <summary>
        /// When false, no sound plays on a status change, whatever SelectedDing holds.
        /// </summary>
        private bool ding = true;
        public bool Ding {
            get {return ding;} set {ding = value;}
        }

        /// <summary>
        /// When true, status updates are logged even if the status did not change. When false, only
        /// changes are logged.
        /// </summary>
        private bool logAll = false;
        public bool LogAll {
            get {return logAll;} set {logAll = value;}
        }


        /// <summary>
        /// Index of the chosen alert sound. The help text promises nine sounds, and nine sound
        /// streams are in the resources, so keep the two counts in step.
        /// </summary>
        private int selectedDing = 0;
        public int SelectedDing {
            get {return selectedDing;} set {selectedDing = value;}
        }


        /// <summary>
        /// When true, players are drawn in the smaller minimal view. Defaults to the normal view.
        /// </summary>
        private bool viewMode = false;
        public bool ViewMode {
            get {return viewMode;} set {viewMode = value;}
        }


        /// <summary>
        /// Keeps the main window above other windows by default.
        /// </summary>
        private bool onTop = true;
        public bool OnTop {
            get {return onTop;} set {onTop = value;}
        }



        /// <summary>
        /// Offline and private share this grey by default, so the two states look the same until
        /// one is changed.
        /// </summary>
        private Color colorOffline = System.Drawing.ColorTranslator.FromHtml("#898989");
        public Color ColorOffline {
            get {return colorOffline;} set {colorOffline = value;}
        }

        private Color colorOnline = System.Drawing.ColorTranslator.FromHtml("#62a7e3");
        public Color ColorOnline {
            get {return colorOnline;} set {colorOnline = value;}
        }

        private Color colorInGame = System.Drawing.ColorTranslator.FromHtml("#8bc53f");
        public Color ColorInGame {
            get {return colorInGame;} set {colorInGame = value;}
        }

        /// <summary>
        /// Starts with the same green as in game, so in game and on a server look the same until
        /// one is changed.
        /// </summary>
        private Color colorInServer = System.Drawing.ColorTranslator.FromHtml("#8bc53f");
        public Color ColorInServer {
            get {return colorInServer;} set {colorInServer = value;}
        }

        private Color colorPrivate = System.Drawing.ColorTranslator.FromHtml("#898989");
        public Color ColorPrivate {
            get {return colorPrivate;} set {colorPrivate = value;}
        }

        /// <summary>
        /// Used to draw players whose page or download failed.
        /// </summary>
        private Color colorError = System.Drawing.ColorTranslator.FromHtml("#ff0000");
        public Color ColorError {
            get {return colorError;} set {colorError = value;}
        }
    }


    /**
     * Help Form for viewing help info (duh)
     */
    public partial class HelpForm : Form {
        /// <summary>
        /// helpCode picks the text: 0 about, 1 program settings, 2 players, 3 named servers, 4
        /// wrong webpage, 5 download error.
        /// </summary>
        public HelpForm(int helpCode) {
            InitializeComponent();

            // Any code other than 0 to 5 keeps this fallback text, with the footer still appended
            // below.
            string helpText = "Whoops. Help not found.";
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
                // Only the about text renames the window. The other codes keep the "Help" title
                // set in the designer.
                this.Text = "About Source Stalker";
            } else if (helpCode == 1) {
                // This describes the Ding, SelectedDing, colour, ViewMode and LogAll settings.
                // Keep it in step when those change.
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
                helpText = "Players to Monitor" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "This is the list of players to monitor." + Environment.NewLine
                    + Environment.NewLine
                    + "Player Name: this is the name you want the program to use." + Environment.NewLine
                    + "Player Profile: this is a link to the players profile. It will look like either of these:" + Environment.NewLine
                    + " - http://steamcommunity.com/id/example" + Environment.NewLine
                    + " - http://steamcommunity.com/profiles/7656119XXXXXXXXXX";
            } else if (helpCode == 3) {
                helpText = "Named Servers" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "Many Valve games allow the specific server to be shown on a steam profile. For these games the server address is picked up and displayed by this program. The Named Servers tab allows you to enter in names of servers which will be displayed instead of their address." + Environment.NewLine
                    + Environment.NewLine
                    + "Server IP: this is the IP Address of the server." + Environment.NewLine
                    + "Server Name: this is the name you would like to replace the address.";
            } else if (helpCode == 4) {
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
                // The five second time out named here is only text. If the download timeout
                // changes, update this message to match.
                helpText = "Download Error" + Environment.NewLine
                    + "=======================" + Environment.NewLine
                    + "This error occurs when Source Stalker fails to download a webpage. This is caused by either: " + Environment.NewLine
                    + " -Your internet is offline" + Environment.NewLine
                    + " -Steam timed out (5 second time out)";
            }

            // This footer is appended for every code, including the fallback text for unknown
            // codes.
            helpText = helpText + Environment.NewLine
                + Environment.NewLine
                + "=======================" + Environment.NewLine
                + "For more information on Source Stalker visit:" + Environment.NewLine
                + "http://quillworks.example/?stuff=sourcestalker";

            textBoxHelp.Text = helpText;
            // Moves the caret to the start and leaves nothing selected, so the whole text is not
            // shown highlighted when the form opens.
            textBoxHelp.Select(0, 0);
        }

        /// <summary>
        /// Done is also the form's AcceptButton, so pressing Enter closes the form the same way.
        /// </summary>
        private void buttonDone_Click(object sender, EventArgs e) {
            Close();
        }
    }


}
