using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management
{
	/// <summary>
	///	<para>Represents a wrapper class System.Management.ObjectGetOptions. The ObjectGetOptions type is used to customize get operations.</para>
	///	<para>Callable as an IClrObject</para>
	/// </summary>
	public class ObjectGetOptions : IClrObject
	{
		/// <summary>
		/// The single wrapped instance; every property, Clone, Equals and GetHashCode forwards to
		/// it, so nothing here holds state of its own.
		/// </summary>
		private System.Management.ObjectGetOptions _ObjectGetOptions;

		/// <summary>
		/// The contained object we're wrapping as System.Management.ObjectGetOptions.
		/// </summary>
		public ObjectGetOptions(System.Management.ObjectGetOptions objectGetOptions)
		{
			// The instance is stored as given, not copied, so changes made through this wrapper
			// are seen by every other holder of the same object. A null argument is accepted here
			// and only fails on first member access.
			this._ObjectGetOptions = objectGetOptions;
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
		public ObjectGetOptions()
		{
			this._ObjectGetOptions = new System.Management.ObjectGetOptions();
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
				public ObjectGetOptions(
			ManagementNamedValueCollection context
		)
		{
			// The wrapper context is turned into the underlying collection through its conversion
			// operator before the underlying constructor sees it.
			this._ObjectGetOptions = new System.Management.ObjectGetOptions(
				(System.Management.ManagementNamedValueCollection)context
			);
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
				public ObjectGetOptions(
			ManagementNamedValueCollection context,
			TimeSpan timeout,
			bool useAmendedQualifiers
		)
		{
			// The timeout and the amended-qualifiers flag go through unchanged; only the context
			// needs converting to the underlying type.
			this._ObjectGetOptions = new System.Management.ObjectGetOptions(
				(System.Management.ManagementNamedValueCollection)context,
				(System.TimeSpan)timeout,
				useAmendedQualifiers
			);
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
				public ObjectGetOptions(
			ManagementOptions managementoptions
		) : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.ObjectGetOptions>(managementoptions))
		{
		}

		/// <summary>Converts an underlying System.Management.ObjectGetOptions to an ObjectGetOptions.</summary>
		public static implicit operator ObjectGetOptions (System.Management.ObjectGetOptions objectGetOptions)
		{
			if (objectGetOptions != null)
			{
				return new ObjectGetOptions(objectGetOptions);
			}

			// A null underlying object gives a null wrapper rather than a wrapper around null, so
			// null checks on the wrapper stay meaningful.
			return null;
		}

		/// <summary>Converts an ObjectGetOptions to its underlying System.Management.ObjectGetOptions.</summary>
		public static implicit operator System.Management.ObjectGetOptions (ObjectGetOptions objectGetOptions)
		{
			if (objectGetOptions != null)
			{
				// Hands back the same contained instance, so converting twice yields the original
				// object, not a copy.
				return objectGetOptions._ObjectGetOptions;
			}

			return null;
		}

		/// <summary>
		/// Converts an IClrObject to its underlying ObjectGetOptions.
		/// </summary>
		public static implicit operator ObjectGetOptions (ClrObject rObject)
		{
			if (rObject != null)
			{
				// The handle must unwrap to a System.Management.ObjectGetOptions; any other type
				// makes this cast throw InvalidCastException.
				return new ObjectGetOptions((System.Management.ObjectGetOptions)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		/// <summary>
		/// Converts an ObjectGetOptions to its underlying ClrObject.
		/// </summary>
		public static implicit operator ClrObject (ObjectGetOptions objectGetOptions)
		{
			if (objectGetOptions != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(objectGetOptions._ObjectGetOptions);
			}

			return null;
		}

		/// <summary>
		///	<para>Property on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(0)]
		public bool UseAmendedQualifiers
		{
			get
			{
				return _ObjectGetOptions.UseAmendedQualifiers;
			}
			set
			{
					_ObjectGetOptions.UseAmendedQualifiers = value;
			}
		}

		/// <summary>
		///	<para>Property on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(1)]
		public ManagementNamedValueCollection Context
		{ 
			get
			{
				return (ManagementNamedValueCollection) _ObjectGetOptions.Context;
			}
			set
			{
					_ObjectGetOptions.Context = (System.Management.ManagementNamedValueCollection)value;
			}
		}

		/// <summary>
		///	<para>Property on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(2)]
		public TimeSpan Timeout
		{ 
			get
			{
				return (TimeSpan) _ObjectGetOptions.Timeout;
			}
			set
			{
					_ObjectGetOptions.Timeout = (System.TimeSpan)value;
			}
		}

		/// <summary>
		///	<para>Function on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(3)]
		public object Clone()
		{
			// Returns the underlying clone unwrapped, so a caller gets a System.Management object
			// here, while Clone_ gives the same clone as a generic handle.
			return _ObjectGetOptions.Clone();
		}
		/// <summary>
		///	<para>Function on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(4)]
		public ClrObject Clone_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ObjectGetOptions.Clone());
		}

		/// <summary>
		///	<para>Function on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(5)]
		public override string ToString()
		{
			return _ObjectGetOptions.ToString();
		}

		/// <summary>
		///	<para>Function on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that comparing against another wrapper or handle
			// compares the contained objects.
			return _ObjectGetOptions.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///	<para>Function on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ObjectGetOptions.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///	<para>Function on ObjectGetOptions.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(8)]
		public override int GetHashCode()
		{
			// Hashes the contained object so that the hash agrees with Equals, which also compares
			// contained objects.
			return _ObjectGetOptions.GetHashCode();
		}

		/// <summary>
		///	<para>Function on ObjectGetOptions. This function returns the object either directly or by wrapping it to support the required interface.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(9)]
		public ManagementOptions AsManagementOptions()
		{
			return VallaRel.Common.ClrUtils.Wrap<ManagementOptions>(_ObjectGetOptions);
		}
		/// <summary>
		///	<para>Function on ObjectGetOptions. This function returns the object either directly or by wrapping it to support the required interface.</para>
		///	<para>Defined in System.Management.ObjectGetOptions.</para>
		/// </summary>
		[DispId(10)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_ObjectGetOptions);
		}

		/// <summary>
		///	<para>Standard GetType method.</para>
		/// </summary>
		[DispId(11)]
		new public Type GetType() // applies to IClrObject
		{
			// Hides object.GetType and reports the type of the contained object, not of this
			// wrapper.
			return _ObjectGetOptions.GetType();
		}
		/// <summary>
		///	<para>Standard GetType method.</para>
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType() // applies to IClrObject
		{
			// base.GetType returns the wrapper's own type, the reverse of what GetType above
			// reports.
			return base.GetType();
		}

		/// <summary>
		///	<para>Standard Unwrap method.</para>
		/// </summary>
		[DispId(13)]
		public object Unwrap() // applies to IClrObject
		{
			return _ObjectGetOptions;
		}

		/// <summary>
		///	<para>Standard AsPointer method.</para>
		/// </summary>
		[DispId(14)]
		public IntPtr AsPointer() // applies to IClrObject
		{
			return ClrUtils.AsPointer(_ObjectGetOptions);
		}

		/// <summary>
		/// Standard AsClrObject method.
		/// </summary>
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ObjectGetOptions);
		}

	}
}
