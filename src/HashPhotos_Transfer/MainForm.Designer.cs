namespace HashPhotos_Transfer {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.WifiAnimationTimer = new System.Windows.Forms.Timer(this.components);
            this.wifiPictureBox = new System.Windows.Forms.PictureBox();
            this.settingsButton = new System.Windows.Forms.Button();
            this.folderButton = new System.Windows.Forms.Button();
            this.disconnectLabel = new System.Windows.Forms.Label();
            this.connectionLabel = new System.Windows.Forms.Label();
            this.deviceLabel = new System.Windows.Forms.Label();
            this.cancelLabel = new System.Windows.Forms.Label();
            this.progressLabel = new System.Windows.Forms.Label();
            this.devicePictureBox = new System.Windows.Forms.PictureBox();
            this.dropHereLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.wifiPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devicePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // WifiAnimationTimer
            // 
            this.WifiAnimationTimer.Interval = 500;
            this.WifiAnimationTimer.Tick += new System.EventHandler(this.WifiAnimationTimer_Tick);
            // 
            // wifiPictureBox
            // 
            this.wifiPictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wifiPictureBox.Location = new System.Drawing.Point(200, 171);
            this.wifiPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.wifiPictureBox.Name = "wifiPictureBox";
            this.wifiPictureBox.Size = new System.Drawing.Size(220, 152);
            this.wifiPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.wifiPictureBox.TabIndex = 0;
            this.wifiPictureBox.TabStop = false;
            // 
            // settingsButton
            // 
            this.settingsButton.Image = global::HashPhotos_Transfer.Properties.Resources.gear;
            this.settingsButton.Location = new System.Drawing.Point(528, 4);
            this.settingsButton.Margin = new System.Windows.Forms.Padding(6);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(82, 44);
            this.settingsButton.TabIndex = 2;
            this.settingsButton.TabStop = false;
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.settingsButton_MouseClick);
            // 
            // folderButton
            // 
            this.folderButton.Image = global::HashPhotos_Transfer.Properties.Resources.folder;
            this.folderButton.Location = new System.Drawing.Point(434, 4);
            this.folderButton.Margin = new System.Windows.Forms.Padding(6);
            this.folderButton.Name = "folderButton";
            this.folderButton.Size = new System.Drawing.Size(82, 44);
            this.folderButton.TabIndex = 3;
            this.folderButton.TabStop = false;
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.FolderButton_Click);
            // 
            // disconnectLabel
            // 
            this.disconnectLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.disconnectLabel.AutoSize = true;
            this.disconnectLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disconnectLabel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.disconnectLabel.Location = new System.Drawing.Point(235, 528);
            this.disconnectLabel.Name = "disconnectLabel";
            this.disconnectLabel.Size = new System.Drawing.Size(150, 31);
            this.disconnectLabel.TabIndex = 4;
            this.disconnectLabel.Text = "Disconnect";
            this.disconnectLabel.Visible = false;
            this.disconnectLabel.Click += new System.EventHandler(this.DisconnectLabel_Click);
            // 
            // connectionLabel
            // 
            this.connectionLabel.AutoSize = true;
            this.connectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectionLabel.Location = new System.Drawing.Point(93, 424);
            this.connectionLabel.Name = "connectionLabel";
            this.connectionLabel.Size = new System.Drawing.Size(442, 29);
            this.connectionLabel.TabIndex = 5;
            this.connectionLabel.Text = "Waiting for connection from iPhone/iPad";
            // 
            // deviceLabel
            // 
            this.deviceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceLabel.Location = new System.Drawing.Point(33, 482);
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Size = new System.Drawing.Size(555, 29);
            this.deviceLabel.TabIndex = 6;
            this.deviceLabel.Text = "iPhone 7";
            this.deviceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.deviceLabel.Visible = false;
            // 
            // cancelLabel
            // 
            this.cancelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelLabel.AutoSize = true;
            this.cancelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelLabel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cancelLabel.Location = new System.Drawing.Point(492, 528);
            this.cancelLabel.Name = "cancelLabel";
            this.cancelLabel.Size = new System.Drawing.Size(99, 31);
            this.cancelLabel.TabIndex = 7;
            this.cancelLabel.Text = "Cancel";
            this.cancelLabel.Visible = false;
            this.cancelLabel.Click += new System.EventHandler(this.cancelLabel_Click);
            // 
            // progressLabel
            // 
            this.progressLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressLabel.BackColor = System.Drawing.Color.Transparent;
            this.progressLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.progressLabel.Location = new System.Drawing.Point(248, 295);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(124, 23);
            this.progressLabel.TabIndex = 8;
            this.progressLabel.Text = "1234/1234";
            this.progressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressLabel.Visible = false;
            // 
            // devicePictureBox
            // 
            this.devicePictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.devicePictureBox.Location = new System.Drawing.Point(120, 68);
            this.devicePictureBox.Name = "devicePictureBox";
            this.devicePictureBox.Size = new System.Drawing.Size(380, 399);
            this.devicePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.devicePictureBox.TabIndex = 9;
            this.devicePictureBox.TabStop = false;
            this.devicePictureBox.Visible = false;
            // 
            // dropHereLabel
            // 
            this.dropHereLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dropHereLabel.AutoSize = true;
            this.dropHereLabel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dropHereLabel.Location = new System.Drawing.Point(255, 246);
            this.dropHereLabel.Name = "dropHereLabel";
            this.dropHereLabel.Size = new System.Drawing.Size(110, 25);
            this.dropHereLabel.TabIndex = 10;
            this.dropHereLabel.Text = "Drop Here";
            this.dropHereLabel.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar.Location = new System.Drawing.Point(260, 270);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 13);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 11;
            this.progressBar.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 585);
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.dropHereLabel);
            this.Controls.Add(this.devicePictureBox);
            this.Controls.Add(this.cancelLabel);
            this.Controls.Add(this.deviceLabel);
            this.Controls.Add(this.connectionLabel);
            this.Controls.Add(this.disconnectLabel);
            this.Controls.Add(this.folderButton);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.wifiPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "HashPhotos Transfer";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragEnter);
            this.DragLeave += new System.EventHandler(this.MainForm_DragLeave);
            ((System.ComponentModel.ISupportInitialize)(this.wifiPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devicePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer WifiAnimationTimer;
        private System.Windows.Forms.PictureBox wifiPictureBox;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Label disconnectLabel;
        private System.Windows.Forms.Label connectionLabel;
        private System.Windows.Forms.Label deviceLabel;
        private System.Windows.Forms.Label cancelLabel;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.PictureBox devicePictureBox;
        private System.Windows.Forms.Label dropHereLabel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
