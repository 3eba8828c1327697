/*
 * Exposes a library HostSettings object to COM callers through a wrapper that holds one reference
 * and forwards property reads, writes and object members to it. Implicit operators convert between
 * the wrapper, the raw settings and the generic ClrObject form, and each one maps null to null.
 * The parameterless constructor creates fresh settings, while the other constructor shares an
 * existing object, so changes made through any wrapper of that object are seen by every holder.
 * DispId attributes give each member a fixed COM dispatch number.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Activities
{
	/// <summary>
	/// Wraps HostSettings; property writes change the wrapped settings object directly.
	/// </summary>
	public class HostSettings : IClrObject
	{
		/// <summary>
		/// The only state; every member except GetWrappedType dereferences it, so a null here fails
		/// on first use.
		/// </summary>
		private System.ServiceModel.Activities.HostSettings _HostSettings;
		
		
		/// <summary>
		/// Stored without a null check.
		/// </summary>
		public HostSettings(  System.ServiceModel.Activities.HostSettings hostSettings )
		{
			_HostSettings = hostSettings;
		}
		public HostSettings( )
		{
			// Creates a new settings object, reachable from outside only through Unwrap or the
			// conversion operators.
			_HostSettings = new System.ServiceModel.Activities.HostSettings();
		}
		
		public static implicit operator HostSettings( System.ServiceModel.Activities.HostSettings hostSettings )
		{
			// Null returns null rather than a wrapper around null.
			return (hostSettings!=null)
				? new HostSettings(hostSettings)
				: null;
		}
		
		public static implicit operator System.ServiceModel.Activities.HostSettings( HostSettings hostSettings )
		{
			// Hands back the held object itself, so edits made through the result show through
			// this wrapper.
			return (hostSettings!=null)
				? hostSettings._HostSettings
				: null;
		}
		

		/// <summary>
		/// Throws InvalidCastException if the unwrapped value is not HostSettings.
		/// </summary>
		public static implicit operator HostSettings( ClrObject rObject )
		{
			return (rObject!=null) ? new HostSettings((System.ServiceModel.Activities.HostSettings)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(HostSettings hostSettings)
		{
			// Null stays null; otherwise the held settings are passed to ClrUtils.AsClrObject.
			return (hostSettings!=null)
				? VallaRel.Common.ClrUtils.AsClrObject(hostSettings._HostSettings)
				: null;
		}
		#region Members
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		#region Properties
		[DispId(0)] public bool IncludeExceptionDetailInFaults
		{ 
			get { return _HostSettings.IncludeExceptionDetailInFaults; } 
			// Writes straight to the held settings; nothing is cached in the wrapper.
			set { _HostSettings.IncludeExceptionDetailInFaults = value; } 
		}
		[DispId(1)] public bool UseNoPersistHandle
		{ 
			get { return _HostSettings.UseNoPersistHandle; } 
			set { _HostSettings.UseNoPersistHandle = value; } 
		}
		/// <summary>
		/// Converted through the XName wrapper's operators in both directions.
		/// </summary>
		[DispId(2)] public VallaRel.Xml.Linq.XName ScopeName
		{ 
			get { return (VallaRel.Xml.Linq.XName)_HostSettings.ScopeName; } 
			set { _HostSettings.ScopeName = (System.Xml.Linq.XName)value; } 
		}
		#endregion
		#region Members
		#region Methods
		#endregion
		#region Fields
		#endregion
		#endregion
		[DispId(3)] public override string ToString() 
		{ 
			return _HostSettings.ToString();
		}

		/// <summary>
		/// The argument is unwrapped so equality matches that of the raw settings.
		/// </summary>
		[DispId(4)] public override bool Equals( object obj )
		{
			return _HostSettings.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		[DispId(5)] public  bool Equals( ClrObject obj )
		{
			return _HostSettings.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

		/// <summary>
		/// Taken from the held settings, matching Equals, which compares the raw objects rather
		/// than wrappers.
		/// </summary>
		[DispId(6)] public override int GetHashCode() 
		{
			return _HostSettings.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and returns the wrapped settings' type.
		/// </summary>
		[DispId(7)] public Type GetType() 
		{
			return (Type) _HostSettings.GetType();
		}
		[DispId(8)] public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding GetType above and reports the wrapper class.
			return (Type) base.GetType();
		}
		
		#region IClrObject members
		[DispId(9)] public object Unwrap()
		{
			// Returns the held reference, the same value the implicit operator to the library type
			// gives.
			return _HostSettings;
		}

		[DispId(10)] public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_HostSettings);
		}

		[DispId(11)] public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_HostSettings);
		}
		#endregion
		#region methods
		#endregion
	}
}
