using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Bonjour;
using HashPhotos_Transfer.Properties;

namespace HashPhotos_Transfer {
	/// <summary>
	/// Publishes the service, talks with one phone at a time, files the batches that the phone
	/// sends through HPImportManager and sends the files dropped on the window to the phone.
	/// </summary>
	public class Controller {
		public const string protocolVersion = "1";
		const string dateFormat = "yyyy-MM-ddTHH:mm:ss";
		static readonly string[] videoExts = { "MP4", "MOV", "M4V", "AVI" };
		// The import folder while HashPhotosLocation is empty.
		internal static readonly string defaultFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "HashPhotos");

		public string[] supportedExts = new[] { "JPG", "JPEG", "PNG", "GIF", "HEIC", "TIF", "TIFF", "BMP" }.Concat(videoExts).ToArray();

		MainForm form;
		TcpListener listener;
		DNSSDService registrar;
		TcpClient phone;
		volatile bool importing;
		volatile bool cancelled;
		string[][] manifest;
		int importIndex;
		HPImportManager importManager;
		BlockingCollection<HPTCommand> answers = new BlockingCollection<HPTCommand>();

		public Controller(MainForm form) {
			this.form = form;
		}

		/// <summary>
		/// Listens on a free port and registers it; false when the Bonjour library cannot be
		/// created or the registration fails.
		/// </summary>
		public bool Publish() {
			bool failed = false;
			try {
				listener = new TcpListener(IPAddress.Any, 0);
				listener.Start();
				var eventManager = new DNSSDEventManager();
				eventManager.OperationFailed += (service, error) => failed = true;
				var txtRecord = new TXTRecord();
				txtRecord.SetValue("UUID", Settings.Default.UUID);
				ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
				registrar = new DNSSDService().Register(0, 0, Environment.MachineName, "_hashphotos._tcp", null, null, port, txtRecord, eventManager);
			} catch (Exception e) {
				Console.WriteLine(e.Message);
				failed = true;
			}
			if (failed) {
				listener.Stop();
				return false;
			}
			form.FormClosed += (sender, e) => {
				registrar.Stop();
				listener.Stop();
			};
			new Thread(AcceptPhones) { IsBackground = true }.Start();
			return true;
		}

		void AcceptPhones() {
			try {
				while (true) {
					TcpClient client = listener.AcceptTcpClient();
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			} catch (Exception e) when (e is SocketException || e is ObjectDisposedException) {
				// The listener was stopped when the window closed.
			}
		}

		/// <summary>
		/// Reads the packets of one connection until it closes; only the phone that was welcomed
		/// is listened to.
		/// </summary>
		void Serve(TcpClient client) {
			NetworkStream stream = client.GetStream();
			try {
				while (true) {
					long length;
					HPTCommand command = ReadHeader(stream, out length);
					if (!Enum.IsDefined(typeof(HPTCommand), command) || length < 0) {
						Send(stream, HPTCommand.InvalidDataHeader);
						break;
					}
					if (command == HPTCommand.Hello) {
						if (!Hello(client, ReadText(stream, length).Split('\n'))) {
							break;
						}
					} else if (client != phone) {
						CopyBody(stream, Stream.Null, length);
					} else {
						Receive(stream, command, length);
					}
				}
			} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
				// The phone closed its end, or Disconnect closed ours.
			}
			client.Close();
			if (Interlocked.CompareExchange(ref phone, null, client) == client) {
				importing = false;
				answers.Add(HPTCommand.Cancel);
				UpdateUI(UIFlag.Status, HPStatus.Waiting);
			}
		}

		bool Hello(TcpClient client, string[] fields) {
			NetworkStream stream = client.GetStream();
			if (fields.Length < 3 || fields[0] != protocolVersion) {
				Send(stream, HPTCommand.DifferentProtocolVersion);
				return false;
			}
			TcpClient current = Interlocked.CompareExchange(ref phone, client, null);
			if (current != null && current != client) {
				Send(stream, HPTCommand.AnotherClientConnected);
				return false;
			}
			Send(stream, HPTCommand.Welcome);
			HPDeviceType deviceType;
			Enum.TryParse(fields[2], out deviceType);
			UpdateUI(UIFlag.PhoneName, fields[1], deviceType);
			UpdateUI(UIFlag.Status, HPStatus.Connected);
			return true;
		}

		void Receive(NetworkStream stream, HPTCommand command, long length) {
			switch (command) {
				case HPTCommand.MultiDataInfo:
					StartImport(stream, ReadText(stream, length));
					break;
				case HPTCommand.Data:
					ImportData(stream, length);
					break;
				case HPTCommand.Cancel:
					CopyBody(stream, Stream.Null, length);
					if (importing) {
						EndImport();
					} else {
						answers.Add(command);
					}
					break;
				default:
					// Ready, Deny, OK and Error answer an export.
					CopyBody(stream, Stream.Null, length);
					answers.Add(command);
					break;
			}
		}

		void StartImport(NetworkStream stream, string body) {
			string folder = Settings.Default.HashPhotosLocation;
			if (folder.Length == 0) {
				folder = defaultFolder;
			}
			if (Settings.Default.ImportLocation == HPImportLocation.AskEveryTime) {
				folder = (string)form.Invoke(new Func<string>(form.SelectFolder));
				if (folder.Length == 0) {
					Send(stream, HPTCommand.Deny);
					return;
				}
				Settings.Default.ImportLastPath = folder;
				Settings.Default.Save();
			}
			importManager = new HPImportManager(folder) {
				fileNameStyle = Settings.Default.ImportFileNameStyle,
				subfolderFormat = Settings.Default.ImportSubfolderFormat,
				fileNameFormat = Settings.Default.ImportFileNameFormat,
				sequentialPrefix = Settings.Default.ImportSequentialPrefix
			};
			manifest = body.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split('\t')).ToArray();
			importIndex = 0;
			importing = true;
			UpdateUI(UIFlag.Status, HPStatus.Transferring, manifest.Length);
			Send(stream, HPTCommand.Ready);
		}

		/// <summary>
		/// Stores one file of the batch under way; after a Cancel its bytes are read and dropped.
		/// </summary>
		void ImportData(NetworkStream stream, long length) {
			if (!importing) {
				CopyBody(stream, Stream.Null, length);
				return;
			}
			string tempPath = Path.GetTempFileName();
			try {
				using (var file = File.Create(tempPath)) {
					CopyBody(stream, file, length, percent => {
						if (importing) {
							ShowProgress(importIndex, percent);
						}
					});
				}
				if (!importing) {
					return;
				}
				HPTCommand answer = HPTCommand.OK;
				try {
					string[] entry = manifest[importIndex];
					DateTime date;
					bool hasDate = DateTime.TryParseExact(entry[3], dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
					importManager.ImportFileAtFilePath(tempPath, entry[0], hasDate ? date : (DateTime?)null, entry.Length > 4 && entry[4].Length > 0 ? entry[4] : null);
				} catch (Exception e) {
					Console.WriteLine(e.Message);
					answer = HPTCommand.Error;
				}
				Send(stream, answer);
				if (++importIndex == manifest.Length) {
					EndImport();
				}
			} finally {
				File.Delete(tempPath);
			}
		}

		void EndImport() {
			importing = false;
			UpdateUI(UIFlag.Status, HPStatus.Connected);
		}

		public void ExportFiles(string[] paths) {
			TcpClient client = phone;
			answers = new BlockingCollection<HPTCommand>();
			cancelled = false;
			new Thread(() => {
				try {
					SendBatch(client.GetStream(), answers, paths, sent => cancelled, ShowProgress);
				} catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException) {
					Console.WriteLine(e.Message);
				}
				if (client == phone) {
					UpdateUI(UIFlag.Status, HPStatus.Connected);
				}
			}) { IsBackground = true }.Start();
		}

		public void Disconnect() {
			TcpClient client = phone;
			if (client != null) {
				client.Client.Shutdown(SocketShutdown.Both);
				client.Close();
			}
		}

		/// <summary>
		/// An import is cancelled at once, dropping the file half received; an export stops before
		/// its next file, or as soon as the file being sent is through.
		/// </summary>
		public void Cancel() {
			cancelled = true;
			if (importing) {
				EndImport();
				Send(phone.GetStream(), HPTCommand.Cancel);
			} else {
				answers.Add(HPTCommand.Cancel);
			}
		}

		void ShowProgress(int index, int percent) {
			form.Invoke((MethodInvoker)delegate {
				form.UpdateProgressIndex(index);
				form.UpdateProgress(percent);
			});
		}

		/// <summary>
		/// Changes the window on its own thread: Status takes an HPStatus and, for a batch, its
		/// count; PhoneName takes the device's name and HPDeviceType.
		/// </summary>
		void UpdateUI(UIFlag flag, params object[] values) {
			form.Invoke((MethodInvoker)delegate {
				switch (flag) {
					case UIFlag.Status:
						if (values.Length > 1) {
							form.numberOfTransferring = (int)values[1];
						}
						form.AllowDrop = ((HPStatus)values[0] == HPStatus.Connected);
						form.SetStatus((HPStatus)values[0]);
						break;
					case UIFlag.PhoneName:
						form.connectedDeviceName = (string)values[0];
						form.connectedDeviceType = (HPDeviceType)values[1];
						break;
				}
			});
		}

		#region Protocol

		/// <summary>
		/// Sends the files as one batch: the manifest, then after Ready one Data a file, each
		/// answered by OK. stop(n), asked before each file with the count sent, ends the batch with
		/// a Cancel to the other side; a Cancel from it, a Deny or an Error end it too.
		/// </summary>
		public static void SendBatch(NetworkStream stream, BlockingCollection<HPTCommand> answers, string[] paths, Func<int, bool> stop, Action<int, int> progress) {
			Send(stream, HPTCommand.MultiDataInfo, string.Join("\n", paths.Select(ManifestLine)));
			HPTCommand answer = WaitAnswer(answers, HPTCommand.Ready, HPTCommand.Deny);
			int sent = 0;
			for (; sent < paths.Length && (answer == HPTCommand.Ready || answer == HPTCommand.OK) && !stop(sent); sent++) {
				using (var file = File.OpenRead(paths[sent])) {
					lock (stream) {
						WriteHeader(stream, HPTCommand.Data, file.Length);
						CopyBody(file, stream, file.Length, percent => progress(sent, percent));
					}
				}
				answer = stop(sent) ? HPTCommand.Cancel : WaitAnswer(answers, HPTCommand.OK, HPTCommand.Error);
			}
			if (stop(sent)) {
				Send(stream, HPTCommand.Cancel);
			}
		}

		/// <summary>
		/// Waits for one of the expected answers and skips others, such as a late OK from a batch
		/// that was cancelled; returns Cancel on a Cancel or when the answers end.
		/// </summary>
		public static HPTCommand WaitAnswer(BlockingCollection<HPTCommand> answers, params HPTCommand[] expected) {
			foreach (HPTCommand answer in answers.GetConsumingEnumerable()) {
				if (answer == HPTCommand.Cancel || expected.Contains(answer)) {
					return answer;
				}
			}
			return HPTCommand.Cancel;
		}

		/// <summary>
		/// name, FileType, size, date and original file name, separated by tabs.
		/// </summary>
		public static string ManifestLine(string path) {
			var info = new FileInfo(path);
			FileType fileType = videoExts.Contains(info.Extension.TrimStart('.').ToUpper()) ? FileType.Video : FileType.Image;
			return string.Join("\t", info.Name, fileType, info.Length, info.LastWriteTime.ToString(dateFormat, CultureInfo.InvariantCulture), info.Name);
		}

		public static void Send(Stream stream, HPTCommand command, string body = "") {
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			lock (stream) {
				WriteHeader(stream, command, bytes.Length);
				stream.Write(bytes, 0, bytes.Length);
			}
		}

		/// <summary>
		/// 12 bytes, little-endian: int32 command, int64 body length.
		/// </summary>
		public static void WriteHeader(Stream stream, HPTCommand command, long length) {
			byte[] header = BitConverter.GetBytes((int)command).Concat(BitConverter.GetBytes(length)).ToArray();
			stream.Write(header, 0, header.Length);
		}

		public static HPTCommand ReadHeader(Stream stream, out long length) {
			var header = new MemoryStream();
			CopyBody(stream, header, 12);
			length = BitConverter.ToInt64(header.GetBuffer(), 4);
			return (HPTCommand)BitConverter.ToInt32(header.GetBuffer(), 0);
		}

		public static string ReadText(Stream stream, long length) {
			var body = new MemoryStream();
			CopyBody(stream, body, length);
			return Encoding.UTF8.GetString(body.ToArray());
		}

		/// <summary>
		/// Copies exactly length bytes, reporting each change of the percentage done; throws
		/// EndOfStreamException when the stream ends first.
		/// </summary>
		public static void CopyBody(Stream from, Stream to, long length, Action<int> progress = null) {
			var buffer = new byte[81920];
			int percent = -1;
			for (long done = 0; done < length;) {
				int read = from.Read(buffer, 0, (int)Math.Min(buffer.Length, length - done));
				if (read == 0) {
					throw new EndOfStreamException();
				}
				to.Write(buffer, 0, read);
				done += read;
				if (progress != null && percent != (int)(done * 100 / length)) {
					percent = (int)(done * 100 / length);
					progress(percent);
				}
			}
		}

		#endregion
	}
}
