using VallaRel.IO;
using VallaRel.Reflection;
using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;


namespace VallaRel
{
	/// <summary>
	/// Provides information about, and means to manipulate, the current environment and platform.
	/// </summary>
	public class Environment
	{
		/// <summary>
		/// Gets the number of milliseconds elapsed since the system started.
		/// </summary>
		[DispId(0)]
		public int TickCount
		{
			// The value wraps to a negative number after roughly 24.9 days of uptime, since
			// Int32.MaxValue milliseconds is about 2,147,483 seconds; compare differences, not raw
			// values.
			get { return System.Environment.TickCount; }
		}

		/// <summary>
		/// Gets or sets the exit code of the process.
		/// </summary>
		[DispId(1)]
		public int ExitCode
		{
			// The same process-wide value the runtime reports when the process ends normally, so
			// every wrapper instance shares it.
			get { return System.Environment.ExitCode; }
			set { System.Environment.ExitCode = value; }
		}
		
		/// <summary>
		/// Gets the command line for this process.
		/// </summary>
		[DispId(2)]
		public string CommandLine
		{
			// Returns the whole command line as one string, including the program name; use
			// GetCommandLineArgs for the split form.
			get { return System.Environment.CommandLine; }
		}
		
		/// <summary>
		/// Gets or sets the fully qualified path of the current working directory.
		/// </summary>
		[DispId(3)]
		public string CurrentDirectory
		{
			// The working directory is process-wide, so setting it here changes relative path
			// resolution for every caller in the process, not just the script.
			get { return System.Environment.CurrentDirectory; }
			set { System.Environment.CurrentDirectory = value; }
		}
		
		/// <summary>
		/// Gets the fully qualified path of the system directory.
		/// </summary>
		[DispId(4)]
		public string SystemDirectory
		{
			get { return System.Environment.SystemDirectory; }
		}
		
		/// <summary>
		/// Gets the NetBIOS name of this local computer.
		/// </summary>
		[DispId(5)]
		public string MachineName
		{
			get { return System.Environment.MachineName; }
		}
		
		/// <summary>
		/// Gets the number of processors on the current machine.
		/// </summary>
		[DispId(6)]
		public int ProcessorCount
		{
			get { return System.Environment.ProcessorCount; }
		}
		
		/// <summary>
		/// Gets the number of bytes in the operating system's memory page.
		/// </summary>
		[DispId(7)]
		public int SystemPageSize
		{
			// Reported in bytes, for example 4096 on a typical x86 or x64 Windows system.
			get { return System.Environment.SystemPageSize; }
		}
		
		/// <summary>
		/// Gets the newline string defined for this environment.
		/// </summary>
		[DispId(8)]
		public string NewLine
		{
			get { return System.Environment.NewLine; }
		}
		
		/// <summary>
		/// Gets a <see cref="System.Version"/> object that describes the major, minor, build, and revision numbers of the common language runtime.
		/// </summary>
		[DispId(9)]
		public Version Version
		{
			// Describes the runtime version, not the operating system; use OSVersion for the
			// latter.
			get { return System.Environment.Version; }
		}
		
		/// <summary>
		/// Gets the amount of physical memory mapped to the process context.
		/// </summary>
		[DispId(10)]
		public long WorkingSet
		{
			// Reported in bytes as a long so that values above 2 GB on 64-bit processes are not
			// truncated.
			get { return System.Environment.WorkingSet; }
		}
		
		/// <summary>
		/// Gets an <see cref="System.OperatingSystem"/> object that contains the current platform identifier and version number.
		/// </summary>
		[DispId(11)]
		public OperatingSystem OSVersion
		{
			// The runtime object converts implicitly to the COM-visible OperatingSystem wrapper
			// through its conversion operator.
			get { return System.Environment.OSVersion; }
		}
		
		/// <summary>
		/// Gets a stack trace representing the current call stack.
		/// </summary>
		[DispId(12)]
		public string StackTrace
		{
			// The trace is captured at this call, so it includes this wrapper's own frame on top
			// of the caller's frames.
			get { return System.Environment.StackTrace; }
		}
		
		/// <summary>
		/// Gets a value that indicates whether the current process is a 64-bit process.
		/// </summary>
		[DispId(13)]
		public bool Is64BitProcess
		{
			// Can be false on a 64-bit operating system when the host runs as a 32-bit process;
			// compare with Is64BitOperatingSystem.
			get { return System.Environment.Is64BitProcess; }
		}
		
		/// <summary>
		/// Gets a value indicating whether the current operating system is a 64-bit operating system.
		/// </summary>
		[DispId(14)]
		public bool Is64BitOperatingSystem
		{
			get { return System.Environment.Is64BitOperatingSystem; }
		}
		
		/// <summary>
		/// Gets a value indicating whether the current application domain is being unloaded or the common language runtime (CLR) is shutting down.
		/// </summary>
		[DispId(15)]
		public bool HasShutdownStarted
		{
			get { return System.Environment.HasShutdownStarted; }
		}
		
		/// <summary>
		/// Gets the user name of the person who is currently logged on to the Windows operating system.
		/// </summary>
		[DispId(16)]
		public string UserName
		{
			get { return System.Environment.UserName; }
		}
		
		/// <summary>
		/// Gets a value indicating whether the current process is running in user interactive mode.
		/// </summary>
		[DispId(17)]
		public bool UserInteractive
		{
			get { return System.Environment.UserInteractive; }
		}
		
		/// <summary>
		/// Gets the network domain name associated with the current user.
		/// </summary>
		[DispId(18)]
		public string UserDomainName
		{
			get { return System.Environment.UserDomainName; }
		}
		
		/// <summary>
		/// Gets a unique identifier for the current managed thread.
		/// </summary>
		[DispId(19)]
		public int CurrentManagedThreadId
		{
			// Identifies the managed thread, which is not the same number as the operating system
			// thread id.
			get { return System.Environment.CurrentManagedThreadId; }
		}
		
		/// <summary>
		/// Terminates this process and gives the underlying operating system the specified exit code.
		/// </summary>
		[DispId(20)]
		public void Exit(int exitCode)
		{
			// Ends the whole hosting process, not just the calling script, so a COM client loses
			// its host too.
			System.Environment.Exit(exitCode);
		}
		
		/// <summary>
		/// Terminates a process without executing try/finally blocks or executing finalizers of objects.
		/// </summary>
		[DispId(21)]
		public void FailFast(string message)
		{
			// Skips finally blocks and finalizers, so pending writes and cleanups in the process
			// are lost.
			System.Environment.FailFast(message);
		}
		
		/// <summary>
		/// Terminates a process without executing try/finally blocks or executing finalizers of objects, and writes an error message to the Windows Application Event Log.
		/// </summary>
		[DispId(22)]
		public void FailFast(string message, Exception exception)
		{
			// Same as the one-argument overload, but the exception is included in the event log
			// entry.
			System.Environment.FailFast(message, exception);
		}
		
		/// <summary>
		/// Replaces the name of each environment variable embedded in the specified string with the string equivalent of the value of the variable.
		/// </summary>
		[DispId(23)]
		public string ExpandEnvironmentVariables(string name)
		{
			// Names not defined as environment variables are left unchanged, with their
			// surrounding percent signs kept.
			return System.Environment.ExpandEnvironmentVariables(name);
		}
		
		/// <summary>
		/// Gets a string array containing the command-line arguments for the current process.
		/// </summary>
		[DispId(24)]
		public StringArray GetCommandLineArgs()
		{
			// The first element is the program name, so an invocation with no arguments still
			// yields one element.
			return System.Environment.GetCommandLineArgs();
		}
		
		/// <summary>
		/// Retrieves the value of an environment variable from the current process.
		/// </summary>
		[DispId(25)]
		public string GetEnvironmentVariable(string variable)
		{
			// Returns null when the variable is not defined.
			return System.Environment.GetEnvironmentVariable(variable);
		}
		
		/// <summary>
		/// Retrieves the value of an environment variable from the current process or from the Windows operating system registry key for the current user or local machine.
		/// </summary>
		[DispId(26)]
		public string GetEnvironmentVariable(string variable, System.EnvironmentVariableTarget target)
		{
			return System.Environment.GetEnvironmentVariable(variable, target);
		}
		
		/// <summary>
		/// Retrieves all environment variable names and their values from the current process.
		/// </summary>
		[DispId(27)]
		public IDictionary GetEnvironmentVariables()
		{
			// The runtime returns a non-generic dictionary; it is wrapped so COM clients can
			// enumerate it.
			return ClrUtils.Wrap<IDictionary>(System.Environment.GetEnvironmentVariables());
		}
		
		/// <summary>
		/// Retrieves all environment variable names and their values from the current process, or from the Windows operating system registry key for the current user or local machine.
		/// </summary>
		[DispId(28)]
		public IDictionary GetEnvironmentVariables(System.EnvironmentVariableTarget target)
		{
			return ClrUtils.Wrap<IDictionary>(System.Environment.GetEnvironmentVariables(target));
		}
		
		/// <summary>
		/// Creates, modifies, or deletes an environment variable stored in the current process.
		/// </summary>
		[DispId(29)]
		public void SetEnvironmentVariable(string variable, string value)
		{
			// Passing a null or empty value deletes the variable from the process.
			System.Environment.SetEnvironmentVariable(variable, value);
		}
		
		/// <summary>
		/// Creates, modifies, or deletes an environment variable stored in the current process or in the Windows operating system registry key reserved for the current user or local machine.
		/// </summary>
		[DispId(30)]
		public void SetEnvironmentVariable(string variable, string value, System.EnvironmentVariableTarget target)
		{
			// Machine and user targets write to the registry, which can need elevated rights for
			// the machine target.
			System.Environment.SetEnvironmentVariable(variable, value, target);
		}
		
		/// <summary>
		/// Returns an array of string containing the names of the logical drives on the current computer.
		/// </summary>
		[DispId(31)]
		public StringArray GetLogicalDrives()
		{
			return System.Environment.GetLogicalDrives();
		}
		
		/// <summary>
		/// Gets the path to the system special folder that is identified by the specified enumeration.
		/// </summary>
		[DispId(32)]
		public string GetFolderPath(System.Environment.SpecialFolder folder)
		{
			// Returns an empty string when the folder does not exist on this system.
			return System.Environment.GetFolderPath(folder);
		}
		
		/// <summary>
		/// Gets the path to the system special folder that is identified by the specified enumeration, and uses a specified option for accessing special folders.
		/// </summary>
		[DispId(33)]
		public string GetFolderPath(System.Environment.SpecialFolder folder, System.Environment.SpecialFolderOption option)
		{
			return System.Environment.GetFolderPath(folder, option);
		}

	
	}
}
