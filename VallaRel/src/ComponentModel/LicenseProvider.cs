/*
 * Wraps an instance of the abstract System.ComponentModel.LicenseProvider so that COM clients can
 * call any concrete provider through one class. The framework type cannot be instantiated, so a
 * wrapper can only be built around an existing provider, through the constructor or the implicit
 * operators. Calls then dispatch to that provider's own GetLicense, Equals, GetHashCode and
 * ToString.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("VallaRel.ComponentModel.ILicenseProvider\0")]
	[ComDefaultInterfaceAttribute(typeof(IClrObject))]
	[ComVisible(true)]
	public class LicenseProvider
		: IClrObject
	{
		#region Private Variables

		private System.ComponentModel.LicenseProvider _LicenseProvider;
		#endregion.

		#region ~ Constructors
		#region Copy Constructors
		/// <summary>
		/// This is the only constructor. It stores the provider as is, with no null check.
		/// </summary>
		public LicenseProvider(System.ComponentModel.LicenseProvider licenseProvider)
		{
			_LicenseProvider	= licenseProvider;
		}
		#endregion.
		#endregion.

		#region Type Conversions

		public static implicit operator LicenseProvider(System.ComponentModel.LicenseProvider licenseProvider)
		{
			if (licenseProvider != null)
			{
				return new LicenseProvider(licenseProvider);
			}

			return null;
		}

		public static implicit operator System.ComponentModel.LicenseProvider(LicenseProvider licenseProvider)
		{
			if (licenseProvider != null)
			{
				return licenseProvider._LicenseProvider;
			}

			return null;
		}

		public static implicit operator LicenseProvider(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is not a
				// LicenseProvider.
				return new LicenseProvider((System.ComponentModel.LicenseProvider)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}
		public static implicit operator ClrObject(LicenseProvider licenseProvider)
		{
			if (licenseProvider != null)
			{
				return ClrUtils.AsClrObject(licenseProvider._LicenseProvider);
			}

			return null;
		}
		#endregion.

		#region ILicenseProvider Wrapper Implementation

		[DispId(0)]
		public License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			// The call is virtual, so the concrete provider being wrapped decides how the license
			// is obtained. allowExceptions is passed on unchanged.
			return _LicenseProvider.GetLicense(context, type, ClrUtils.UnwrapObject(instance), allowExceptions);
		}
		[DispId(1)]
		public License GetLicense(LicenseContext context, Type type, ClrObject instance, bool allowExceptions)
		{
			return _LicenseProvider.GetLicense(context, type, ClrUtils.UnwrapObject(instance), allowExceptions);
		}
		[DispId(2)]
		public override string ToString()
		{
			return _LicenseProvider.ToString();
		}
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets wrappers over the same provider compare equal, which
			// agrees with the delegated GetHashCode.
			return _LicenseProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _LicenseProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			return _LicenseProvider.GetHashCode();
		}
		#endregion.

		#region IClrObject Implementation
		/// <summary>
		/// Returns the concrete provider's runtime type, not LicenseProvider and not this wrapper's
		/// type. GetWrappedType gives the wrapper's type.
		/// </summary>
		[DispId(6)]
		public Type GetType()
		{
			return _LicenseProvider.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public Object Unwrap()
		{
			return _LicenseProvider;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LicenseProvider);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LicenseProvider);
		}

		#endregion.
	}
}
