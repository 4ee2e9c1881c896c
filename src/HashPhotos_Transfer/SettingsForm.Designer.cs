namespace HashPhotos_Transfer {
    partial class SettingsForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.locationGroupBox = new System.Windows.Forms.GroupBox();
            this.defaultRadioButton = new System.Windows.Forms.RadioButton();
            this.locationTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.askRadioButton = new System.Windows.Forms.RadioButton();
            this.subfolderLabel = new System.Windows.Forms.Label();
            this.subfolderComboBox = new System.Windows.Forms.ComboBox();
            this.fileNameStyleLabel = new System.Windows.Forms.Label();
            this.fileNameStyleComboBox = new System.Windows.Forms.ComboBox();
            this.fileNameFormatLabel = new System.Windows.Forms.Label();
            this.fileNameFormatTextBox = new System.Windows.Forms.TextBox();
            this.formatHintLabel = new System.Windows.Forms.Label();
            this.sequentialPrefixLabel = new System.Windows.Forms.Label();
            this.sequentialPrefixTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.locationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // locationGroupBox
            // 
            this.locationGroupBox.Controls.Add(this.defaultRadioButton);
            this.locationGroupBox.Controls.Add(this.locationTextBox);
            this.locationGroupBox.Controls.Add(this.browseButton);
            this.locationGroupBox.Controls.Add(this.askRadioButton);
            this.locationGroupBox.Location = new System.Drawing.Point(12, 12);
            this.locationGroupBox.Name = "locationGroupBox";
            this.locationGroupBox.Size = new System.Drawing.Size(376, 80);
            this.locationGroupBox.TabIndex = 0;
            this.locationGroupBox.TabStop = false;
            this.locationGroupBox.Text = "Import location";
            // 
            // defaultRadioButton
            // 
            this.defaultRadioButton.AutoSize = true;
            this.defaultRadioButton.Location = new System.Drawing.Point(10, 20);
            this.defaultRadioButton.Name = "defaultRadioButton";
            this.defaultRadioButton.Size = new System.Drawing.Size(94, 17);
            this.defaultRadioButton.TabIndex = 0;
            this.defaultRadioButton.TabStop = true;
            this.defaultRadioButton.Text = "Default folder:";
            this.defaultRadioButton.UseVisualStyleBackColor = true;
            // 
            // locationTextBox
            // 
            this.locationTextBox.Location = new System.Drawing.Point(110, 19);
            this.locationTextBox.Name = "locationTextBox";
            this.locationTextBox.ReadOnly = true;
            this.locationTextBox.Size = new System.Drawing.Size(175, 20);
            this.locationTextBox.TabIndex = 1;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(291, 17);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // askRadioButton
            // 
            this.askRadioButton.AutoSize = true;
            this.askRadioButton.Location = new System.Drawing.Point(10, 50);
            this.askRadioButton.Name = "askRadioButton";
            this.askRadioButton.Size = new System.Drawing.Size(95, 17);
            this.askRadioButton.TabIndex = 3;
            this.askRadioButton.TabStop = true;
            this.askRadioButton.Text = "Ask every time";
            this.askRadioButton.UseVisualStyleBackColor = true;
            // 
            // subfolderLabel
            // 
            this.subfolderLabel.AutoSize = true;
            this.subfolderLabel.Location = new System.Drawing.Point(12, 104);
            this.subfolderLabel.Name = "subfolderLabel";
            this.subfolderLabel.Size = new System.Drawing.Size(90, 13);
            this.subfolderLabel.TabIndex = 1;
            this.subfolderLabel.Text = "Subfolder format:";
            // 
            // subfolderComboBox
            // 
            this.subfolderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subfolderComboBox.Location = new System.Drawing.Point(130, 101);
            this.subfolderComboBox.Name = "subfolderComboBox";
            this.subfolderComboBox.Size = new System.Drawing.Size(258, 21);
            this.subfolderComboBox.TabIndex = 2;
            // 
            // fileNameStyleLabel
            // 
            this.fileNameStyleLabel.AutoSize = true;
            this.fileNameStyleLabel.Location = new System.Drawing.Point(12, 131);
            this.fileNameStyleLabel.Name = "fileNameStyleLabel";
            this.fileNameStyleLabel.Size = new System.Drawing.Size(82, 13);
            this.fileNameStyleLabel.TabIndex = 3;
            this.fileNameStyleLabel.Text = "File name style:";
            // 
            // fileNameStyleComboBox
            // 
            this.fileNameStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fileNameStyleComboBox.Location = new System.Drawing.Point(130, 128);
            this.fileNameStyleComboBox.Name = "fileNameStyleComboBox";
            this.fileNameStyleComboBox.Size = new System.Drawing.Size(258, 21);
            this.fileNameStyleComboBox.TabIndex = 4;
            // 
            // fileNameFormatLabel
            // 
            this.fileNameFormatLabel.AutoSize = true;
            this.fileNameFormatLabel.Location = new System.Drawing.Point(12, 158);
            this.fileNameFormatLabel.Name = "fileNameFormatLabel";
            this.fileNameFormatLabel.Size = new System.Drawing.Size(77, 13);
            this.fileNameFormatLabel.TabIndex = 5;
            this.fileNameFormatLabel.Text = "Custom format:";
            // 
            // fileNameFormatTextBox
            // 
            this.fileNameFormatTextBox.Location = new System.Drawing.Point(130, 155);
            this.fileNameFormatTextBox.Name = "fileNameFormatTextBox";
            this.fileNameFormatTextBox.Size = new System.Drawing.Size(258, 20);
            this.fileNameFormatTextBox.TabIndex = 6;
            // 
            // formatHintLabel
            // 
            this.formatHintLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.formatHintLabel.Location = new System.Drawing.Point(127, 178);
            this.formatHintLabel.Name = "formatHintLabel";
            this.formatHintLabel.Size = new System.Drawing.Size(261, 26);
            this.formatHintLabel.TabIndex = 7;
            this.formatHintLabel.Text = "{FileName} {OriginalFileName} {Date} {Time} {CameraModel} {Dimensions}";
            // 
            // sequentialPrefixLabel
            // 
            this.sequentialPrefixLabel.AutoSize = true;
            this.sequentialPrefixLabel.Location = new System.Drawing.Point(12, 214);
            this.sequentialPrefixLabel.Name = "sequentialPrefixLabel";
            this.sequentialPrefixLabel.Size = new System.Drawing.Size(93, 13);
            this.sequentialPrefixLabel.TabIndex = 8;
            this.sequentialPrefixLabel.Text = "Sequential prefix:";
            // 
            // sequentialPrefixTextBox
            // 
            this.sequentialPrefixTextBox.Location = new System.Drawing.Point(130, 211);
            this.sequentialPrefixTextBox.Name = "sequentialPrefixTextBox";
            this.sequentialPrefixTextBox.Size = new System.Drawing.Size(258, 20);
            this.sequentialPrefixTextBox.TabIndex = 9;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(232, 262);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 10;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(313, 262);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(400, 297);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.sequentialPrefixTextBox);
            this.Controls.Add(this.sequentialPrefixLabel);
            this.Controls.Add(this.formatHintLabel);
            this.Controls.Add(this.fileNameFormatTextBox);
            this.Controls.Add(this.fileNameFormatLabel);
            this.Controls.Add(this.fileNameStyleComboBox);
            this.Controls.Add(this.fileNameStyleLabel);
            this.Controls.Add(this.subfolderComboBox);
            this.Controls.Add(this.subfolderLabel);
            this.Controls.Add(this.locationGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.locationGroupBox.ResumeLayout(false);
            this.locationGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox locationGroupBox;
        private System.Windows.Forms.RadioButton defaultRadioButton;
        private System.Windows.Forms.TextBox locationTextBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.RadioButton askRadioButton;
        private System.Windows.Forms.Label subfolderLabel;
        private System.Windows.Forms.ComboBox subfolderComboBox;
        private System.Windows.Forms.Label fileNameStyleLabel;
        private System.Windows.Forms.ComboBox fileNameStyleComboBox;
        private System.Windows.Forms.Label fileNameFormatLabel;
        private System.Windows.Forms.TextBox fileNameFormatTextBox;
        private System.Windows.Forms.Label formatHintLabel;
        private System.Windows.Forms.Label sequentialPrefixLabel;
        private System.Windows.Forms.TextBox sequentialPrefixTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}