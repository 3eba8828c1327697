/*
 * Wraps a System.IO.Compression.ZipArchive and exposes it with fixed DispId numbers. Each
 * constructor either adopts an existing archive or builds a new one from a stream, and every
 * member forwards to the one inner archive held in _ZipArchive. Implicit conversions move between
 * the wrapper, the library archive and ClrObject, and map null to null in each direction. Entries
 * that are created or looked up come back wrapped as ZipArchiveEntry through that class's implicit
 * conversion.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
namespace VallaRel.IO.Compression
{
	public class ZipArchive : IClrObject
	{
		#region ctors
		/// <summary>
		/// Adopts an existing archive without copying or checking it. If the argument is null,
		/// every forwarding member throws NullReferenceException.
		/// </summary>
		public ZipArchive(System.IO.Compression.ZipArchive zipArchive)
		{
			_ZipArchive = zipArchive;
		}
		/// <summary>
		/// With only a stream, the library opens the archive in Read mode.
		/// </summary>
		public ZipArchive(Stream stream)
		{
			_ZipArchive = new System.IO.Compression.ZipArchive(stream);
		}
		public ZipArchive(Stream stream, ZipArchiveMode mode)
		{
			_ZipArchive = new System.IO.Compression.ZipArchive(stream, mode);
		}
		public ZipArchive(Stream stream, ZipArchiveMode mode, bool leaveOpen)
		{
			// leaveOpen decides whether disposing the inner archive also closes the stream.
			_ZipArchive = new System.IO.Compression.ZipArchive(stream, mode, leaveOpen);
		}
		public ZipArchive(Stream stream, ZipArchiveMode mode, bool leaveOpen, Text.Encoding entryNameEncoding)
		{
			_ZipArchive = new System.IO.Compression.ZipArchive(stream, mode, leaveOpen, entryNameEncoding);
		}
		/// <summary>
		/// The single inner archive that every member forwards to. Only the constructors set it.
		/// </summary>
		private System.IO.Compression.ZipArchive _ZipArchive;
		#endregion ctors
		#region operators
		public static implicit operator ZipArchive(System.IO.Compression.ZipArchive zipArchive)
		{
			if (zipArchive != null)
			{
				return new ZipArchive(zipArchive);
			}
			return null;
		}
		public static implicit operator System.IO.Compression.ZipArchive(ZipArchive zipArchive)
		{
			if (zipArchive != null)
			{
				return zipArchive._ZipArchive;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than a
		/// library ZipArchive throws InvalidCastException here.
		/// </summary>
		public static implicit operator ZipArchive(ClrObject rObject)
		{
			if (rObject != null)
			{
				return (new ZipArchive((System.IO.Compression.ZipArchive)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		public static implicit operator ClrObject(ZipArchive zipArchive)
		{
			if (zipArchive != null)
			{
				return (ClrUtils.AsClrObject(zipArchive._ZipArchive));
			}
			return null;
		}
		#endregion operators
		#region properties
		/// <summary>
		/// DispId values number the members from 0 in declaration order. Renumbering or reordering
		/// them changes the ids that late-bound callers see.
		/// </summary>
		[DispId(0)]
		public GenericReadOnlyCollection Entries
		{
			get
			{
				// The collection is wrapped anew on each read; this class caches nothing.
				return (ClrUtils.Wrap<GenericReadOnlyCollection>(_ZipArchive.Entries));
			}
		}
		[DispId(1)]
		public ZipArchiveMode Mode
		{
			get
			{
				return (_ZipArchive.Mode);
			}
		}
		#endregion properties
		#region methods
		[DispId(2)]
		public ZipArchiveEntry CreateEntry(string entryName)
		{
			// ZipArchiveEntry's implicit operator converts the library entry, so each call returns
			// a new wrapper object.
			return ((ZipArchiveEntry)(_ZipArchive.CreateEntry(entryName)));
		}
		[DispId(3)]
		public ZipArchiveEntry CreateEntry(string entryName, CompressionLevel compressionLevel)
		{
			return ((ZipArchiveEntry)(_ZipArchive.CreateEntry(entryName, compressionLevel)));
		}
		[DispId(4)]
		public void Dispose()
		{
			_ZipArchive.Dispose();
		}
		[DispId(5)]
		public ZipArchiveEntry GetEntry(string entryName)
		{
			// If the archive has no entry with that name, the library returns null, and the
			// implicit operator passes the null through instead of wrapping it.
			return ((ZipArchiveEntry)(_ZipArchive.GetEntry(entryName)));
		}
		#endregion methods
		#region IClrObject methods
		[DispId(6)]
		public override string ToString()
		{
			return _ZipArchive.ToString();
		}
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first and then compared by the inner archive's own Equals.
			// GetHashCode below delegates the same way, so the two stay consistent.
			return _ZipArchive.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _ZipArchive.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public override int GetHashCode()
		{
			return _ZipArchive.GetHashCode();
		}
		[DispId(10)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_ZipArchive);
		}
		[DispId(11)]
		public new Type GetType()
		{
			return ((Type)_ZipArchive.GetType());
		}
		[DispId(12)]
		public new Type GetWrappedType()
		{
			return ((Type)base.GetType());
		}
		[DispId(13)]
		public new object Unwrap()
		{
			return _ZipArchive;
		}
		[DispId(14)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ZipArchive);
		}
		[DispId(15)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ZipArchive);
		}
		#endregion IClrObject methods
	}
}
