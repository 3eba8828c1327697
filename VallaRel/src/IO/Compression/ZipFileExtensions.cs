/*
 * Exposes the System.IO.Compression.ZipFileExtensions extension methods as plain instance methods
 * that take the wrapper types. Each call relies on the implicit conversions of ZipArchive and
 * ZipArchiveEntry to hand the inner library objects to the library. Any returned entry is
 * rewrapped the same way.
 */
using System.IO.Compression;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
namespace VallaRel.IO.Compression
{
	public class ZipFileExtensions
	{
		[DispId(0)]
		public ZipArchiveEntry CreateEntryFromFile(ZipArchive destination, string sourceFileName, string entryName)
		{
			return ((ZipArchiveEntry)(System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(destination, sourceFileName, entryName)));
		}
		[DispId(1)]
		public ZipArchiveEntry CreateEntryFromFile(ZipArchive destination, string sourceFileName, string entryName, CompressionLevel compressionLevel)
		{
			return ((ZipArchiveEntry)(System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(destination, sourceFileName, entryName, compressionLevel)));
		}
		[DispId(2)]
		public void ExtractToDirectory(ZipArchive source, string destinationDirectoryName)
		{
			// A null wrapper converts to a null library archive, which the library rejects with
			// ArgumentNullException.
			System.IO.Compression.ZipFileExtensions.ExtractToDirectory(source, destinationDirectoryName);
		}
		[DispId(3)]
		public void ExtractToFile(ZipArchiveEntry source, string destinationFileName)
		{
			System.IO.Compression.ZipFileExtensions.ExtractToFile(source, destinationFileName);
		}
		[DispId(4)]
		public void ExtractToFile(ZipArchiveEntry source, string destinationFileName, bool overwrite)
		{
			// With overwrite false, an existing destination file causes an IOException; the
			// two-argument overload behaves the same way.
			System.IO.Compression.ZipFileExtensions.ExtractToFile(source, destinationFileName, overwrite);
		}
	}
}
