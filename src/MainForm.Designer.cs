namespace SourceStalker
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.timerScan = new System.Windows.Forms.Timer(this.components);
            this.textBoxShadow = new System.Windows.Forms.TextBox();
            this.buttonStartStop = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.labelNoPlayers = new System.Windows.Forms.Label();
            this.checkBoxLog = new System.Windows.Forms.CheckBox();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // timerScan
            // 
            this.timerScan.Interval = 300000;
            this.timerScan.Tick += new System.EventHandler(this.timerScan_Tick);
            // 
            // textBoxShadow
            // 
            this.textBoxShadow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.textBoxShadow.Enabled = false;
            this.textBoxShadow.Location = new System.Drawing.Point(4, 5);
            this.textBoxShadow.Multiline = true;
            this.textBoxShadow.Name = "textBoxShadow";
            this.textBoxShadow.Size = new System.Drawing.Size(405, 33);
            this.textBoxShadow.TabIndex = 9;
            // 
            // buttonStartStop
            // 
            this.buttonStartStop.Location = new System.Drawing.Point(4, 43);
            this.buttonStartStop.Name = "buttonStartStop";
            this.buttonStartStop.Size = new System.Drawing.Size(105, 21);
            this.buttonStartStop.TabIndex = 10;
            this.buttonStartStop.Text = "Start";
            this.buttonStartStop.UseVisualStyleBackColor = true;
            this.buttonStartStop.Click += new System.EventHandler(this.buttonStartStop_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Location = new System.Drawing.Point(115, 43);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(214, 21);
            this.buttonSettings.TabIndex = 11;
            this.buttonSettings.Text = "Edit Settings / Players / Servers";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // labelNoPlayers
            // 
            this.labelNoPlayers.AutoSize = true;
            this.labelNoPlayers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.labelNoPlayers.ForeColor = System.Drawing.SystemColors.Control;
            this.labelNoPlayers.Location = new System.Drawing.Point(13, 14);
            this.labelNoPlayers.Name = "labelNoPlayers";
            this.labelNoPlayers.Size = new System.Drawing.Size(58, 13);
            this.labelNoPlayers.TabIndex = 12;
            this.labelNoPlayers.Text = "No Players";
            // 
            // checkBoxLog
            // 
            this.checkBoxLog.AutoSize = true;
            this.checkBoxLog.Location = new System.Drawing.Point(335, 46);
            this.checkBoxLog.Name = "checkBoxLog";
            this.checkBoxLog.Size = new System.Drawing.Size(74, 17);
            this.checkBoxLog.TabIndex = 14;
            this.checkBoxLog.Text = "Show Log";
            this.checkBoxLog.UseVisualStyleBackColor = true;
            this.checkBoxLog.CheckedChanged += new System.EventHandler(this.checkBoxLog_CheckedChanged);
            // 
            // listBoxLog
            // 
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.Location = new System.Drawing.Point(4, 71);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(405, 121);
            this.listBoxLog.TabIndex = 0;
            this.listBoxLog.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 68);
            this.Controls.Add(this.checkBoxLog);
            this.Controls.Add(this.labelNoPlayers);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.buttonStartStop);
            this.Controls.Add(this.listBoxLog);
            this.Controls.Add(this.textBoxShadow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(8, 27);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Source Stalker";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerScan;
        private System.Windows.Forms.TextBox textBoxShadow;
        private System.Windows.Forms.Button buttonStartStop;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Label labelNoPlayers;
        private System.Windows.Forms.CheckBox checkBoxLog;
        private System.Windows.Forms.ListBox listBoxLog;
    }
}
