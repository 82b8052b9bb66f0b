namespace SourceStalker
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPagePlayers = new System.Windows.Forms.TabPage();
            this.tabPageServers = new System.Windows.Forms.TabPage();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.listViewPlayers = new System.Windows.Forms.ListView();
            this.columnHeaderPlayerName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPlayerProfile = new System.Windows.Forms.ColumnHeader();
            this.labelPlayerName = new System.Windows.Forms.Label();
            this.textBoxPlayerName = new System.Windows.Forms.TextBox();
            this.labelPlayerProfile = new System.Windows.Forms.Label();
            this.textBoxPlayerProfile = new System.Windows.Forms.TextBox();
            this.buttonAddPlayer = new System.Windows.Forms.Button();
            this.buttonRemovePlayer = new System.Windows.Forms.Button();
            this.buttonHelpPlayers = new System.Windows.Forms.Button();
            this.listViewServers = new System.Windows.Forms.ListView();
            this.columnHeaderServerIP = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderServerName = new System.Windows.Forms.ColumnHeader();
            this.labelServerIP = new System.Windows.Forms.Label();
            this.textBoxServerIP = new System.Windows.Forms.TextBox();
            this.labelServerName = new System.Windows.Forms.Label();
            this.textBoxServerName = new System.Windows.Forms.TextBox();
            this.buttonAddServer = new System.Windows.Forms.Button();
            this.buttonRemoveServer = new System.Windows.Forms.Button();
            this.buttonHelpServers = new System.Windows.Forms.Button();
            this.checkBoxSound = new System.Windows.Forms.CheckBox();
            this.comboBoxSound = new System.Windows.Forms.ComboBox();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.labelColors = new System.Windows.Forms.Label();
            this.labelColorOffline = new System.Windows.Forms.Label();
            this.panelColorOffline = new System.Windows.Forms.Panel();
            this.labelColorOnline = new System.Windows.Forms.Label();
            this.panelColorOnline = new System.Windows.Forms.Panel();
            this.labelColorInGame = new System.Windows.Forms.Label();
            this.panelColorInGame = new System.Windows.Forms.Panel();
            this.labelColorPrivate = new System.Windows.Forms.Label();
            this.panelColorPrivate = new System.Windows.Forms.Panel();
            this.labelColorInServer = new System.Windows.Forms.Label();
            this.panelColorInServer = new System.Windows.Forms.Panel();
            this.labelColorError = new System.Windows.Forms.Label();
            this.panelColorError = new System.Windows.Forms.Panel();
            this.checkBoxViewMode = new System.Windows.Forms.CheckBox();
            this.checkBoxLogAll = new System.Windows.Forms.CheckBox();
            this.checkBoxOnTop = new System.Windows.Forms.CheckBox();
            this.buttonHelpSettings = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonDone = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tabControl.SuspendLayout();
            this.tabPagePlayers.SuspendLayout();
            this.tabPageServers.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPagePlayers);
            this.tabControl.Controls.Add(this.tabPageServers);
            this.tabControl.Controls.Add(this.tabPageSettings);
            this.tabControl.Location = new System.Drawing.Point(4, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(392, 262);
            this.tabControl.TabIndex = 0;
            // 
            // tabPagePlayers
            // 
            this.tabPagePlayers.Controls.Add(this.listViewPlayers);
            this.tabPagePlayers.Controls.Add(this.labelPlayerName);
            this.tabPagePlayers.Controls.Add(this.textBoxPlayerName);
            this.tabPagePlayers.Controls.Add(this.labelPlayerProfile);
            this.tabPagePlayers.Controls.Add(this.textBoxPlayerProfile);
            this.tabPagePlayers.Controls.Add(this.buttonAddPlayer);
            this.tabPagePlayers.Controls.Add(this.buttonRemovePlayer);
            this.tabPagePlayers.Controls.Add(this.buttonHelpPlayers);
            this.tabPagePlayers.Location = new System.Drawing.Point(4, 22);
            this.tabPagePlayers.Name = "tabPagePlayers";
            this.tabPagePlayers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlayers.Size = new System.Drawing.Size(384, 236);
            this.tabPagePlayers.TabIndex = 1;
            this.tabPagePlayers.Text = "Players to Monitor";
            this.tabPagePlayers.UseVisualStyleBackColor = true;
            // 
            // tabPageServers
            // 
            this.tabPageServers.Controls.Add(this.listViewServers);
            this.tabPageServers.Controls.Add(this.labelServerIP);
            this.tabPageServers.Controls.Add(this.textBoxServerIP);
            this.tabPageServers.Controls.Add(this.labelServerName);
            this.tabPageServers.Controls.Add(this.textBoxServerName);
            this.tabPageServers.Controls.Add(this.buttonAddServer);
            this.tabPageServers.Controls.Add(this.buttonRemoveServer);
            this.tabPageServers.Controls.Add(this.buttonHelpServers);
            this.tabPageServers.Location = new System.Drawing.Point(4, 22);
            this.tabPageServers.Name = "tabPageServers";
            this.tabPageServers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServers.Size = new System.Drawing.Size(384, 236);
            this.tabPageServers.TabIndex = 2;
            this.tabPageServers.Text = "Named Servers";
            this.tabPageServers.UseVisualStyleBackColor = true;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.checkBoxSound);
            this.tabPageSettings.Controls.Add(this.comboBoxSound);
            this.tabPageSettings.Controls.Add(this.buttonPreview);
            this.tabPageSettings.Controls.Add(this.labelColors);
            this.tabPageSettings.Controls.Add(this.labelColorOffline);
            this.tabPageSettings.Controls.Add(this.panelColorOffline);
            this.tabPageSettings.Controls.Add(this.labelColorOnline);
            this.tabPageSettings.Controls.Add(this.panelColorOnline);
            this.tabPageSettings.Controls.Add(this.labelColorInGame);
            this.tabPageSettings.Controls.Add(this.panelColorInGame);
            this.tabPageSettings.Controls.Add(this.labelColorPrivate);
            this.tabPageSettings.Controls.Add(this.panelColorPrivate);
            this.tabPageSettings.Controls.Add(this.labelColorInServer);
            this.tabPageSettings.Controls.Add(this.panelColorInServer);
            this.tabPageSettings.Controls.Add(this.labelColorError);
            this.tabPageSettings.Controls.Add(this.panelColorError);
            this.tabPageSettings.Controls.Add(this.checkBoxViewMode);
            this.tabPageSettings.Controls.Add(this.checkBoxLogAll);
            this.tabPageSettings.Controls.Add(this.checkBoxOnTop);
            this.tabPageSettings.Controls.Add(this.buttonHelpSettings);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(384, 236);
            this.tabPageSettings.TabIndex = 3;
            this.tabPageSettings.Text = "Program Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // listViewPlayers
            // 
            this.listViewPlayers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPlayerName,
            this.columnHeaderPlayerProfile});
            this.listViewPlayers.FullRowSelect = true;
            this.listViewPlayers.HideSelection = false;
            this.listViewPlayers.Location = new System.Drawing.Point(6, 6);
            this.listViewPlayers.MultiSelect = false;
            this.listViewPlayers.Name = "listViewPlayers";
            this.listViewPlayers.Size = new System.Drawing.Size(372, 130);
            this.listViewPlayers.TabIndex = 4;
            this.listViewPlayers.UseCompatibleStateImageBehavior = false;
            this.listViewPlayers.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPlayerName
            // 
            this.columnHeaderPlayerName.Text = "Name";
            this.columnHeaderPlayerName.Width = 110;
            // 
            // columnHeaderPlayerProfile
            // 
            this.columnHeaderPlayerProfile.Text = "Profile";
            this.columnHeaderPlayerProfile.Width = 240;
            // 
            // labelPlayerName
            // 
            this.labelPlayerName.AutoSize = true;
            this.labelPlayerName.Location = new System.Drawing.Point(6, 145);
            this.labelPlayerName.Name = "labelPlayerName";
            this.labelPlayerName.Size = new System.Drawing.Size(67, 13);
            this.labelPlayerName.TabIndex = 5;
            this.labelPlayerName.Text = "Player Name";
            // 
            // textBoxPlayerName
            // 
            this.textBoxPlayerName.Location = new System.Drawing.Point(90, 142);
            this.textBoxPlayerName.Name = "textBoxPlayerName";
            this.textBoxPlayerName.Size = new System.Drawing.Size(288, 20);
            this.textBoxPlayerName.TabIndex = 6;
            // 
            // labelPlayerProfile
            // 
            this.labelPlayerProfile.AutoSize = true;
            this.labelPlayerProfile.Location = new System.Drawing.Point(6, 171);
            this.labelPlayerProfile.Name = "labelPlayerProfile";
            this.labelPlayerProfile.Size = new System.Drawing.Size(67, 13);
            this.labelPlayerProfile.TabIndex = 7;
            this.labelPlayerProfile.Text = "Player Profile";
            // 
            // textBoxPlayerProfile
            // 
            this.textBoxPlayerProfile.Location = new System.Drawing.Point(90, 168);
            this.textBoxPlayerProfile.Name = "textBoxPlayerProfile";
            this.textBoxPlayerProfile.Size = new System.Drawing.Size(288, 20);
            this.textBoxPlayerProfile.TabIndex = 8;
            // 
            // buttonAddPlayer
            // 
            this.buttonAddPlayer.Location = new System.Drawing.Point(6, 196);
            this.buttonAddPlayer.Name = "buttonAddPlayer";
            this.buttonAddPlayer.Size = new System.Drawing.Size(120, 23);
            this.buttonAddPlayer.TabIndex = 9;
            this.buttonAddPlayer.Text = "Add";
            this.buttonAddPlayer.UseVisualStyleBackColor = true;
            this.buttonAddPlayer.Click += new System.EventHandler(this.buttonAddPlayer_Click);
            // 
            // buttonRemovePlayer
            // 
            this.buttonRemovePlayer.Location = new System.Drawing.Point(132, 196);
            this.buttonRemovePlayer.Name = "buttonRemovePlayer";
            this.buttonRemovePlayer.Size = new System.Drawing.Size(120, 23);
            this.buttonRemovePlayer.TabIndex = 10;
            this.buttonRemovePlayer.Text = "Remove";
            this.buttonRemovePlayer.UseVisualStyleBackColor = true;
            this.buttonRemovePlayer.Click += new System.EventHandler(this.buttonRemovePlayer_Click);
            // 
            // buttonHelpPlayers
            // 
            this.buttonHelpPlayers.Location = new System.Drawing.Point(258, 196);
            this.buttonHelpPlayers.Name = "buttonHelpPlayers";
            this.buttonHelpPlayers.Size = new System.Drawing.Size(120, 23);
            this.buttonHelpPlayers.TabIndex = 11;
            this.buttonHelpPlayers.Text = "Help";
            this.buttonHelpPlayers.UseVisualStyleBackColor = true;
            this.buttonHelpPlayers.Click += new System.EventHandler(this.buttonHelpPlayers_Click);
            // 
            // listViewServers
            // 
            this.listViewServers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderServerIP,
            this.columnHeaderServerName});
            this.listViewServers.FullRowSelect = true;
            this.listViewServers.HideSelection = false;
            this.listViewServers.Location = new System.Drawing.Point(6, 6);
            this.listViewServers.MultiSelect = false;
            this.listViewServers.Name = "listViewServers";
            this.listViewServers.Size = new System.Drawing.Size(372, 130);
            this.listViewServers.TabIndex = 12;
            this.listViewServers.UseCompatibleStateImageBehavior = false;
            this.listViewServers.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderServerIP
            // 
            this.columnHeaderServerIP.Text = "IP";
            this.columnHeaderServerIP.Width = 150;
            // 
            // columnHeaderServerName
            // 
            this.columnHeaderServerName.Text = "Name";
            this.columnHeaderServerName.Width = 200;
            // 
            // labelServerIP
            // 
            this.labelServerIP.AutoSize = true;
            this.labelServerIP.Location = new System.Drawing.Point(6, 145);
            this.labelServerIP.Name = "labelServerIP";
            this.labelServerIP.Size = new System.Drawing.Size(67, 13);
            this.labelServerIP.TabIndex = 13;
            this.labelServerIP.Text = "Server IP";
            // 
            // textBoxServerIP
            // 
            this.textBoxServerIP.Location = new System.Drawing.Point(90, 142);
            this.textBoxServerIP.Name = "textBoxServerIP";
            this.textBoxServerIP.Size = new System.Drawing.Size(288, 20);
            this.textBoxServerIP.TabIndex = 14;
            // 
            // labelServerName
            // 
            this.labelServerName.AutoSize = true;
            this.labelServerName.Location = new System.Drawing.Point(6, 171);
            this.labelServerName.Name = "labelServerName";
            this.labelServerName.Size = new System.Drawing.Size(67, 13);
            this.labelServerName.TabIndex = 15;
            this.labelServerName.Text = "Server Name";
            // 
            // textBoxServerName
            // 
            this.textBoxServerName.Location = new System.Drawing.Point(90, 168);
            this.textBoxServerName.Name = "textBoxServerName";
            this.textBoxServerName.Size = new System.Drawing.Size(288, 20);
            this.textBoxServerName.TabIndex = 16;
            // 
            // buttonAddServer
            // 
            this.buttonAddServer.Location = new System.Drawing.Point(6, 196);
            this.buttonAddServer.Name = "buttonAddServer";
            this.buttonAddServer.Size = new System.Drawing.Size(120, 23);
            this.buttonAddServer.TabIndex = 17;
            this.buttonAddServer.Text = "Add";
            this.buttonAddServer.UseVisualStyleBackColor = true;
            this.buttonAddServer.Click += new System.EventHandler(this.buttonAddServer_Click);
            // 
            // buttonRemoveServer
            // 
            this.buttonRemoveServer.Location = new System.Drawing.Point(132, 196);
            this.buttonRemoveServer.Name = "buttonRemoveServer";
            this.buttonRemoveServer.Size = new System.Drawing.Size(120, 23);
            this.buttonRemoveServer.TabIndex = 18;
            this.buttonRemoveServer.Text = "Remove";
            this.buttonRemoveServer.UseVisualStyleBackColor = true;
            this.buttonRemoveServer.Click += new System.EventHandler(this.buttonRemoveServer_Click);
            // 
            // buttonHelpServers
            // 
            this.buttonHelpServers.Location = new System.Drawing.Point(258, 196);
            this.buttonHelpServers.Name = "buttonHelpServers";
            this.buttonHelpServers.Size = new System.Drawing.Size(120, 23);
            this.buttonHelpServers.TabIndex = 19;
            this.buttonHelpServers.Text = "Help";
            this.buttonHelpServers.UseVisualStyleBackColor = true;
            this.buttonHelpServers.Click += new System.EventHandler(this.buttonHelpServers_Click);
            // 
            // checkBoxSound
            // 
            this.checkBoxSound.AutoSize = true;
            this.checkBoxSound.Location = new System.Drawing.Point(6, 9);
            this.checkBoxSound.Name = "checkBoxSound";
            this.checkBoxSound.Size = new System.Drawing.Size(57, 17);
            this.checkBoxSound.TabIndex = 20;
            this.checkBoxSound.Text = "Sound";
            this.checkBoxSound.UseVisualStyleBackColor = true;
            this.checkBoxSound.CheckedChanged += new System.EventHandler(this.checkBoxSound_CheckedChanged);
            // 
            // comboBoxSound
            // 
            this.comboBoxSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSound.FormattingEnabled = true;
            this.comboBoxSound.Items.AddRange(new object[] {
            "Prompt 1",
            "Prompt 2",
            "Ding",
            "Buzz",
            "Zap",
            "Record",
            "Message",
            "Error",
            "Tick"});
            this.comboBoxSound.Location = new System.Drawing.Point(90, 7);
            this.comboBoxSound.Name = "comboBoxSound";
            this.comboBoxSound.Size = new System.Drawing.Size(162, 21);
            this.comboBoxSound.TabIndex = 21;
            this.comboBoxSound.SelectedIndexChanged += new System.EventHandler(this.comboBoxSound_SelectedIndexChanged);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(258, 6);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(120, 23);
            this.buttonPreview.TabIndex = 22;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // labelColors
            // 
            this.labelColors.AutoSize = true;
            this.labelColors.Location = new System.Drawing.Point(6, 40);
            this.labelColors.Name = "labelColors";
            this.labelColors.Size = new System.Drawing.Size(69, 13);
            this.labelColors.TabIndex = 23;
            this.labelColors.Text = "Status Colors";
            // 
            // labelColorOffline
            // 
            this.labelColorOffline.AutoSize = true;
            this.labelColorOffline.Location = new System.Drawing.Point(6, 64);
            this.labelColorOffline.Name = "labelColorOffline";
            this.labelColorOffline.Size = new System.Drawing.Size(50, 13);
            this.labelColorOffline.TabIndex = 24;
            this.labelColorOffline.Text = "Offline";
            // 
            // panelColorOffline
            // 
            this.panelColorOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorOffline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColorOffline.Location = new System.Drawing.Point(68, 62);
            this.panelColorOffline.Name = "panelColorOffline";
            this.panelColorOffline.Size = new System.Drawing.Size(50, 18);
            this.panelColorOffline.TabIndex = 25;
            this.panelColorOffline.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // labelColorOnline
            // 
            this.labelColorOnline.AutoSize = true;
            this.labelColorOnline.Location = new System.Drawing.Point(132, 64);
            this.labelColorOnline.Name = "labelColorOnline";
            this.labelColorOnline.Size = new System.Drawing.Size(50, 13);
            this.labelColorOnline.TabIndex = 26;
            this.labelColorOnline.Text = "Online";
            // 
            // panelColorOnline
            // 
            this.panelColorOnline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColorOnline.Location = new System.Drawing.Point(194, 62);
            this.panelColorOnline.Name = "panelColorOnline";
            this.panelColorOnline.Size = new System.Drawing.Size(50, 18);
            this.panelColorOnline.TabIndex = 27;
            this.panelColorOnline.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // labelColorInGame
            // 
            this.labelColorInGame.AutoSize = true;
            this.labelColorInGame.Location = new System.Drawing.Point(258, 64);
            this.labelColorInGame.Name = "labelColorInGame";
            this.labelColorInGame.Size = new System.Drawing.Size(50, 13);
            this.labelColorInGame.TabIndex = 28;
            this.labelColorInGame.Text = "In Game";
            // 
            // panelColorInGame
            // 
            this.panelColorInGame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorInGame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColorInGame.Location = new System.Drawing.Point(320, 62);
            this.panelColorInGame.Name = "panelColorInGame";
            this.panelColorInGame.Size = new System.Drawing.Size(50, 18);
            this.panelColorInGame.TabIndex = 29;
            this.panelColorInGame.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // labelColorPrivate
            // 
            this.labelColorPrivate.AutoSize = true;
            this.labelColorPrivate.Location = new System.Drawing.Point(6, 90);
            this.labelColorPrivate.Name = "labelColorPrivate";
            this.labelColorPrivate.Size = new System.Drawing.Size(50, 13);
            this.labelColorPrivate.TabIndex = 30;
            this.labelColorPrivate.Text = "Private";
            // 
            // panelColorPrivate
            // 
            this.panelColorPrivate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorPrivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColorPrivate.Location = new System.Drawing.Point(68, 88);
            this.panelColorPrivate.Name = "panelColorPrivate";
            this.panelColorPrivate.Size = new System.Drawing.Size(50, 18);
            this.panelColorPrivate.TabIndex = 31;
            this.panelColorPrivate.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // labelColorInServer
            // 
            this.labelColorInServer.AutoSize = true;
            this.labelColorInServer.Location = new System.Drawing.Point(132, 90);
            this.labelColorInServer.Name = "labelColorInServer";
            this.labelColorInServer.Size = new System.Drawing.Size(50, 13);
            this.labelColorInServer.TabIndex = 32;
            this.labelColorInServer.Text = "In Server";
            // 
            // panelColorInServer
            // 
            this.panelColorInServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorInServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColorInServer.Location = new System.Drawing.Point(194, 88);
            this.panelColorInServer.Name = "panelColorInServer";
            this.panelColorInServer.Size = new System.Drawing.Size(50, 18);
            this.panelColorInServer.TabIndex = 33;
            this.panelColorInServer.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // labelColorError
            // 
            this.labelColorError.AutoSize = true;
            this.labelColorError.Location = new System.Drawing.Point(258, 90);
            this.labelColorError.Name = "labelColorError";
            this.labelColorError.Size = new System.Drawing.Size(50, 13);
            this.labelColorError.TabIndex = 34;
            this.labelColorError.Text = "Error";
            // 
            // panelColorError
            // 
            this.panelColorError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorError.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelColorError.Location = new System.Drawing.Point(320, 88);
            this.panelColorError.Name = "panelColorError";
            this.panelColorError.Size = new System.Drawing.Size(50, 18);
            this.panelColorError.TabIndex = 35;
            this.panelColorError.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // checkBoxViewMode
            // 
            this.checkBoxViewMode.AutoSize = true;
            this.checkBoxViewMode.Location = new System.Drawing.Point(6, 124);
            this.checkBoxViewMode.Name = "checkBoxViewMode";
            this.checkBoxViewMode.Size = new System.Drawing.Size(115, 17);
            this.checkBoxViewMode.TabIndex = 36;
            this.checkBoxViewMode.Text = "Minimal View Mode";
            this.checkBoxViewMode.UseVisualStyleBackColor = true;
            this.checkBoxViewMode.CheckedChanged += new System.EventHandler(this.checkBoxViewMode_CheckedChanged);
            // 
            // checkBoxLogAll
            // 
            this.checkBoxLogAll.AutoSize = true;
            this.checkBoxLogAll.Location = new System.Drawing.Point(6, 147);
            this.checkBoxLogAll.Name = "checkBoxLogAll";
            this.checkBoxLogAll.Size = new System.Drawing.Size(115, 17);
            this.checkBoxLogAll.TabIndex = 37;
            this.checkBoxLogAll.Text = "Log All Events";
            this.checkBoxLogAll.UseVisualStyleBackColor = true;
            this.checkBoxLogAll.CheckedChanged += new System.EventHandler(this.checkBoxLogAll_CheckedChanged);
            // 
            // checkBoxOnTop
            // 
            this.checkBoxOnTop.AutoSize = true;
            this.checkBoxOnTop.Location = new System.Drawing.Point(6, 170);
            this.checkBoxOnTop.Name = "checkBoxOnTop";
            this.checkBoxOnTop.Size = new System.Drawing.Size(115, 17);
            this.checkBoxOnTop.TabIndex = 38;
            this.checkBoxOnTop.Text = "Always On Top";
            this.checkBoxOnTop.UseVisualStyleBackColor = true;
            this.checkBoxOnTop.CheckedChanged += new System.EventHandler(this.checkBoxOnTop_CheckedChanged);
            // 
            // buttonHelpSettings
            // 
            this.buttonHelpSettings.Location = new System.Drawing.Point(258, 196);
            this.buttonHelpSettings.Name = "buttonHelpSettings";
            this.buttonHelpSettings.Size = new System.Drawing.Size(120, 23);
            this.buttonHelpSettings.TabIndex = 39;
            this.buttonHelpSettings.Text = "Help";
            this.buttonHelpSettings.UseVisualStyleBackColor = true;
            this.buttonHelpSettings.Click += new System.EventHandler(this.buttonHelpSettings_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(4, 272);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(120, 23);
            this.buttonAbout.TabIndex = 40;
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonDone
            // 
            this.buttonDone.Location = new System.Drawing.Point(276, 272);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new System.Drawing.Size(120, 23);
            this.buttonDone.TabIndex = 41;
            this.buttonDone.Text = "Done";
            this.buttonDone.UseVisualStyleBackColor = true;
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.buttonDone;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 299);
            this.Controls.Add(this.buttonDone);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.tabControl.ResumeLayout(false);
            this.tabPagePlayers.ResumeLayout(false);
            this.tabPagePlayers.PerformLayout();
            this.tabPageServers.ResumeLayout(false);
            this.tabPageServers.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPagePlayers;
        private System.Windows.Forms.TabPage tabPageServers;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.ListView listViewPlayers;
        private System.Windows.Forms.ColumnHeader columnHeaderPlayerName;
        private System.Windows.Forms.ColumnHeader columnHeaderPlayerProfile;
        private System.Windows.Forms.Label labelPlayerName;
        private System.Windows.Forms.TextBox textBoxPlayerName;
        private System.Windows.Forms.Label labelPlayerProfile;
        private System.Windows.Forms.TextBox textBoxPlayerProfile;
        private System.Windows.Forms.Button buttonAddPlayer;
        private System.Windows.Forms.Button buttonRemovePlayer;
        private System.Windows.Forms.Button buttonHelpPlayers;
        private System.Windows.Forms.ListView listViewServers;
        private System.Windows.Forms.ColumnHeader columnHeaderServerIP;
        private System.Windows.Forms.ColumnHeader columnHeaderServerName;
        private System.Windows.Forms.Label labelServerIP;
        private System.Windows.Forms.TextBox textBoxServerIP;
        private System.Windows.Forms.Label labelServerName;
        private System.Windows.Forms.TextBox textBoxServerName;
        private System.Windows.Forms.Button buttonAddServer;
        private System.Windows.Forms.Button buttonRemoveServer;
        private System.Windows.Forms.Button buttonHelpServers;
        private System.Windows.Forms.CheckBox checkBoxSound;
        private System.Windows.Forms.ComboBox comboBoxSound;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Label labelColors;
        private System.Windows.Forms.Label labelColorOffline;
        private System.Windows.Forms.Panel panelColorOffline;
        private System.Windows.Forms.Label labelColorOnline;
        private System.Windows.Forms.Panel panelColorOnline;
        private System.Windows.Forms.Label labelColorInGame;
        private System.Windows.Forms.Panel panelColorInGame;
        private System.Windows.Forms.Label labelColorPrivate;
        private System.Windows.Forms.Panel panelColorPrivate;
        private System.Windows.Forms.Label labelColorInServer;
        private System.Windows.Forms.Panel panelColorInServer;
        private System.Windows.Forms.Label labelColorError;
        private System.Windows.Forms.Panel panelColorError;
        private System.Windows.Forms.CheckBox checkBoxViewMode;
        private System.Windows.Forms.CheckBox checkBoxLogAll;
        private System.Windows.Forms.CheckBox checkBoxOnTop;
        private System.Windows.Forms.Button buttonHelpSettings;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Button buttonDone;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
