/*
 * Exposes the static System.IO.Compression.ZipFile helpers as instance methods with fixed DispId
 * numbers, so they can be called on an object. The class keeps no state, and each method forwards
 * its arguments unchanged. The methods that open an archive wrap the result through ZipArchive's
 * implicit conversion.
 */
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
namespace VallaRel.IO.Compression
{
	public class ZipFile
	{
		[DispId(0)]
		public ZipArchive OpenRead(string archiveFileName)
		{
			// The returned archive keeps the file open until it is disposed through the wrapper's
			// Dispose.
			return ((ZipArchive)(System.IO.Compression.ZipFile.OpenRead(archiveFileName)));
		}
		[DispId(1)]
		public ZipArchive Open(string archiveFileName, ZipArchiveMode mode)
		{
			return ((ZipArchive)(System.IO.Compression.ZipFile.Open(archiveFileName, mode)));
		}
		[DispId(2)]
		public ZipArchive Open(string archiveFileName, ZipArchiveMode mode, Text.Encoding entryNameEncoding)
		{
			return ((ZipArchive)(System.IO.Compression.ZipFile.Open(archiveFileName, mode, entryNameEncoding)));
		}
		[DispId(3)]
		public void CreateFromDirectory(string sourceDirectoryName, string destinationArchiveFileName)
		{
			System.IO.Compression.ZipFile.CreateFromDirectory(sourceDirectoryName, destinationArchiveFileName);
		}
		[DispId(4)]
		public void CreateFromDirectory(string sourceDirectoryName, string destinationArchiveFileName, CompressionLevel compressionLevel, bool includeBaseDirectory)
		{
			System.IO.Compression.ZipFile.CreateFromDirectory(sourceDirectoryName, destinationArchiveFileName, compressionLevel, includeBaseDirectory);
		}
		[DispId(5)]
		public void CreateFromDirectory(string sourceDirectoryName, string destinationArchiveFileName, CompressionLevel compressionLevel, bool includeBaseDirectory, Text.Encoding entryNameEncoding)
		{
			System.IO.Compression.ZipFile.CreateFromDirectory(sourceDirectoryName, destinationArchiveFileName, compressionLevel, includeBaseDirectory, entryNameEncoding);
		}
		[DispId(6)]
		public void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName)
		{
			// These overloads take no overwrite flag, so extraction stops with an IOException if a
			// target file already exists.
			System.IO.Compression.ZipFile.ExtractToDirectory(sourceArchiveFileName, destinationDirectoryName);
		}
		[DispId(7)]
		public void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName, Text.Encoding entryNameEncoding)
		{
			System.IO.Compression.ZipFile.ExtractToDirectory(sourceArchiveFileName, destinationDirectoryName, entryNameEncoding);
		}
	}
}
