/*
 * Exercises the stub against a temporary directory: it builds nested folders, checks names and
 * paths, and confirms that a deleted task or folder is no longer found.
 */
using System.IO;
using RemRemover;
using Xunit;

public class TaskTests {
	[Fact]
	public void Jobs() {
		var dir = Directory.CreateTempSubdirectory().FullName;
		ITaskService service = new TaskScheduler();
		service.Connect(dir, null, null, null);
		Assert.True(service.Connected);
		var old = service.GetFolder("\\").CreateFolder("Apps", null).CreateFolder("Old", null);
		Assert.Equal("Old", old.Name);
		Assert.Equal("\\Apps\\Old", service.GetFolder("\\Apps").GetFolder("Old").Path);
		// A task here is just a file under its folder's directory, so writing one makes GetTask
		// find it.
		File.WriteAllText(dir + "/Apps/Old/T", "");
		Assert.NotNull(old.GetTask("T"));
		old.DeleteTask("T", 0);
		Assert.Throws<FileNotFoundException>(() => old.GetTask("T"));
		service.GetFolder("\\Apps").DeleteFolder("Old", 0);
		Assert.Throws<FileNotFoundException>(() => service.GetFolder("\\Apps\\Old"));
	}
}
