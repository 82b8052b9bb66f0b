using System;
using System.Windows.Forms;

namespace SourceStalker
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form closes itself in its constructor when HtmlAgilityPack.dll is missing.
            MainForm form = new MainForm();
            if (!form.IsDisposed) Application.Run(form);
        }
    }

    /// <summary>
    /// Saved by BinaryFormatter inside the settings file, so renaming or changing the private
    /// fields breaks loading of existing save files, which then fall back to defaults.
    /// </summary>
    [Serializable()]
    public class Player
    {
        string name = "";
        string url = "";
        int lastStatus = 0;
        string lastServer = "";

        public Player(string gName, string gUrl)
        {
            name = gName;
            url = gUrl;
        }

        public string Name
        {
            get { return name; }
        }
        public string Url
        {
            get { return url; }
        }
        /// <summary>
        /// Holds ScanPlayers' status codes 0 to 8; 0 means not yet scanned since start or open.
        /// </summary>
        public int LastStatus { get{return lastStatus;} set{lastStatus = value;} }
        public string LastServer { get { return lastServer; } set { lastServer = value; } }
    }

}
