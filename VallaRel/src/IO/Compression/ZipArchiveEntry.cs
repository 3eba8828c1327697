/*
 * Wraps a single System.IO.Compression.ZipArchiveEntry and forwards its size, name and time
 * properties, and its Delete and Open calls, to the entry stored in _ZipArchiveEntry. Instances
 * come from ZipArchive.CreateEntry and GetEntry or from ZipFileExtensions, all through the
 * implicit conversion here, which maps null to null. The Archive property wraps the owning archive
 * back into a ZipArchive, so the two wrappers link in both directions.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
namespace VallaRel.IO.Compression
{
	public class ZipArchiveEntry : IClrObject
	{
		#region ctors
		public ZipArchiveEntry(System.IO.Compression.ZipArchiveEntry zipArchiveEntry)
		{
			_ZipArchiveEntry = zipArchiveEntry;
		}
		/// <summary>
		/// The inner entry, set only by the constructor. If it is null, every member throws
		/// NullReferenceException.
		/// </summary>
		private System.IO.Compression.ZipArchiveEntry _ZipArchiveEntry;
		#endregion ctors
		#region operators
		public static implicit operator ZipArchiveEntry(System.IO.Compression.ZipArchiveEntry zipArchiveEntry)
		{
			if (zipArchiveEntry != null)
			{
				return new ZipArchiveEntry(zipArchiveEntry);
			}
			return null;
		}
		public static implicit operator System.IO.Compression.ZipArchiveEntry(ZipArchiveEntry zipArchiveEntry)
		{
			if (zipArchiveEntry != null)
			{
				return zipArchiveEntry._ZipArchiveEntry;
			}
			return null;
		}
		public static implicit operator ZipArchiveEntry(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Direct cast: a ClrObject around any other type throws InvalidCastException.
				return (new ZipArchiveEntry((System.IO.Compression.ZipArchiveEntry)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		public static implicit operator ClrObject(ZipArchiveEntry zipArchiveEntry)
		{
			if (zipArchiveEntry != null)
			{
				return (ClrUtils.AsClrObject(zipArchiveEntry._ZipArchiveEntry));
			}
			return null;
		}
		#endregion operators
		#region properties
		[DispId(0)]
		public ZipArchive Archive
		{
			get
			{
				// Goes through ZipArchive's implicit operator, which builds a new wrapper on each
				// read. Two reads therefore give distinct wrapper objects around the same archive.
				return ((ZipArchive)(_ZipArchiveEntry.Archive));
			}
		}
		[DispId(1)]
		public long CompressedLength
		{
			get
			{
				return (_ZipArchiveEntry.CompressedLength);
			}
		}
		[DispId(2)]
		public string FullName
		{
			get
			{
				return (_ZipArchiveEntry.FullName);
			}
		}
		[DispId(3)]
		public DateTimeOffset LastWriteTime
		{
			get
			{
				return (_ZipArchiveEntry.LastWriteTime);
			}
			set
			{
				// Writes straight into the inner entry; the wrapper stores nothing.
				_ZipArchiveEntry.LastWriteTime = value;
			}
		}
		[DispId(4)]
		public long Length
		{
			get
			{
				return (_ZipArchiveEntry.Length);
			}
		}
		[DispId(5)]
		public string Name
		{
			get
			{
				return (_ZipArchiveEntry.Name);
			}
		}
		#endregion properties
		#region methods
		[DispId(6)]
		public void Delete()
		{
			// Removes the entry from its archive through the library. The wrapper still holds its
			// reference to the deleted entry.
			_ZipArchiveEntry.Delete();
		}
		[DispId(7)]
		public Stream Open()
		{
			// A cast converts the library stream to the Stream type in scope. The caller is
			// responsible for disposing the returned stream.
			return ((Stream)(_ZipArchiveEntry.Open()));
		}
		#endregion methods
		#region IClrObject methods
		[DispId(8)]
		public override string ToString()
		{
			return _ZipArchiveEntry.ToString();
		}
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _ZipArchiveEntry.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _ZipArchiveEntry.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public override int GetHashCode()
		{
			return _ZipArchiveEntry.GetHashCode();
		}
		[DispId(12)]
		public new Type GetType()
		{
			return ((Type)_ZipArchiveEntry.GetType());
		}
		[DispId(13)]
		public new Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type through base.GetType, unlike GetType above,
			// which reports the inner entry's type.
			return ((Type)base.GetType());
		}
		[DispId(14)]
		public new object Unwrap()
		{
			return _ZipArchiveEntry;
		}
		[DispId(15)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ZipArchiveEntry);
		}
		[DispId(16)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ZipArchiveEntry);
		}
		#endregion IClrObject methods
	}
}
