using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Management;

namespace VallaRel.Management
{
	/// <summary>
	///	<para>Represents a wrapper class System.Management.ManagementScope. A ManagementScope represents a CIM operation including connection, authentication, authorization and locale setup for remote credentials, and the scope path.</para>
	///	<para>Callable as an IClrObject</para>
	/// </summary>
	public class ManagementScope : IClrObject
	{
		/// <summary>
		/// The single wrapped scope; connection state, options and path all live on it, not on this
		/// wrapper.
		/// </summary>
		private System.Management.ManagementScope _ManagementScope;

		/// <summary>
		/// The contained object we're wrapping as System.Management.ManagementScope.
		/// </summary>
		public ManagementScope(System.Management.ManagementScope managementScope)
		{
			// Stored without copying, so Connect or Path changes through this wrapper affect every
			// other holder of the same scope.
			this._ManagementScope = managementScope;
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
		public ManagementScope()
		{
			this._ManagementScope = new System.Management.ManagementScope();
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
				public ManagementScope(
			ManagementPath path
		)
		{
			// The wrapper path is converted to the underlying ManagementPath before construction;
			// the scope keeps its own reference to that result.
			this._ManagementScope = new System.Management.ManagementScope(
				(System.Management.ManagementPath)path
			);
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
				public ManagementScope(
			string path
		)
		{
			this._ManagementScope = new System.Management.ManagementScope(
				path
			);
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
				public ManagementScope(
			string path,
			ConnectionOptions options
		)
		{
			// The options are converted to the underlying ConnectionOptions; the string path is
			// passed through as text.
			this._ManagementScope = new System.Management.ManagementScope(
				path,
				(System.Management.ConnectionOptions)options
			);
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
				public ManagementScope(
			ManagementPath path,
			ConnectionOptions options
		)
		{
			this._ManagementScope = new System.Management.ManagementScope(
				(System.Management.ManagementPath)path,
				(System.Management.ConnectionOptions)options
			);
		}

		/// <summary>Converts an underlying System.Management.ManagementScope to an ManagementScope.</summary>
		public static implicit operator ManagementScope (System.Management.ManagementScope managementScope)
		{
			if (managementScope != null)
			{
				return new ManagementScope(managementScope);
			}

			// A null scope maps to a null wrapper rather than a wrapper around null.
			return null;
		}

		/// <summary>Converts an ManagementScope to its underlying System.Management.ManagementScope.</summary>
		public static implicit operator System.Management.ManagementScope (ManagementScope managementScope)
		{
			if (managementScope != null)
			{
				return managementScope._ManagementScope;
			}

			return null;
		}

		/// <summary>
		/// Converts an IClrObject to its underlying ManagementScope.
		/// </summary>
		public static implicit operator ManagementScope (ClrObject rObject)
		{
			if (rObject != null)
			{
				// The handle must unwrap to a System.Management.ManagementScope, or this cast
				// throws InvalidCastException.
				return new ManagementScope((System.Management.ManagementScope)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		/// <summary>
		/// Converts an ManagementScope to its underlying ClrObject.
		/// </summary>
		public static implicit operator ClrObject (ManagementScope managementScope)
		{
			if (managementScope != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(managementScope._ManagementScope);
			}

			return null;
		}

		/// <summary>
		///	<para>Property on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(0)]
		public bool IsConnected
		{
			get
			{
				// Read-only; it only changes through Connect on the contained scope.
				return _ManagementScope.IsConnected;
			}
		}

		/// <summary>
		///	<para>Property on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(1)]
		public ConnectionOptions Options
		{ 
			get
			{
				return (ConnectionOptions) _ManagementScope.Options;
			}
			set
			{
					_ManagementScope.Options = (System.Management.ConnectionOptions)value;
			}
		}

		/// <summary>
		///	<para>Property on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(2)]
		public ManagementPath Path
		{ 
			get
			{
				return (ManagementPath) _ManagementScope.Path;
			}
			set
			{
					_ManagementScope.Path = (System.Management.ManagementPath)value;
			}
		}

		/// <summary>
		///	<para>Function on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(3)]
		public ManagementScope Clone()
		{
			// The underlying clone is turned into a wrapper through the implicit conversion above,
			// so the caller gets a new, separate wrapped scope.
			return (ManagementScope)_ManagementScope.Clone();
		}

		/// <summary>
		///	<para>Function on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(4)]
		public void Connect()
		{
				// Connects the contained scope in place; any failure from the underlying call
				// reaches the caller unchanged.
				_ManagementScope.Connect();
		}

		/// <summary>
		///	<para>Function on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(5)]
		public override string ToString()
		{
			return _ManagementScope.ToString();
		}

		/// <summary>
		///	<para>Function on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that wrappers and handles compare by their
			// contained scopes.
			return _ManagementScope.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///	<para>Function on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ManagementScope.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///	<para>Function on ManagementScope.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(8)]
		public override int GetHashCode()
		{
			return _ManagementScope.GetHashCode();
		}

		/// <summary>
		///	<para>Function on ManagementScope. This function returns the object either directly or by wrapping it to support the required interface.</para>
		///	<para>Defined in System.Management.ManagementScope.</para>
		/// </summary>
		[DispId(9)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_ManagementScope);
		}

		/// <summary>
		///	<para>Standard GetType method.</para>
		/// </summary>
		[DispId(10)]
		new public Type GetType() // applies to IClrObject
		{
			// Hides object.GetType and reports the contained scope's type; GetWrappedType gives
			// this wrapper's own type.
			return _ManagementScope.GetType();
		}
		/// <summary>
		///	<para>Standard GetType method.</para>
		/// </summary>
		[DispId(11)]
		public Type GetWrappedType() // applies to IClrObject
		{
			return base.GetType();
		}

		/// <summary>
		///	<para>Standard Unwrap method.</para>
		/// </summary>
		[DispId(12)]
		public object Unwrap() // applies to IClrObject
		{
			return _ManagementScope;
		}

		/// <summary>
		///	<para>Standard AsPointer method.</para>
		/// </summary>
		[DispId(13)]
		public IntPtr AsPointer() // applies to IClrObject
		{
			return ClrUtils.AsPointer(_ManagementScope);
		}

		/// <summary>
		/// Standard AsClrObject method.
		/// </summary>
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ManagementScope);
		}

	}
}
