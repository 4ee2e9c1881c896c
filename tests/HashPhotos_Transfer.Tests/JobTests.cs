/*
 * Drives the main window end to end from xUnit. The UI fixture runs one message-loop thread that
 * every window call is marshalled to, and captures console output so Start can read the port and
 * UUID the window prints. Each test gets a fresh temporary root and saved import settings from the
 * constructor, opens a MainForm through Start, then talks to it through a Phone.Phone client or a
 * raw NetworkStream that uses Controller's packet methods. Private controls and handlers are
 * reached by reflection, and every wait is capped at 15 seconds so a stalled exchange fails the
 * test instead of hanging it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using HashPhotos_Transfer;
using HashPhotos_Transfer.Properties;
using Xunit;
using PhoneStandIn = Phone.Phone;

namespace HashPhotos_Transfer.Tests {
	/// <summary>
	/// One window thread for all tests, as Program.Main runs the program's; the console is kept so
	/// that the registration line can be read.
	/// </summary>
	public sealed class UI : IDisposable {
		/// <summary>
		/// The control's handle belongs to the loop thread, so Invoke and BeginInvoke on it run
		/// delegates there.
		/// </summary>
		readonly Control marshal;
		readonly StringWriter output = new StringWriter();

		public UI() {
			// Synchronized so that lines written from the window thread and from connection
			// threads do not interleave in the captured text.
			Console.SetOut(TextWriter.Synchronized(output));
			var ready = new ManualResetEventSlim();
			Control control = null;
			// The control is created on the new thread so its handle lives there, and ready is set
			// only once that handle exists, since Invoke needs one.
			var thread = new Thread(() => {
				control = new Control();
				control.CreateControl();
				ready.Set();
				// Runs with no main form until Dispose calls Application.ExitThread on this same
				// thread.
				Application.Run();
			}) { IsBackground = true };
			// Windows Forms dialogs and drag and drop need a single-threaded apartment.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.Wait();
			marshal = control;
		}

		public string Output { get { return output.ToString(); } }

		public T Run<T>(Func<T> function) {
			// Blocks the test thread until the delegate has run on the window thread and casts its
			// result back.
			return (T)marshal.Invoke(function);
		}

		public void Run(Action action) {
			marshal.Invoke(action);
		}

		public void Post(Action action) {
			// Returns at once, so a handler that opens a modal dialog does not block the test,
			// which then finds the dialog with Dialog.
			marshal.BeginInvoke(action);
		}

		/// <summary>
		/// Waits for the modal dialog of type T that the window opened.
		/// </summary>
		public T Dialog<T>() where T : Form {
			T dialog = null;
			// Polls through Run; this works while a dialog is open because the modal loop keeps
			// processing invoked delegates.
			JobTests.Until(() => (dialog = Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal))) != null);
			return dialog;
		}

		public void Dispose() {
			Run(Application.ExitThread);
		}
	}

	public class JobTests : IClassFixture<UI>, IDisposable {
		static readonly DateTime taken = new DateTime(2023, 4, 7, 10, 0, 0);
		readonly UI ui;
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own folder, which
		/// Dispose deletes.
		/// </summary>
		readonly string root = Path.Combine(Path.GetTempPath(), "hpt-" + Guid.NewGuid().ToString("N"));
		readonly string import;
		MainForm form;
		int port;

		/// <summary>
		/// Settings.Default is shared by the whole process, so every test first saves the same
		/// import settings, here the month subfolder and the plain file name.
		/// </summary>
		public JobTests(UI ui) {
			this.ui = ui;
			import = Folder("import");
			Settings settings = Settings.Default;
			settings.HashPhotosLocation = import;
			settings.ImportLocation = HPImportLocation.Default;
			settings.ImportSubfolderFormat = HPImportSubfolderFormat.Month;
			settings.ImportFileNameStyle = HPImportFileNameStyle.FileName;
			settings.ImportFileNameFormat = "";
			settings.Save();
		}

		public void Dispose() {
			// The windows stay open: a phone still connected to one may yet close.
			if (form != null) {
				ui.Run(form.Hide);
			}
			Directory.Delete(root, true);
		}

		#region Helpers

		internal static void Until(Func<bool> condition) {
			var watch = Stopwatch.StartNew();
			// Checks every 50 milliseconds for up to 15 seconds, then asserts once more so a
			// timeout fails with the condition still false.
			while (!condition() && watch.ElapsedMilliseconds < 15000) {
				Thread.Sleep(50);
			}
			Assert.True(condition());
		}

		string Folder(string name) {
			return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
		}

		string File(string folder, string name, int size = 200000, string data = null) {
			string path = Path.Combine(folder, name);
			if (data == null) {
				var bytes = new byte[size];
				// Seeding with the name's hash gives the same bytes for the same name within one
				// run, and different files different contents.
				new Random(name.GetHashCode()).NextBytes(bytes);
				System.IO.File.WriteAllBytes(path, bytes);
			} else {
				System.IO.File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", data), path);
			}
			// The last write time is set to taken, so the month subfolder and the time-based names
			// the tests expect follow from it.
			System.IO.File.SetLastWriteTime(path, taken);
			return path;
		}

		static string[] Names(string folder) {
			return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name).ToArray();
		}

		/// <summary>
		/// Opens the window as Program.Main does and reads the port from its registration line.
		/// </summary>
		string Start() {
			form = ui.Run(() => {
				var window = new MainForm();
				window.Show();
				return window;
			});
			// The captured output gathers the lines of every window opened with this fixture, so
			// the last match belongs to the window just shown; group 1 is the port and group 2 the
			// UUID.
			Match registration = Regex.Matches(ui.Output, @"on port (\d+), TXT record: UUID=(\S+)").Cast<Match>().Last();
			port = int.Parse(registration.Groups[1].Value);
			return registration.Groups[2].Value;
		}

		T Get<T>(object target, string field) {
			return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}

		void Call(object target, string method, params object[] args) {
			// Invokes a private instance method on the window thread; handlers get the form as
			// sender.
			ui.Run(() => target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args));
		}

		void Click(string handler) {
			Call(form, handler, form, EventArgs.Empty);
		}

		bool Visible(string control) {
			return ui.Run(() => Get<Control>(form, control).Visible);
		}

		DragDropEffects Drag(string handler, params string[] files) {
			// The file list is offered as a FileDrop with Copy allowed and the effect starting at
			// None; the handler may change e.Effect, which Drag returns.
			var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
			Call(form, handler, form, e);
			return e.Effect;
		}

		static HPTCommand Next(PhoneStandIn phone) {
			HPTCommand answer;
			// Only commands that the phone's reader did not consume as batch packets reach
			// answers; waiting up to 15 seconds, an empty queue fails the test.
			Assert.True(phone.answers.TryTake(out answer, 15000));
			return answer;
		}

		PhoneStandIn Connect(string name = "Test iPad", HPDeviceType type = HPDeviceType.Pad) {
			var phone = new PhoneStandIn("127.0.0.1", port, name, type);
			Assert.Equal(HPTCommand.Welcome, Next(phone));
			Until(() => Visible("disconnectLabel"));
			return phone;
		}

		/// <summary>
		/// A phone spoken for packet by packet, to stop in the middle of a batch.
		/// </summary>
		NetworkStream Raw() {
			NetworkStream stream = new TcpClient("127.0.0.1", port).GetStream();
			// The Hello body is protocol version, name and device type on separate lines, the same
			// layout the phone class sends.
			Controller.Send(stream, HPTCommand.Hello, Controller.protocolVersion + "\nRaw\nPhone");
			Expect(stream, HPTCommand.Welcome);
			Until(() => Visible("disconnectLabel"));
			return stream;
		}

		static long Expect(NetworkStream stream, HPTCommand command) {
			long length;
			// Without a timeout a packet that never comes would block the read forever.
			stream.ReadTimeout = 15000;
			Assert.Equal(command, Controller.ReadHeader(stream, out length));
			return length;
		}

		#endregion

		[Fact]
		public void Start_PublishesTheListeningPortWithAUuidMadeOnce() {
			// An empty UUID forces Start to make one; Reload then proves it was saved, and the
			// second MainForm proves it is not replaced.
			Settings.Default.UUID = "";
			string published = Start();
			Assert.True(Visible("connectionLabel"));
			Settings.Default.Reload();
			Assert.Equal(Settings.Default.UUID, published);
			Assert.NotEqual("", published);
			ui.Run(() => new MainForm().Dispose());
			Assert.Equal(published, Settings.Default.UUID);
			Connect();
		}

		[Fact]
		public void UpdateCheck_AlertsOnANewerVersionAndStaysSilentOnAFailure() {
			// Port 0 lets the system pick a free port; making it the default proxy sends
			// WebRequest traffic, including the update check, to this listener.
			var server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
			try {
				// Three replies: a version of 99.0, a version of 1.0.0, and a server error; only
				// the first is expected to raise an alert.
				foreach (string answer in new[] { "200 OK\r\nContent-Length: 4\r\n\r\n99.0", "200 OK\r\nContent-Length: 6\r\n\r\n1.0.0\n", "500 Error\r\nContent-Length: 0\r\n\r\n" }) {
					Start();
					using (TcpClient client = server.AcceptTcpClient()) {
						var reader = new StreamReader(client.GetStream());
						// Reads request lines up to the blank line that ends the headers before
						// answering.
						while (reader.ReadLine().Length > 0) {
						}
						byte[] response = System.Text.Encoding.ASCII.GetBytes("HTTP/1.0 " + answer);
						client.GetStream().Write(response, 0, response.Length);
					}
					if (answer.EndsWith("99.0")) {
						Form alert = ui.Dialog<Form>();
						Assert.Equal("HashPhotos Transfer", ui.Run(() => alert.Text));
						// Setting DialogResult on a modal form closes it.
						ui.Run(() => alert.DialogResult = DialogResult.No);
					}
				}
				// Gives a late alert from the other two replies time to appear before asserting
				// none is open.
				Thread.Sleep(1000);
				Assert.False(ui.Run(() => Application.OpenForms.Cast<Form>().Any(open => open.Modal)));
			} finally {
				WebRequest.DefaultWebProxy = null;
				server.Stop();
			}
		}

		[Fact]
		public void Connect_ShowsThePhoneAndRefusesOthers() {
			Start();
			Connect("Test iPad", HPDeviceType.Pad);
			Assert.Equal("Test iPad", ui.Run(() => Get<Label>(form, "deviceLabel").Text));
			Assert.Equal(((Image)Resources.ResourceManager.GetObject("ipad")).Size, ui.Run(() => Get<PictureBox>(form, "devicePictureBox").Image.Size));
			// At 150% the picture is one and a half times the 1x asset.
			typeof(MainForm).GetField("dpiScale", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 1.5f);
			ui.Run(() => form.SetStatus(HPStatus.Connected));
			Assert.Equal(new Size(270, 360), ui.Run(() => Get<PictureBox>(form, "devicePictureBox").Image.Size));
			Assert.True(ui.Run(() => form.AllowDrop && Get<Label>(form, "dropHereLabel").Visible));

			var second = new PhoneStandIn("127.0.0.1", port, "Second", HPDeviceType.Phone);
			Assert.Equal(HPTCommand.AnotherClientConnected, Next(second));
			// The reader thread ends only when its read loop stops, so joining it shows this
			// connection was ended.
			Assert.True(second.reader.Join(15000));
			var older = new PhoneStandIn("127.0.0.1", port, "Older", HPDeviceType.Phone, "0");
			Assert.Equal(HPTCommand.DifferentProtocolVersion, Next(older));
			Assert.True(older.reader.Join(15000));
			using (var client = new TcpClient("127.0.0.1", port)) {
				NetworkStream stream = client.GetStream();
				// Command number 55 with an empty body; after InvalidDataHeader, a read of 0 bytes
				// shows the program closed the socket.
				Controller.WriteHeader(stream, (HPTCommand)55, 0);
				Expect(stream, HPTCommand.InvalidDataHeader);
				Assert.Equal(0, stream.Read(new byte[1], 0, 1));
			}
			Assert.Equal("Test iPad", ui.Run(() => Get<Label>(form, "deviceLabel").Text));
		}

		[Fact]
		public void Import_FilesTheBatchByMonthAndDropsIdenticalCopies() {
			Start();
			PhoneStandIn phone = Connect();
			string send = Folder("send");
			foreach (string name in new[] { "IMG_0001.JPG", "IMG_0002.JPG", "IMG_0003.PNG", "VID_0004.MOV" }) {
				File(send, name);
			}
			phone.SendFolder(send);
			// The second batch carries identical files, so the month folder must still hold
			// exactly the four names once.
			phone.SendFolder(send);
			string month = Path.Combine(import, "2023.04");
			Assert.Equal(Names(send), Names(month));
			foreach (string name in Names(send)) {
				Assert.Equal(System.IO.File.ReadAllBytes(Path.Combine(send, name)), System.IO.File.ReadAllBytes(Path.Combine(month, name)));
			}
			Until(() => Visible("disconnectLabel"));
			Assert.Equal("4/4", ui.Run(() => Get<Label>(form, "progressLabel").Text));

			// A file that already sits at its target path is kept.
			string filed = Path.Combine(month, "IMG_0001.JPG");
			// When the source already is the target path, the same path comes back and the file
			// stays in place.
			Assert.Equal(filed, new HPImportManager(import).ImportFileAtFilePath(filed, "IMG_0001.JPG", taken));
			Assert.True(System.IO.File.Exists(filed));
		}

		[Fact]
		public void Import_AskEveryTime_UsesTheChosenFolderAndCancelDenies() {
			string chosen = Folder("chosen");
			Settings.Default.ImportLocation = HPImportLocation.AskEveryTime;
			Settings.Default.ImportLastPath = chosen;
			Start();
			PhoneStandIn phone = Connect();
			string send = Folder("send");
			File(send, "IMG_0001.JPG");

			// SendFolder blocks until the batch ends, while the folder dialog waits on the window
			// thread, so it runs on its own thread.
			var batch = new Thread(() => phone.SendFolder(send));
			batch.Start();
			Form dialog = ui.Dialog<Form>();
			ui.Run(() => dialog.DialogResult = DialogResult.Cancel);
			Assert.True(batch.Join(15000));
			Assert.Empty(Directory.GetFileSystemEntries(chosen));

			batch = new Thread(() => phone.SendFolder(send));
			batch.Start();
			dialog = ui.Dialog<Form>();
			ui.Run(() => dialog.DialogResult = DialogResult.OK);
			Assert.True(batch.Join(15000));
			Assert.True(System.IO.File.Exists(Path.Combine(chosen, "2023.04", "IMG_0001.JPG")));
			Assert.Empty(Directory.GetFileSystemEntries(import));
			Settings.Default.Reload();
			Assert.Equal(chosen, Settings.Default.ImportLastPath);
		}

		[Fact]
		public void Import_NamesByExifWithTheExifLibReplacement() {
			Start();
			PhoneStandIn phone = Connect();
			string send = Folder("send");
			File(send, "photo.JPG", data: "exif.jpg");
			File(send, "plain.png", data: "noexif.png");
			// Settings.Default is the object the program reads in this process, so changing it
			// without Save changes the next batch. The png, having no EXIF, is named from its
			// write time, and Custom gives it Unknown for the camera model.
			Settings.Default.ImportFileNameStyle = HPImportFileNameStyle.DateTime;
			phone.SendFolder(send);
			Settings.Default.ImportFileNameStyle = HPImportFileNameStyle.Custom;
			Settings.Default.ImportFileNameFormat = "{CameraModel}_{Date}";
			phone.SendFolder(send);
			Assert.Equal(new[] { "20230407_100000.png", "20230407_153012.JPG", "TestCam_20230407.JPG", "Unknown_20230407.png" }, Names(Path.Combine(import, "2023.04")));
		}

		[Fact]
		public void Export_SendsDroppedPhotosAndVideosOnly() {
			Start();
			PhoneStandIn phone = Connect();
			phone.receiveFolder = Folder("phone");
			string drop = Folder("drop");
			string[] files = { File(drop, "a.jpg"), File(drop, "b.PNG"), File(drop, "c.mov") };
			string text = File(drop, "notes.txt");

			Assert.Equal(DragDropEffects.None, Drag("dropPanel_DragEnter", text));
			// One photo among the files is enough for Copy; a text file alone gets None.
			Assert.Equal(DragDropEffects.Copy, Drag("dropPanel_DragEnter", text, files[0]));
			Drag("dropPanel_DragDrop", files);
			Until(() => Visible("disconnectLabel"));
			Assert.Equal(new[] { "a.jpg", "b.PNG", "c.mov" }, Names(phone.receiveFolder));
			foreach (string file in files) {
				Assert.Equal(System.IO.File.ReadAllBytes(file), System.IO.File.ReadAllBytes(Path.Combine(phone.receiveFolder, Path.GetFileName(file))));
			}
			Assert.Equal("3/3", ui.Run(() => Get<Label>(form, "progressLabel").Text));
		}

		[Fact]
		public void Cancel_FromTheWindowStopsImportAndExport() {
			Start();
			NetworkStream phone = Raw();
			// Two entries of tab-separated fields; the first Data packet then declares 100 bytes
			// but sends only 60, leaving the import mid-file.
			Controller.Send(phone, HPTCommand.MultiDataInfo, "a.jpg\tImage\t100\t2023-04-07T10:00:00\t\nb.jpg\tImage\t100\t2023-04-07T10:00:00\t");
			Expect(phone, HPTCommand.Ready);
			Controller.WriteHeader(phone, HPTCommand.Data, 100);
			phone.Write(new byte[60], 0, 60);
			Until(() => Visible("cancelLabel"));
			Click("cancelLabel_Click");
			Expect(phone, HPTCommand.Cancel);
			// The other 40 bytes finish the declared body, so the stream stays on a packet
			// boundary for the next batch.
			phone.Write(new byte[40], 0, 40);
			Assert.True(Visible("disconnectLabel"));

			// A new batch then works.
			Controller.Send(phone, HPTCommand.MultiDataInfo, "c.jpg\tImage\t10\t2023-04-07T10:00:00\t");
			Expect(phone, HPTCommand.Ready);
			Controller.WriteHeader(phone, HPTCommand.Data, 10);
			phone.Write(new byte[10], 0, 10);
			Expect(phone, HPTCommand.OK);
			Assert.Equal(new[] { "c.jpg" }, Names(Path.Combine(import, "2023.04")));

			string drop = Folder("drop");
			Drag("dropPanel_DragDrop", File(drop, "a.jpg"), File(drop, "b.jpg"));
			Controller.ReadText(phone, Expect(phone, HPTCommand.MultiDataInfo));
			Controller.Send(phone, HPTCommand.Ready);
			// The body is read and discarded without sending OK, so the export is still waiting
			// when the cancel is clicked.
			Controller.CopyBody(phone, Stream.Null, Expect(phone, HPTCommand.Data));
			Click("cancelLabel_Click");
			Expect(phone, HPTCommand.Cancel);
			Until(() => Visible("disconnectLabel"));
		}

		[Fact]
		public void Cancel_FromThePhoneEndsTheBatchOnBothSides() {
			Start();
			PhoneStandIn phone = Connect();
			// Sending, SendFolder's predicate cancels after one file; receiving, the reader sends
			// Cancel after its first file. Both directions should end with one file.
			phone.cancelAfter = 1;
			phone.receiveFolder = Folder("phone");
			string send = Folder("send");
			string[] files = { File(send, "a.jpg"), File(send, "b.jpg"), File(send, "c.jpg") };

			phone.SendFolder(send);
			Until(() => Visible("disconnectLabel"));
			Assert.Equal(new[] { "a.jpg" }, Names(Path.Combine(import, "2023.04")));

			Drag("dropPanel_DragDrop", files);
			Until(() => Visible("disconnectLabel"));
			Assert.Equal(new[] { "a.jpg" }, Names(phone.receiveFolder));
		}

		[Fact]
		public void Disconnect_ClosesThePhoneAndWaitsForTheNext() {
			Start();
			PhoneStandIn phone = Connect();
			Click("DisconnectLabel_Click");
			Assert.True(phone.reader.Join(15000));
			Until(() => Visible("connectionLabel"));
			Assert.False(ui.Run(() => form.AllowDrop));

			// A phone that closes its end is let go the same way.
			Raw().Close();
			Until(() => Visible("connectionLabel"));
			Connect("Next");
		}

		[Fact]
		public void OpenFolder_ShowsTheImportFolderInExplorer() {
			string bin = Folder("bin");
			string shown = Path.Combine(root, "shown.txt");
			// A script named explorer, put first on PATH, appends its first argument to shown,
			// recording each folder the window asks to open.
			System.IO.File.WriteAllText(Path.Combine(bin, "explorer"), "#!/bin/sh\necho \"$1\" >> '" + shown + "'\n");
			Process.Start("chmod", "+x " + Path.Combine(bin, "explorer")).WaitForExit();
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
			Start();

			Settings.Default.HashPhotosLocation = Folder("with spaces");
			Click("FolderButton_Click");
			// An empty location makes the window open the default folder under My Pictures, which
			// it must also create.
			Settings.Default.HashPhotosLocation = "";
			Click("FolderButton_Click");
			string pictures = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "HashPhotos");
			Until(() => System.IO.File.Exists(shown) && System.IO.File.ReadAllLines(shown).Length == 2);
			// The two launches may finish in either order; sorting on line != pictures puts that
			// folder first.
			Assert.Equal(new[] { pictures, Path.Combine(root, "with spaces") }, System.IO.File.ReadAllLines(shown).OrderBy(line => line != pictures));
			Assert.True(Directory.Exists(pictures));
		}

		[Fact]
		public void Settings_OkSavesTheImportSettingsAndCancelKeepsThem() {
			Start();
			PhoneStandIn phone = Connect();
			// Posted because the handler shows the settings dialog modally, which would keep Run
			// from returning.
			ui.Post(() => Call(form, "settingsButton_MouseClick", form, null));
			SettingsForm dialog = ui.Dialog<SettingsForm>();
			ui.Run(() => {
				Get<ComboBox>(dialog, "subfolderComboBox").SelectedItem = HPImportSubfolderFormat.Year;
				Get<ComboBox>(dialog, "fileNameStyleComboBox").SelectedItem = HPImportFileNameStyle.Custom;
				Get<TextBox>(dialog, "fileNameFormatTextBox").Text = "{Date}_{FileName}";
				Get<Button>(dialog, "okButton").PerformClick();
			});

			ui.Post(() => Call(form, "settingsButton_MouseClick", form, null));
			dialog = ui.Dialog<SettingsForm>();
			ui.Run(() => {
				Assert.Equal(HPImportSubfolderFormat.Year, Get<ComboBox>(dialog, "subfolderComboBox").SelectedItem);
				Assert.Equal(import, Get<TextBox>(dialog, "locationTextBox").Text);
				Get<ComboBox>(dialog, "subfolderComboBox").SelectedItem = HPImportSubfolderFormat.None;
				Get<TextBox>(dialog, "fileNameFormatTextBox").Text = "{Time}";
				Get<Button>(dialog, "cancelButton").PerformClick();
			});
			// Cancel must close the dialog before Reload, so the saved values can be checked
			// without its changes.
			Until(() => ui.Run(() => !dialog.Visible));

			Settings.Default.Reload();
			string send = Folder("send");
			File(send, "IMG_0001.JPG");
			phone.SendFolder(send);
			// The year subfolder and the date prefix show the first dialog's OK was saved and the
			// second dialog's Cancel was not.
			Assert.True(System.IO.File.Exists(Path.Combine(import, "2023", "20230407_IMG_0001.JPG")));
		}
	}
}
