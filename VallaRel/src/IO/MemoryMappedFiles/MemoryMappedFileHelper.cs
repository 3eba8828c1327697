/*
 * Exposes the static factories of the framework MemoryMappedFile class as instance methods, so a
 * caller holding a helper object can open or create mappings. Each method passes its arguments
 * unchanged to the framework overload with the same parameter list and returns that overload's
 * result. The class keeps no state, so one instance can serve any number of calls.
 */
namespace VallaRel.IO.MemoryMappedFiles
{
	using System.IO.MemoryMappedFiles;
	using System.Runtime.InteropServices;
	using System.Security.AccessControl;

	public class MemoryMappedFileHelper
	{
		#region Methods

		/// <summary>
		/// Each DispId fixes the dispatch identifier a late-bound caller uses to reach the member,
		/// which is why every overload gets its own number. Renumbering or reordering them changes
		/// which method an existing caller invokes.
		/// </summary>
		[DispId(0)]
		public MemoryMappedFile OpenExisting(string mapName)
		{
			// Opens a named mapping that must already exist; the framework throws rather than
			// creating one.
			return System.IO.MemoryMappedFiles.MemoryMappedFile.OpenExisting(mapName);
		}

		[DispId(1)]
		public MemoryMappedFile OpenExisting(string mapName, MemoryMappedFileRights desiredAccessRights)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.OpenExisting(mapName, desiredAccessRights);
		}

		[DispId(2)]
		public MemoryMappedFile OpenExisting(string mapName, MemoryMappedFileRights desiredAccessRights, System.IO.HandleInheritability inheritability)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.OpenExisting(mapName, desiredAccessRights, inheritability);
		}

		[DispId(3)]
		public MemoryMappedFile CreateFromFile(string path)
		{
			// With only a path, the framework opens the file in FileMode.Open, so the file must
			// already exist, and the mapping's capacity follows the file's size.
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(path);
		}

		[DispId(4)]
		public MemoryMappedFile CreateFromFile(string path, System.IO.FileMode mode)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(path, mode);
		}

		[DispId(5)]
		public MemoryMappedFile CreateFromFile(string path, System.IO.FileMode mode, string mapName)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(path, mode, mapName);
		}

		[DispId(6)]
		public MemoryMappedFile CreateFromFile(string path, System.IO.FileMode mode, string mapName, long capacity)
		{
			// A capacity of 0 makes the mapping take the size of the file on disk. A capacity
			// larger than the file grows the file to that size.
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(path, mode, mapName, capacity);
		}

		[DispId(7)]
		public MemoryMappedFile CreateFromFile(string path, System.IO.FileMode mode, string mapName, long capacity, MemoryMappedFileAccess access)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(path, mode, mapName, capacity, access);
		}

		/// <summary>
		/// The FileStream and MemoryMappedFileSecurity arguments are VallaRel wrappers, so they
		/// depend on implicit conversions to the framework types. With leaveOpen false, disposing
		/// the mapping also closes the stream.
		/// </summary>
		[DispId(8)]
		public MemoryMappedFile CreateFromFile(FileStream fileStream, string mapName, long capacity, MemoryMappedFileAccess access, MemoryMappedFileSecurity memoryMappedFileSecurity, System.IO.HandleInheritability inheritability, bool leaveOpen)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(fileStream, mapName, capacity, access, memoryMappedFileSecurity, inheritability, leaveOpen);
		}

		[DispId(9)]
		public MemoryMappedFile CreateNew(string mapName, long capacity)
		{
			// CreateNew makes a mapping backed by the system paging file rather than a disk file.
			// The capacity must be greater than zero, and the call throws if a mapping with this
			// name already exists.
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateNew(mapName, capacity);
		}

		[DispId(10)]
		public MemoryMappedFile CreateNew(string mapName, long capacity, MemoryMappedFileAccess access)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateNew(mapName, capacity, access);
		}

		[DispId(11)]
		public MemoryMappedFile CreateNew(string mapName, long capacity, MemoryMappedFileAccess access, MemoryMappedFileOptions options, MemoryMappedFileSecurity memoryMappedFileSecurity, System.IO.HandleInheritability inheritability)
		{
			// The VallaRel security wrapper becomes the framework object through its implicit
			// conversion, which yields null for a null wrapper.
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateNew(mapName, capacity, access, options, memoryMappedFileSecurity, inheritability);
		}

		[DispId(12)]
		public MemoryMappedFile CreateOrOpen(string mapName, long capacity)
		{
			// Unlike CreateNew, this returns the existing mapping when one with this name is
			// already present instead of failing.
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen(mapName, capacity);
		}

		[DispId(13)]
		public MemoryMappedFile CreateOrOpen(string mapName, long capacity, MemoryMappedFileAccess access)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen(mapName, capacity, access);
		}

		[DispId(14)]
		public MemoryMappedFile CreateOrOpen(string mapName, long capacity, MemoryMappedFileAccess access, MemoryMappedFileOptions options, MemoryMappedFileSecurity memoryMappedFileSecurity, System.IO.HandleInheritability inheritability)
		{
			return System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen(mapName, capacity, access, options, memoryMappedFileSecurity, inheritability);
		}

		#endregion
	}
}
