/*
 * Wraps one System.IO.DriveInfo so that late-bound callers can read drive details through numbered
 * dispatch members. Each constructor or implicit conversion stores a single raw object in
 * _DriveInfo, and every member forwards to it. Conversions from a null input give null rather than
 * an empty wrapper. GetType reports the wrapped drive object's type, while GetWrappedType reports
 * the wrapper's own type.
 */
using System.IO;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IO
{
	public class DriveInfo: IClrObject
	{
		private System.IO.DriveInfo _DriveInfo;
		#region Constructors
		public DriveInfo(System.IO.DriveInfo driveInfo)
		{
			_DriveInfo = driveInfo;
		}
		public DriveInfo(string driveName)
		{
			// Any checking of driveName is left to the System.IO.DriveInfo constructor, so an
			// invalid name fails here.
			_DriveInfo = new System.IO.DriveInfo(driveName);
		}
		#endregion
		#region Inplicit Conversions
		public static implicit operator DriveInfo(global::System.IO.DriveInfo driveInfo)
		{
			if (driveInfo == null)
				return null;
			return new DriveInfo(driveInfo);
		}
		public static implicit operator global::System.IO.DriveInfo(DriveInfo driveInfo)
		{
			if (driveInfo == null)
				return null;
			return driveInfo._DriveInfo;
		}
		public static implicit operator DriveInfo(ClrObject rObject)
		{
			if (rObject == null)
				return null;
			// Each conversion builds a fresh wrapper around whatever the ClrObject unwraps to, so
			// two conversions give two distinct wrapper instances.
			return new DriveInfo(rObject.UnWrap<System.IO.DriveInfo>());
		}
		public static implicit operator ClrObject(DriveInfo driveInfo)
		{
			if (driveInfo == null)
				return null;
			return driveInfo._DriveInfo.AsClrObject();
		}
		#endregion
		#region DriveInfo
		/// <summary>
		/// The DispId numbers are the dispatch identifiers that late-bound callers use. Renumbering
		/// a member sends any caller bound by number to a different member.
		/// </summary>
		[DispId(0)]
		public string Name { get { return _DriveInfo.Name; } }

		[DispId(1)]
		public System.IO.DriveType DriveType { get { return _DriveInfo.DriveType; } }

		[DispId(2)]
		public string DriveFormat { get { return _DriveInfo.DriveFormat; } }

		[DispId(3)]
		public bool IsReady { get { return _DriveInfo.IsReady; } }

		[DispId(4)]
		public long AvailableFreeSpace { get { return _DriveInfo.AvailableFreeSpace; } }

		[DispId(5)]
		public long TotalFreeSpace { get { return _DriveInfo.TotalFreeSpace; } }

		[DispId(6)]
		public long TotalSize { get { return _DriveInfo.TotalSize; } }

		[DispId(7)]
		public DirectoryInfo RootDirectory { get { return _DriveInfo.RootDirectory; } }

		/// <summary>
		/// Assigning VolumeLabel goes through the library and renames the actual volume, not only
		/// this object.
		/// </summary>
		[DispId(8)]
		public string VolumeLabel { get { return _DriveInfo.VolumeLabel; } set { _DriveInfo.VolumeLabel = value; } }
		
		[DispId(9)]
		public override string ToString()
		{
			return _DriveInfo.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and a raw object are compared on the
			// same footing as raw objects.
			return _DriveInfo.Equals(obj.UnwrapObject());
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _DriveInfo.Equals(obj.UnwrapObject());
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _DriveInfo.GetHashCode();
		}
		
		[DispId(13)]
		public Runtime.Serialization.ISerializable AsISerializable()
		{
			return _DriveInfo.Wrap<Runtime.Serialization.ISerializable>();
		}
		
		/// <summary>
		/// The 'new' modifier hides object.GetType, so callers see the wrapped type instead of the
		/// wrapper type.
		/// </summary>
		[DispId(14)]
		public new Type GetType()
		{
			return _DriveInfo.GetType();
		}

		[DispId(15)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(16)]
		public object Unwrap()
		{
			return _DriveInfo;
		}

		[DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DriveInfo);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DriveInfo);
		}
		#endregion
	}
}
