/*
 * Runs the transfer window. On load it measures the screen scale, prepares images, starts the wifi
 * animation and asks the controller to publish; if that fails it offers a download link and exits.
 * A background thread fetches the latest version number and, if it is newer, shows an alert on the
 * UI thread. Dragged files are checked against the controller's supported extensions, and dropped
 * paths go to the controller for export. The controller is built with this form, and the public
 * fields plus SetStatus, UpdateProgress, UpdateProgressIndex and SelectFolder let outside code
 * drive the display.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using HashPhotos_Transfer.Properties;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Threading;

namespace HashPhotos_Transfer {
    public partial class MainForm : Form {
		Controller controller;
		private List<Bitmap> wifiImageList = new List<Bitmap>();
		private int wifiImageIndex;
		/// <summary>
		/// Shown in deviceLabel when the status becomes Connected.
		/// </summary>
		public string connectedDeviceName = "";
		/// <summary>
		/// Chooses between the iPad and iPhone images everywhere a device picture is set.
		/// </summary>
		public HPDeviceType connectedDeviceType;
		/// <summary>
		/// Denominator of the "n/N" progress text, set from the number of dropped paths.
		/// </summary>
		public int numberOfTransferring;

		/// <summary>
		/// Stays 1.0 until MainForm_Load measures it, so GetImage calls made before then pick the
		/// 1x assets.
		/// </summary>
		private float dpiScale = 1.0f;

		public MainForm() {
			try {
				Console.WriteLine(Convert.ToInt32("af011"));
			} catch {
				Console.WriteLine("catch");
			}

			InitializeComponent();

			// Generated once on first run and saved, so later runs keep the same value.
			if (Settings.Default.UUID.Length == 0) {
				Settings.Default.UUID = Guid.NewGuid().ToString();
				Settings.Default.Save();
			}
			controller = new Controller(this);
		}

		private void MainForm_Load(object sender, EventArgs e) {
			// Must come before InitResources and the GetImage calls, because both choose and size
			// assets from dpiScale.
			dpiScale = GetDpiScale();
			InitResources();
			folderButton.Image = GetImage("folder");
			settingsButton.Image = GetImage("gear");
			StartWifiAnimation();

			if (!controller.Publish()) {
				var result = MessageBox.Show("Apple Bonjour Service is required.\nDo you want to go to download Apple Bonjour Service for Windows?", "HashPhotos Transfer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				
				if (result == DialogResult.Yes) {
					Process.Start("https://support.apple.com/kb/DL999");
				}
				Application.Exit();
			}

			// The version check runs off the UI thread so the download does not block the window.
			new Thread(CheckUpdate).Start();
		}

		private void CheckUpdate() {
			// A background thread does not keep the process alive when the form closes.
			Thread.CurrentThread.IsBackground = true;
			using (WebClient wc = new WebClient()) {
				var latestVersion = "";
				try {
					latestVersion = wc.DownloadString("http://updates.example/hashphotos/update/hashphotos_transfer_win.version?_=" + DateTime.Now.Ticks.ToString()); // avoid cache
					Console.WriteLine("Latest Version: {0}, Current Version: {1}", latestVersion, this.ProductVersion);
				} catch {
					// Any download failure ends the check silently.
					return;
				}
				// Versions are compared by their numbers, so 1.10 is newer than 1.9.
				Version latest;
				if (Version.TryParse(latestVersion.Trim(), out latest) && new Version(Application.ProductVersion) < latest) {
					// The alert is marshalled with Invoke because the message box must be shown on
					// the thread that owns the form.
					this.Invoke((MethodInvoker)delegate {
						ShowUpdateAlert();
					});
				}
			}
		}

		private void ShowUpdateAlert() {

			var result = MessageBox.Show("There is a newer version.\nDo you want to go to download the latest version?", "HashPhotos Transfer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				
			if (result == DialogResult.Yes) {
				Process.Start("http://updates.example/hashphotos/#transfer");
			}
		}

		private void InitResources() {
			wifiImageList.Add((Bitmap)GetImage("wifi1"));
			wifiImageList.Add((Bitmap)GetImage("wifi2"));
			wifiImageList.Add((Bitmap)GetImage("wifi3"));
			wifiImageList.Add((Bitmap)GetImage("wifi4"));
		}

		private float GetDpiScale() {
			using (var graphics = this.CreateGraphics()) {
				// 96 DPI is the 100% baseline, so 120 DPI gives 1.25 and 144 DPI gives 1.5.
				return graphics.DpiX / 96;
			}
		}

		private Image GetImage(string imageName) {
			Image image;
			float scale = dpiScale;
			// Below 1.5 the 1x asset is used; from 1.5 up, the _2x asset, already twice the size.
			if (dpiScale < 1.5) {
				image = (Image)Resources.ResourceManager.GetObject(imageName);
			} else {
				image = (Image)Resources.ResourceManager.GetObject(imageName + "_2x");
				// For example, at a dpiScale of 3 the 2x asset is scaled by 1.5.
				scale = dpiScale / 2;
			}
			
			// At exactly 1 or 2 the asset is used unscaled. Otherwise it is redrawn at dpiScale
			// times its 1x size, e.g. 1.25 turns a 40 px image into 50 px, and 1.5 into 60 px.
			if(dpiScale == 1 || dpiScale == 2) {
				return image;
			}

			int width = (int)(image.Width * scale);
			int height = (int)(image.Height * scale);

			var imageOut = new Bitmap(width, height);
			using (var graphics = Graphics.FromImage(imageOut)) {
				var interpolationMode = InterpolationMode.HighQualityBicubic;
				// Reached only above 2, such as 2.5 or 3, because exactly 2 returned earlier;
				// there the 2x asset is enlarged with nearest-neighbour sampling instead of
				// bicubic.
				if (dpiScale >= 2) {
					interpolationMode = InterpolationMode.NearestNeighbor;
				}
				graphics.InterpolationMode = interpolationMode;
				graphics.DrawImage(image, new Rectangle(0, 0, width, height));
			}
			// Only the redrawn copy is returned, so the loaded source image is released here.
			image.Dispose();

			return imageOut;
		}

		void StartWifiAnimation() {
			// Restarting sets the animation back to the first frame.
			wifiImageIndex = 0;
			WifiAnimationTimer.Enabled = true;
		}

		void StopWifiAnimation() {
			WifiAnimationTimer.Enabled = false;
		}

		private void WifiAnimationTimer_Tick(object sender, EventArgs e) {
			wifiPictureBox.Image = wifiImageList[wifiImageIndex];
			wifiImageIndex++;
			// Wraps after the last of the frames from InitResources.
			if (wifiImageIndex >= wifiImageList.Count) {
				wifiImageIndex = 0;
			}
		}

		#region DragDrop

		private void dropPanel_DragEnter(object sender, DragEventArgs e) {
			Console.WriteLine("DragEnter");
			var fileList = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			bool hasSupportedFile = false;
			// GetData can return null for drags that carry no files, which counts as an empty
			// list; one file with a matching extension, compared in upper case without its dot, is
			// enough to accept the drop.
			foreach (var file in fileList ?? new string[0]) {
				var ext = Path.GetExtension(file).TrimStart('.');
				if (controller.supportedExts.Contains(ext.ToUpper())) {
					hasSupportedFile = true;
					break;
				}
			}
			e.Effect = hasSupportedFile ? DragDropEffects.Copy : DragDropEffects.None;
			// The highlighted device image is shown only when the drop will be accepted; DragLeave
			// and DragDrop restore the plain one.
			if(e.Effect == DragDropEffects.Copy) {
				if (connectedDeviceType == HPDeviceType.Pad) {
					devicePictureBox.Image = GetImage("ipad_on");
				} else {
					devicePictureBox.Image = GetImage("iphone_on");
				}
			}
		}

		private void MainForm_DragLeave(object sender, EventArgs e) {
			if (connectedDeviceType == HPDeviceType.Pad) {
				devicePictureBox.Image = GetImage("ipad");
			} else {
				devicePictureBox.Image = GetImage("iphone");
			}
		}

		private void dropPanel_DragDrop(object sender, DragEventArgs e) {
			Console.WriteLine("Drop");
			var urls = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			if (connectedDeviceType == HPDeviceType.Pad) {
				devicePictureBox.Image = GetImage("ipad");
			} else {
				devicePictureBox.Image = GetImage("iphone");
			}
			// Every dropped path is counted, including ones whose extension is not supported,
			// because nothing is filtered here.
			numberOfTransferring = urls.Length;
			SetStatus(HPStatus.Transferring);
			controller.ExportFiles(urls);
		}

		#endregion

		private void settingsButton_MouseClick(object sender, MouseEventArgs e) {
			SettingsForm settingsForm = new SettingsForm();
			settingsForm.ShowDialog();
		}

		private void FolderButton_Click(object sender, EventArgs e) {
			string folder = Settings.Default.HashPhotosLocation;
			// An empty setting falls back to a HashPhotos folder under Pictures, which is created
			// if it is missing.
			if (folder.Length == 0) {
				string path = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
				path = Path.Combine(path, "HashPhotos");
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
				folder = path;
			}
			// Quote characters are removed and the path is wrapped in quotes so a path with spaces
			// reaches Explorer as one argument.
			Process.Start("explorer", "\"" + folder.Replace("\"", "") + "\"");
		}

		private void DisconnectLabel_Click(object sender, EventArgs e) {
			controller.Disconnect();
		}

		public void SetStatus(HPStatus status) {
			wifiPictureBox.Visible = (status == HPStatus.Waiting);
			connectionLabel.Visible = (status == HPStatus.Waiting);

			deviceLabel.Visible = (status == HPStatus.Connected || status == HPStatus.Transferring);
			devicePictureBox.Visible = deviceLabel.Visible = (status == HPStatus.Connected || status == HPStatus.Transferring);
			
			disconnectLabel.Visible = (status == HPStatus.Connected);

			progressLabel.Visible = (status == HPStatus.Transferring);
			progressBar.Visible = (status == HPStatus.Transferring);

			//connect can drop
			dropHereLabel.Visible = (AllowDrop && status == HPStatus.Connected);
			cancelLabel.Visible = (status == HPStatus.Transferring);

			// The animation runs only while waiting and stops in every other status.
			if (status == HPStatus.Waiting) {
				StartWifiAnimation();
			} else {
				StopWifiAnimation();
			}

			switch (status) {
				case HPStatus.Waiting:
					break;
				case HPStatus.Connected:
					if (connectedDeviceType == HPDeviceType.Pad) {
						devicePictureBox.Image = GetImage("ipad");
					} else {
						devicePictureBox.Image = GetImage("iphone");
					}
					
					deviceLabel.Text = connectedDeviceName;
					dropHereLabel.BringToFront();
					break;
				case HPStatus.Transferring:
					// The bar is reset to 0 with a maximum of 100, so the values UpdateProgress
					// receives are percentages.
					progressBar.Value = 0;
					progressBar.Maximum = 100;
					progressBar.BringToFront();
					// On the first transfer, progressLabel is moved onto the device picture; its
					// location goes through screen coordinates so it stays where it was drawn, and
					// its transparent background then shows the picture behind it. Later calls
					// skip this because the parent is already set.
					if (progressLabel.Parent != devicePictureBox) {
						var labelPoint = PointToScreen(progressLabel.Location);
						labelPoint = devicePictureBox.PointToClient(labelPoint);

						progressLabel.Parent = devicePictureBox;
						progressLabel.Location = labelPoint;
					}
						
					progressLabel.Text = "1/" + numberOfTransferring.ToString();
					progressLabel.BringToFront();
					break;
			}
		}

		public void UpdateProgress(int progress) {
			// ProgressBar throws if the value is outside 0 to Maximum; assigning only on a change
			// avoids needless redraws.
			if(progressBar.Value != progress) {
				progressBar.Value = progress;
			}
		}

		public void UpdateProgressIndex(int index) {
			// The index is zero-based, so index 2 of 5 files reads "3/5".
			progressLabel.Text = (index + 1).ToString() + "/" + numberOfTransferring.ToString();
		}

		private void cancelLabel_Click(object sender, EventArgs e) {
			Console.WriteLine("Cancel");
			controller.Cancel();
			// Only the Cancel label is hidden here; the other transfer controls stay until
			// SetStatus is called again.
			cancelLabel.Visible = false;
		}

		public string SelectFolder() {
			// The dialog opens at the last import path and an empty string means the user
			// cancelled.
			folderBrowserDialog.SelectedPath = Settings.Default.ImportLastPath;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
				return folderBrowserDialog.SelectedPath;
			}
			return "";
		}
	}
}
