// Stand-in for the phone app, a device these machines lack: a console program that speaks the
// program's protocol through the Controller's own packet code.
// Usage: Phone HOST PORT NAME Phone|Pad [--send FOLDER] [--receive FOLDER] [--cancel-after N]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using HashPhotos_Transfer;

namespace Phone {
	public class Phone {
		public readonly Thread reader;
		// Where a batch from the program is stored.
		public string receiveFolder = ".";
		// Sending or receiving, the batch is cancelled after this many files; -1 never.
		public int cancelAfter = -1;

		readonly NetworkStream stream;
		public readonly BlockingCollection<HPTCommand> answers = new BlockingCollection<HPTCommand>();

		public Phone(string host, int port, string name, HPDeviceType type, string version = Controller.protocolVersion) {
			stream = new TcpClient(host, port).GetStream();
			Controller.Send(stream, HPTCommand.Hello, version + "\n" + name + "\n" + type);
			reader = new Thread(Read) { IsBackground = true };
			reader.Start();
		}

		static void Main(string[] args) {
			var phone = new Phone(args[0], int.Parse(args[1]), args[2], (HPDeviceType)Enum.Parse(typeof(HPDeviceType), args[3]));
			for (int i = 4; i + 1 < args.Length; i += 2) {
				if (args[i] == "--receive") {
					phone.receiveFolder = args[i + 1];
				} else if (args[i] == "--cancel-after") {
					phone.cancelAfter = int.Parse(args[i + 1]);
				}
			}
			int send = Array.IndexOf(args, "--send");
			if (send > 0) {
				phone.SendFolder(args[send + 1]);
			}
			phone.reader.Join();
		}

		/// <summary>
		/// Sends every file of the folder, by name, as one batch.
		/// </summary>
		public void SendFolder(string folder) {
			string[] paths = Directory.GetFiles(folder).OrderBy(path => path).ToArray();
			Controller.SendBatch(stream, answers, paths, sent => sent == cancelAfter, (index, percent) => { });
			Console.WriteLine("Batch ended");
		}

		void Read() {
			string[] names = new string[0];
			int received = -1;
			try {
				while (true) {
					long length;
					HPTCommand command = Controller.ReadHeader(stream, out length);
					if (command == HPTCommand.MultiDataInfo) {
						names = Controller.ReadText(stream, length).Split('\n').Select(line => line.Split('\t')[0]).ToArray();
						received = 0;
						Console.WriteLine("MultiDataInfo: {0} files", names.Length);
						Controller.Send(stream, HPTCommand.Ready);
					} else if (command == HPTCommand.Data && received >= 0) {
						string path = Path.Combine(receiveFolder, names[received]);
						using (var file = File.Create(path)) {
							Controller.CopyBody(stream, file, length);
						}
						Console.WriteLine("Data: " + path);
						Controller.Send(stream, HPTCommand.OK);
						if (++received == cancelAfter) {
							Controller.Send(stream, HPTCommand.Cancel);
							received = -1;
						}
					} else {
						// An answer, or Data after the batch ended.
						Controller.CopyBody(stream, Stream.Null, length);
						Console.WriteLine(command);
						if (command == HPTCommand.Cancel) {
							received = -1;
						}
						answers.Add(command);
					}
				}
			} catch (IOException) {
				Console.WriteLine("Connection closed");
			}
			answers.CompleteAdding();
		}
	}
}
