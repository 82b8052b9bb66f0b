/*
 * Holds the program's settings as private fields with defaults, each exposed through a public
 * read/write property: the player and server lists, sound options, view and window flags, and six
 * status colors. Every field starts with a value, so a new instance is usable before any property
 * is assigned.
 */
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
        /// The setter swaps the whole list object, so code still holding the old list edits a list
        /// the settings no longer refer to.
        /// </summary>
        public List<Player> Players {
            get {return players;} set {players = value;}
        }

        private List<Server> servers = new List<Server>();
        public List<Server> Servers {
            get {return servers;} set {servers = value;}
        }

        private bool ding = true;
        public bool Ding {
            get {return ding;} set {ding = value;}
        }

        private bool logAll = false;
        public bool LogAll {
            get {return logAll;} set {logAll = value;}
        }


        private int selectedDing = 0;
        public int SelectedDing {
            get {return selectedDing;} set {selectedDing = value;}
        }


        private bool viewMode = false;
        public bool ViewMode {
            get {return viewMode;} set {viewMode = value;}
        }


        private bool onTop = true;
        public bool OnTop {
            get {return onTop;} set {onTop = value;}
        }



        /// <summary>
        /// Each colour is built from an HTML hex string by ColorTranslator.FromHtml when the
        /// instance is constructed.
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
        /// Starts with the same colour as ColorInGame but is a separate field, so either can be
        /// changed without affecting the other.
        /// </summary>
        private Color colorInServer = System.Drawing.ColorTranslator.FromHtml("#8bc53f");
        public Color ColorInServer {
            get {return colorInServer;} set {colorInServer = value;}
        }

        /// <summary>
        /// Shares its starting colour with ColorOffline, yet is stored apart so the two can differ.
        /// </summary>
        private Color colorPrivate = System.Drawing.ColorTranslator.FromHtml("#898989");
        public Color ColorPrivate {
            get {return colorPrivate;} set {colorPrivate = value;}
        }

        private Color colorError = System.Drawing.ColorTranslator.FromHtml("#ff0000");
        public Color ColorError {
            get {return colorError;} set {colorError = value;}
        }
    }
}
