// Stand-in for the Windows Task Scheduler service.
using System;
using System.IO;

namespace RemRemover {
	public class TaskScheduler : ITaskService, ITaskFolder, IRegisteredTask {
		string root, path = "\\";

		/// <summary>
		/// The server name becomes a disk directory and credentials are ignored; the real service
		/// connects to that computer with them.
		/// </summary>
		public void Connect(object serverName, object user, object domain, object password) => root = (string)serverName;
		public bool Connected => root != null;
		public string TargetServer => root;
		public string ConnectedUser => Environment.UserName;
		public string ConnectedDomain => Environment.UserDomainName;
		public uint HighestVersion => 0x10006;
		public string Name => path[(path.LastIndexOf('\\') + 1)..];
		public string Path => path;

		string Full(string p) => p.StartsWith('\\') ? p : path.TrimEnd('\\') + "\\" + p;
		string Disk(string p) => root.TrimEnd('/') + Full(p).Replace('\\', '/');
		TaskScheduler Open(string p, bool found) => found ? new TaskScheduler { root = root, path = Full(p) } : throw new FileNotFoundException(Full(p));

		public ITaskFolder GetFolder(string path) => Open(path, Directory.Exists(Disk(path)));
		public ITaskFolder CreateFolder(string name, object sddl) => Open(name, Directory.CreateDirectory(Disk(name)).Exists);
		public void DeleteFolder(string name, int flags) => Directory.Delete(Disk(name));
		public IRegisteredTask GetTask(string path) => Open(path, File.Exists(Disk(path)));
		public void DeleteTask(string name, int flags) => File.Delete(Disk(name));
	}
}
