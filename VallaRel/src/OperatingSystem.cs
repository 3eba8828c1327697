/*
 * Wraps one System.OperatingSystem, which pairs a PlatformID with a version, and forwards its
 * properties, cloning, serialization and equality to that held instance. An instance comes from
 * adopting an existing object or from a platform and a version. The implicit operators convert
 * among the wrapper, the system object and ClrObject, with null mapped to null. AsICloneable and
 * AsISerializable present the same instance through ClrUtils.Wrap.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using Type = VallaRel.Type;

namespace VallaRel
{
	/// <summary>
	/// Defines a class that encapsulates operating system values that identify an
	/// operating system platform and version number.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(true), global::System.Serializable()]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public class OperatingSystem : IClrObject
	{
		/// <summary>
		/// Assigned once in a constructor, and every member reads through it.
		/// </summary>
		private System.OperatingSystem _OperatingSystem;

		/// <summary>
		/// Constructs a new instance of <see cref="System.OperatingSystem"/>.
		/// </summary>
		public OperatingSystem(System.OperatingSystem operatingSystem)
		{
			_OperatingSystem = operatingSystem;
		}

		/// <summary>
		/// Constructs an <see cref="System.OperatingSystem"/> object with the specified platform and version numbers.
		/// </summary>
		public OperatingSystem(System.PlatformID platform, Version version)
		{
			// System.OperatingSystem's constructor throws ArgumentNullException for a null version
			// and ArgumentException for a platform value outside the PlatformID range it accepts.
			_OperatingSystem = new System.OperatingSystem(platform, version);
		}

		public static implicit operator OperatingSystem(System.OperatingSystem operatingSystem)
		{
			if (operatingSystem != null)
				return new OperatingSystem(operatingSystem);
			return null;
		}

		public static implicit operator System.OperatingSystem(OperatingSystem operatingSystem)
		{
			// Returns the held object itself rather than a copy.
			if (operatingSystem != null)
				return operatingSystem._OperatingSystem;
			return null;
		}

		public static implicit operator OperatingSystem(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new OperatingSystem((System.OperatingSystem)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(OperatingSystem operatingSystem)
		{
			if (operatingSystem != null)
				return ClrUtils.AsClrObject(operatingSystem._OperatingSystem);
			return null;
		}

		[DispId(0)]
		public System.PlatformID Platform 
		{ 
			get { return _OperatingSystem.Platform; }
		}
                
		[DispId(1)]
		public string ServicePack 
		{ 
			get { return _OperatingSystem.ServicePack; }
		}
                
		[DispId(2)]
		public Version Version 
		{ 
			get { return (Version)_OperatingSystem.Version; }
		}
                
		[DispId(3)]
		public string VersionString 
		{ 
			get { return _OperatingSystem.VersionString; }
		}

		[DispId(4)]
		public void GetObjectData(
			VallaRel.Runtime.Serialization.SerializationInfo info, 
			VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_OperatingSystem.GetObjectData(info, context);
		}

		[DispId(5)]
		public object Clone()
		{
			// Clone yields a new System.OperatingSystem with the same platform and version as a
			// raw object, not as an OperatingSystem wrapper. Clone_ below returns the copy
			// converted to a ClrObject instead.
			return _OperatingSystem.Clone();
		}

		[DispId(6)]
		public ClrObject Clone_()
		{
			// The copy is a separate object from the held one, so code that compares by reference
			// sees it as different.
			return ClrUtils.AsClrObject(_OperatingSystem.Clone());
		}

		[DispId(7)]
		public override string ToString()
		{
			return _OperatingSystem.ToString();
		}

		[DispId(8)]
		public override bool Equals(object obj)
		{
			// System.OperatingSystem does not override Equals, so this returns true only when the
			// unwrapped argument is the very same instance. A Clone result is therefore not equal
			// to its source.
			return _OperatingSystem.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _OperatingSystem.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public override int GetHashCode()
		{
			return _OperatingSystem.GetHashCode();
		}

		[DispId(11)]
		public ICloneable AsICloneable()
		{
			// System.OperatingSystem implements both ICloneable and ISerializable, which is what
			// this view and AsISerializable rest on.
			return ClrUtils.Wrap<ICloneable>(_OperatingSystem);
		}

		[DispId(12)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_OperatingSystem);
		}

		[DispId(13)]
		public new Type GetType()
		{
			// Reports the held object's runtime type. GetWrappedType uses base.GetType() and so
			// reports this wrapper class.
			return _OperatingSystem.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _OperatingSystem;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_OperatingSystem);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_OperatingSystem);
		}

	}
}
