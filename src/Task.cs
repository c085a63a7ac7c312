/*
 * Declares late-bound Task Scheduler COM interfaces: a caller connects the service, gets a folder
 * by path, then reads or deletes its tasks and subfolders. Calls go through IDispatch by member
 * name, so names must match the COM members.
 */
using System;
using System.Runtime.InteropServices;

namespace RemRemover {
	// https://docs.microsoft.com/en-us/windows/win32/api/taskschd/nn-taskschd-itaskservice
	[Guid("2faba4c7-4da9-4013-9697-20cc3fd40f85"),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ITaskService {
		ITaskFolder GetFolder([
				MarshalAs(UnmanagedType.BStr)]
				string path);

		/// <summary>
		/// The parameters are object so they marshal as VARIANTs, and null passes an empty VARIANT.
		/// </summary>
		void Connect(
				object serverName,
				object user,
				object domain,
				object password);

		bool Connected {
			// Maps the COM VARIANT_BOOL, where true is -1, to a .NET bool.
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		string TargetServer {
			get;
		}

		string ConnectedUser {
			get;
		}

		string ConnectedDomain {
			get;
		}

		uint HighestVersion {
			get;
		}
	}

	// https://docs.microsoft.com/en-us/windows/win32/api/taskschd/nn-taskschd-itaskfolder
	[Guid("8cfac062-a080-4c15-9a88-aa7c2af80dfc"),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ITaskFolder {
		string Name {
			get;
		}

		string Path {
			get;
		}

		ITaskFolder GetFolder(
				string path);

		ITaskFolder CreateFolder(
				string name,
				object sddl);
		
		void DeleteFolder(
				string name,
				int flags);

		/// <summary>
		/// IRegisteredTask declares no members, so the result is usable only as an object
		/// reference.
		/// </summary>
		IRegisteredTask GetTask(
				string path);

		void DeleteTask(
				string name,
				int flags);
	}

	// https://docs.microsoft.com/en-us/windows/win32/api/taskschd/nn-taskschd-iregisteredtask
	[Guid("9c86f320-dee3-4dd1-b972-a303f26b061e"),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRegisteredTask {
	}
}
