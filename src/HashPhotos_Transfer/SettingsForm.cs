/*
 * Loads each control from Settings.Default when the form is built, keeps the chosen folder in a
 * local copy that Browse changes, and only okButton_Click writes the controls back and saves. The
 * text box shows Controller.defaultFolder while location is empty, but the empty value is what
 * gets saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HashPhotos_Transfer.Properties;

namespace HashPhotos_Transfer {
	/// <summary>
	/// Edits the import settings; OK saves them, Cancel leaves them as they were.
	/// </summary>
	public partial class SettingsForm : Form {
		// Empty means the default folder, My Pictures/HashPhotos.
		private string location = Settings.Default.HashPhotosLocation;

		public SettingsForm() {
			InitializeComponent();

			ShowLocation();
			defaultRadioButton.Checked = (Settings.Default.ImportLocation == HPImportLocation.Default);
			askRadioButton.Checked = !defaultRadioButton.Checked;
			// The items are boxed enum values, so setting SelectedItem to the stored setting
			// matches by value, and okButton_Click can cast SelectedItem straight back.
			subfolderComboBox.Items.AddRange(Enum.GetValues(typeof(HPImportSubfolderFormat)).Cast<object>().ToArray());
			subfolderComboBox.SelectedItem = Settings.Default.ImportSubfolderFormat;
			fileNameStyleComboBox.Items.AddRange(Enum.GetValues(typeof(HPImportFileNameStyle)).Cast<object>().ToArray());
			fileNameStyleComboBox.SelectedItem = Settings.Default.ImportFileNameStyle;
			fileNameFormatTextBox.Text = Settings.Default.ImportFileNameFormat;
			sequentialPrefixTextBox.Text = Settings.Default.ImportSequentialPrefix;
		}

		private void ShowLocation() {
			locationTextBox.Text = location.Length > 0 ? location : Controller.defaultFolder;
		}

		private void browseButton_Click(object sender, EventArgs e) {
			folderBrowserDialog.SelectedPath = locationTextBox.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
				location = folderBrowserDialog.SelectedPath;
				ShowLocation();
				// Controller.StartImport ignores the saved folder when the mode is AskEveryTime,
				// so picking a folder also selects Default to make the folder take effect.
				defaultRadioButton.Checked = true;
			}
		}

		private void okButton_Click(object sender, EventArgs e) {
			Settings.Default.HashPhotosLocation = location;
			Settings.Default.ImportLocation = askRadioButton.Checked ? HPImportLocation.AskEveryTime : HPImportLocation.Default;
			Settings.Default.ImportSubfolderFormat = (HPImportSubfolderFormat)subfolderComboBox.SelectedItem;
			Settings.Default.ImportFileNameStyle = (HPImportFileNameStyle)fileNameStyleComboBox.SelectedItem;
			Settings.Default.ImportFileNameFormat = fileNameFormatTextBox.Text;
			Settings.Default.ImportSequentialPrefix = sequentialPrefixTextBox.Text;
			Settings.Default.Save();
			// Setting DialogResult closes the modal form and returns OK from ShowDialog.
			DialogResult = DialogResult.OK;
		}
	}
}
