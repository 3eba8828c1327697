using SystemConfigurationPermission = System.Configuration.ConfigurationPermission;
using VallaRel.Common;
using VallaRel.Security;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{

	/// <summary>
	/// Controls access to section handlers.  This class represents a .NET Framework Class.
	/// </summary>
	public class ConfigurationPermission : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of VallaRel.Configuration.ConfigurationPermission.
		/// </summary>
		public ConfigurationPermission(SystemConfigurationPermission configurationPermission) { _ConfigurationPermission = configurationPermission; }

		/// <summary>
		/// Initializes a new instance of the ConfigurationPermission class.
		/// </summary>
		public ConfigurationPermission(System.Security.Permissions.PermissionState state) : this(new SystemConfigurationPermission(state)) { }


        /// <summary>
		/// Creates a new VallaRel.Configuration.ConfigurationPermission that wraps a VallaRel.Security.CodeAccessPermission object.
		/// </summary>
        public ConfigurationPermission(CodeAccessPermission codeaccesspermission) : this(ClrUtils.UnWrap<SystemConfigurationPermission>(codeaccesspermission)) { }


		#endregion

		#region Explicit Operators

		/// <summary>
		/// A new wrapper is created per conversion, so reference equality between wrappers is not
		/// meaningful; use Equals, which compares the wrapped permissions.
		/// </summary>
		public static implicit operator ConfigurationPermission(SystemConfigurationPermission configurationPermission)
		{
			if (configurationPermission != null)
				return new ConfigurationPermission(configurationPermission);
			return null;
		}


		/// <summary>
		/// Hands back the same permission instance that this wrapper holds, so the two share state.
		/// </summary>
		public static implicit operator SystemConfigurationPermission(ConfigurationPermission configurationPermission)
		{
			if (configurationPermission != null)
				return configurationPermission._ConfigurationPermission;
			return null;
		}

		/// <summary>
		/// The direct cast throws InvalidCastException if the ClrObject holds a different type;
		/// only a null reference yields null.
		/// </summary>
		public static implicit operator ConfigurationPermission(ClrObject rObject)
		{
			if (rObject != null)
				return new ConfigurationPermission((SystemConfigurationPermission)ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(ConfigurationPermission configurationPermission)
		{
			if (configurationPermission != null)
				return ClrUtils.AsClrObject(configurationPermission._ConfigurationPermission);
			return null;
		}


		#endregion

		#region Private Fields

		/// <summary>
		/// Not checked for null by any member, so a wrapper over null fails on first use.
		/// </summary>
		private SystemConfigurationPermission _ConfigurationPermission;

		#endregion

		#region Public Methods


		/// <summary>
		/// Gets a value indicating whether the current permission is unrestricted.
		/// </summary>
		[DispId(0)]
		public bool IsUnrestricted()
		{
			return _ConfigurationPermission.IsUnrestricted();
		}


		/// <summary>
		/// Creates and returns an identical copy of the current permission object.
		/// </summary>
		[DispId(1)]
		public IPermission Copy()
		{
			// The copy is a new permission, wrapped again so COM callers receive the wrapper
			// interface rather than the framework object.
			return ClrUtils.Wrap<IPermission>(_ConfigurationPermission.Copy());
		}


		/// <summary>
		/// Creates a permission that is the union of the current permission and the specified permission.
		/// </summary>
		[DispId(2)]
		public IPermission Union(IPermission target)
		{
			// The target is unwrapped to the framework IPermission before the call, so the
			// operation runs on the real objects; the result is rewrapped.
			return ClrUtils.Wrap<IPermission>(_ConfigurationPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}


		/// <summary>
		/// Creates and returns a permission that is the intersection of the current permission and the specified permission.
		/// </summary>
		[DispId(3)]
		public IPermission Intersect(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_ConfigurationPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}


		/// <summary>
		/// Determines whether the current permission is a subset of the specified permission.
		/// </summary>
		[DispId(4)]
		public bool IsSubsetOf(IPermission target)
		{
			// The target is unwrapped before comparison, so subset tests see the real permission
			// rather than its wrapper.
			return _ConfigurationPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
		}


		/// <summary>
		/// Reconstructs a permission with a specified state from an XML encoding.
		/// </summary>
		[DispId(5)]
		public void FromXml(SecurityElement securityElement)
		{
			// The wrapper element is cast to the framework SecurityElement before being passed on;
			// this relies on a conversion defined on the wrapper type.
			_ConfigurationPermission.FromXml((System.Security.SecurityElement)securityElement);
		}


		/// <summary>
		/// Creates an XML encoding of the security object and its current state.
		/// </summary>
		[DispId(6)]
		public SecurityElement ToXml()
		{
			return (SecurityElement)_ConfigurationPermission.ToXml();
		}


		/// <summary>
		/// Causes a System.Security.SecurityException to be thrown at run time if all callers higher in the call stack have not been granted the permission specified by the current instance.
		/// </summary>
		[DispId(7)]
		public void Demand()
		{
			// Stack walks start at this wrapper's frame, so the wrapper itself counts as a caller
			// when the permission is checked.
			_ConfigurationPermission.Demand();
		}


		/// <summary>
		/// Asserts that the calling code can access the resource that is protected by this permission, even if callers higher in the stack have not been granted permission to access the resource.
		/// </summary>
		[DispId(8)]
		public void Assert()
		{
			// The assertion is made from this wrapper's frame, and it lasts only as long as that
			// frame, which ends when this method returns.
			_ConfigurationPermission.Assert();
		}


		/// <summary>
		/// Creates a permit-only permission token and adds it to the current permissions of the execution context.  If the new set of permissions is subsequently demanded, all other code is denied all permissions except this one.
		/// </summary>
		[DispId(9)]
		public void PermitOnly()
		{
			_ConfigurationPermission.PermitOnly();
		}


		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		[DispId(10)]
		public override string ToString()
		{
			return _ConfigurationPermission.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ConfigurationPermission">Object</see>.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _ConfigurationPermission.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ConfigurationPermission">Object</see>.
		/// </summary>
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _ConfigurationPermission.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(13)]
		public override int GetHashCode()
		{
			return _ConfigurationPermission.GetHashCode();
		}


		/// <summary>
		/// Each As method wraps the same underlying permission under a different interface view;
		/// none of them makes a copy.
		/// </summary>
		[DispId(14)]
		public CodeAccessPermission AsCodeAccessPermission()
		{
			return ClrUtils.Wrap<CodeAccessPermission>(_ConfigurationPermission);
		}



		[DispId(15)]
		public IPermission AsIPermission()
		{
			return ClrUtils.Wrap<IPermission>(_ConfigurationPermission);
		}



		[DispId(16)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return ClrUtils.Wrap<ISecurityEncodable>(_ConfigurationPermission);
		}



		[DispId(17)]
		public IStackWalk AsIStackWalk()
		{
			return ClrUtils.Wrap<IStackWalk>(_ConfigurationPermission);
		}



		[DispId(18)]
		public Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
		{
			return ClrUtils.Wrap<Security.Permissions.IUnrestrictedPermission>(_ConfigurationPermission);
		}


		#endregion

		#region IClrObject Implementation

		/// <summary>
		/// Gets the type of the current VallaRel.Configuration.ConfigurationPermission.
		/// </summary>
		[DispId(19)]
		public new Type GetType()
		{
			// Hides object.GetType so that scripting clients see the framework type; the wrapper's
			// type is reported by GetWrappedType.
			return (Type)_ConfigurationPermission.GetType();
		}

		/// <summary>
		/// Gets the type that wraps .NET instance of the object.
		/// </summary>
		[DispId(20)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets the underlying wrapped object (<see cref="System.Configuration.ConfigurationPermission">ConfigurationPermission</see>.)
		/// </summary>
		[DispId(21)]
		public object Unwrap()
		{
			return _ConfigurationPermission;
		}


		/// <summary>
		/// Returns a pointer to the unerlying wrapped object.
		/// </summary>
		[DispId(22)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ConfigurationPermission);
		}

		/// <summary>
		/// Gets the underlying wrapped .NET object cast to a ClrObject.
		/// </summary>
		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject(_ConfigurationPermission);
		}

		#endregion
	}



}
