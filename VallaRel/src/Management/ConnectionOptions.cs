/*
 * Wraps a System.Management.ConnectionOptions for COM dispatch, holds one framework instance and
 * forwards every property and method to it. A constructor can adopt an existing instance, create
 * one with framework defaults, or build one from a full set of connection settings with either a
 * plain or a secure password. Property setters write straight into the wrapped instance, so
 * anything else that holds that same object sees the changes. Implicit operators convert to and
 * from the raw type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using Security = VallaRel.Security;

using System.Management;

namespace VallaRel.Management
{
    public class ConnectionOptions : IClrObject
    {
        private System.Management.ConnectionOptions _ConnectionOptions;

        /// <summary>
        /// Stores the reference as given, without copying it; a null argument is accepted here and
        /// fails only when a member is used later.
        /// </summary>
        public ConnectionOptions(System.Management.ConnectionOptions connectionOptions)
        {
            _ConnectionOptions = connectionOptions;
        }

        public ConnectionOptions()
        {
            _ConnectionOptions = new System.Management.ConnectionOptions();
        }

        public ConnectionOptions(System.String locale, System.String username, System.String password, System.String authority, System.Management.ImpersonationLevel impersonation, System.Management.AuthenticationLevel authentication, System.Boolean enablePrivileges, VallaRel.Management.ManagementNamedValueCollection context, TimeSpan timeout)
        {
            _ConnectionOptions = new System.Management.ConnectionOptions(locale, username, password, authority, impersonation, authentication, enablePrivileges, context, (System.TimeSpan)timeout);
        }

        /// <summary>
        /// Differs from the previous constructor only in the password type. The VallaRel
        /// SecureString and ManagementNamedValueCollection arguments go straight to the framework
        /// constructor, which depends on their conversions to the framework types.
        /// </summary>
        public ConnectionOptions(System.String locale, System.String username, VallaRel.Security.SecureString password, System.String authority, System.Management.ImpersonationLevel impersonation, System.Management.AuthenticationLevel authentication, System.Boolean enablePrivileges, VallaRel.Management.ManagementNamedValueCollection context, TimeSpan timeout)
        {
            _ConnectionOptions = new System.Management.ConnectionOptions(locale, username, password, authority, impersonation, authentication, enablePrivileges, context, (System.TimeSpan)timeout);
        }

		/// <summary>
		/// Narrows a ManagementOptions wrapper to this type through ClrUtils.UnWrap, then stores
		/// the result through the first constructor.
		/// </summary>
		public ConnectionOptions(VallaRel.Management.ManagementOptions managementoptions) : this(ClrUtils.UnWrap<System.Management.ConnectionOptions>(managementoptions)) { }

        public static implicit operator ConnectionOptions(System.Management.ConnectionOptions connectionOptions) { return connectionOptions != null ? new ConnectionOptions(connectionOptions) : null; }

        public static implicit operator System.Management.ConnectionOptions(ConnectionOptions connectionOptions) { return connectionOptions != null ? connectionOptions._ConnectionOptions as System.Management.ConnectionOptions : null; }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object behind rObject is not a framework
        /// ConnectionOptions.
        /// </summary>
        public static implicit operator ConnectionOptions(ClrObject rObject) { return rObject != (ClrObject)null ? new ConnectionOptions((System.Management.ConnectionOptions)ClrUtils.UnwrapObject(rObject)) : null; }
        
        public static implicit operator ClrObject(ConnectionOptions connectionOptions) { return connectionOptions != null ? ClrUtils.AsClrObject(connectionOptions._ConnectionOptions) : null; }

		[DispId(0)]
        public string Locale { get { return _ConnectionOptions.Locale; } set { _ConnectionOptions.Locale = value; } }
		
		[DispId(1)]
        public string Username { get { return _ConnectionOptions.Username; } set { _ConnectionOptions.Username = value; } }
		
		/// <summary>
		/// Password and SecurePassword have setters only, so callers can write these values through
		/// the wrapper but cannot read them back.
		/// </summary>
		[DispId(2)]
        public string Password { set { _ConnectionOptions.Password = value; } }
		
		[DispId(3)]
        public VallaRel.Security.SecureString SecurePassword { set { _ConnectionOptions.SecurePassword = value; } }
		
		[DispId(4)]
        public string Authority { get { return _ConnectionOptions.Authority; } set { _ConnectionOptions.Authority = value; } }
		
		[DispId(5)]
        public System.Management.ImpersonationLevel Impersonation { get { return _ConnectionOptions.Impersonation; } set { _ConnectionOptions.Impersonation = value; } }
		
		[DispId(6)]
        public System.Management.AuthenticationLevel Authentication { get { return _ConnectionOptions.Authentication; } set { _ConnectionOptions.Authentication = value; } }
		
		[DispId(7)]
        public bool EnablePrivileges { get { return _ConnectionOptions.EnablePrivileges; } set { _ConnectionOptions.EnablePrivileges = value; } }
		
		/// <summary>
		/// Both accessors cast between the VallaRel and framework collection types, so the getter
		/// returns the VallaRel type rather than the framework collection.
		/// </summary>
		[DispId(8)]
        public VallaRel.Management.ManagementNamedValueCollection Context { get { return (VallaRel.Management.ManagementNamedValueCollection)_ConnectionOptions.Context; } set { _ConnectionOptions.Context = (System.Management.ManagementNamedValueCollection)value; } }
		
		[DispId(9)]
        public TimeSpan Timeout { get { return (System.TimeSpan)_ConnectionOptions.Timeout; } set { _ConnectionOptions.Timeout = (System.TimeSpan)value; } }
		
		/// <summary>
		/// Returns the framework copy unwrapped. Clone_ instead makes its own copy and returns it
		/// as a ClrObject, and neither returns a ConnectionOptions wrapper.
		/// </summary>
		[DispId(10)]
        public object Clone() { return _ConnectionOptions.Clone(); }
		
		[DispId(11)]
        public ClrObject Clone_() { return ClrUtils.AsClrObject(_ConnectionOptions.Clone()); }
		
		[DispId(12)]
        public override string ToString() { return _ConnectionOptions.ToString(); }
		
		[DispId(13)]
        public override bool Equals(object obj) { return _ConnectionOptions.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(14)]
        public bool Equals(ClrObject obj) { return _ConnectionOptions.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(15)]
        public override int GetHashCode() { return _ConnectionOptions.GetHashCode(); }
		
		/// <summary>
		/// AsManagementOptions and AsICloneable present this same wrapped instance as its base
		/// class or interface, using ClrUtils.Wrap with that type.
		/// </summary>
		[DispId(16)]
        public VallaRel.Management.ManagementOptions AsManagementOptions() { return ClrUtils.Wrap<VallaRel.Management.ManagementOptions>(_ConnectionOptions); }
		
		[DispId(17)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_ConnectionOptions); }
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped framework object's type; GetWrappedType
		/// below reports this wrapper class instead.
		/// </summary>
		[DispId(18)]
        public Type GetType() { return (System.Type)_ConnectionOptions.GetType(); }
		
		[DispId(19)]
        public Type GetWrappedType() { return (System.Type)base.GetType(); }
		
		[DispId(20)]
        public object Unwrap() { return _ConnectionOptions; }
		
		[DispId(21)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ConnectionOptions); }
		
		[DispId(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ConnectionOptions); }
    }
}
