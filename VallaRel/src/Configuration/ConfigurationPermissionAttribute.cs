using SystemConfigurationPermissionAttribute = System.Configuration.ConfigurationPermissionAttribute;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{

	/// <summary>
	/// Specifies allowed uses for custom configuration sections, either on a type that extends VallaRel.Configuration.ConfigurationSection or on a section handler type, or as declarative security on the sections callers.  This class represents a .NET Framework Class.
	/// </summary>
	public class ConfigurationPermissionAttribute : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of VallaRel.Configuration.ConfigurationPermissionAttribute.
		/// </summary>
		public ConfigurationPermissionAttribute(SystemConfigurationPermissionAttribute configurationPermissionAttribute) { _ConfigurationPermissionAttribute = configurationPermissionAttribute; }

		/// <summary>
		/// Initializes a new instance of the ConfigurationPermissionAttribute class.
		/// </summary>
		public ConfigurationPermissionAttribute(System.Security.Permissions.SecurityAction action) : this(new SystemConfigurationPermissionAttribute(action)) { }


        /// <summary>
		/// Creates a new VallaRel.Configuration.ConfigurationPermissionAttribute that wraps a VallaRel.Security.Permissions.CodeAccessSecurityAttribute object.
		/// </summary>
        public ConfigurationPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<SystemConfigurationPermissionAttribute>(codeaccesssecurityattribute)) { }


		#endregion

		#region Explicit Operators

		/// <summary>
		/// A new wrapper is created per conversion, and both wrappers share the same attribute
		/// instance.
		/// </summary>
		public static implicit operator ConfigurationPermissionAttribute(SystemConfigurationPermissionAttribute configurationPermissionAttribute)
		{
			if (configurationPermissionAttribute != null)
				return new ConfigurationPermissionAttribute(configurationPermissionAttribute);
			return null;
		}


		/// <summary>
		/// Returns the wrapped attribute itself, so setting Action or Unrestricted through either
		/// side affects both.
		/// </summary>
		public static implicit operator SystemConfigurationPermissionAttribute(ConfigurationPermissionAttribute configurationPermissionAttribute)
		{
			if (configurationPermissionAttribute != null)
				return configurationPermissionAttribute._ConfigurationPermissionAttribute;
			return null;
		}

		/// <summary>
		/// The direct cast throws InvalidCastException for a ClrObject that holds another type;
		/// only null input returns null.
		/// </summary>
		public static implicit operator ConfigurationPermissionAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ConfigurationPermissionAttribute((SystemConfigurationPermissionAttribute)ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(ConfigurationPermissionAttribute configurationPermissionAttribute)
		{
			if (configurationPermissionAttribute != null)
				return ClrUtils.AsClrObject(configurationPermissionAttribute._ConfigurationPermissionAttribute);
			return null;
		}


		#endregion

		#region Private Fields

		/// <summary>
		/// Every member dereferences this field without a null check.
		/// </summary>
		private SystemConfigurationPermissionAttribute _ConfigurationPermissionAttribute;

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the security action for the security attribute.
		/// </summary>
		[DispId(0)]
		public System.Security.Permissions.SecurityAction Action { get { return _ConfigurationPermissionAttribute.Action; } set { _ConfigurationPermissionAttribute.Action = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether full access to section handlers is specified.
		/// </summary>
		[DispId(1)]
		public bool Unrestricted { get { return _ConfigurationPermissionAttribute.Unrestricted; } set { _ConfigurationPermissionAttribute.Unrestricted = value; } }

		/// <summary>
		/// Gets a unique identifier for the attribute.  This property is read-only.
		/// </summary>
		[DispId(2)]
		public object TypeId { get { return (object)_ConfigurationPermissionAttribute.TypeId; } }

		/// <summary>
		/// Gets a unique identifier for the attribute.  This property is read-only.
		/// </summary>
		[DispId(3)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_ConfigurationPermissionAttribute.TypeId); } }

		#endregion

		#region Public Methods


		/// <summary>
		/// When overridden in a derived class, returns the permission instance to which the security action applies.
		/// </summary>
		[DispId(4)]
		public IPermission CreatePermission()
		{
			// The permission is built from the current Action and Unrestricted values and wrapped,
			// so change those properties before calling this.
			return ClrUtils.Wrap<IPermission>(_ConfigurationPermissionAttribute.CreatePermission());
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ConfigurationPermissionAttribute">Object</see>.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			return _ConfigurationPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ConfigurationPermissionAttribute">Object</see>.
		/// </summary>
		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _ConfigurationPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(7)]
		public override int GetHashCode()
		{
			return _ConfigurationPermissionAttribute.GetHashCode();
		}


		/// <summary>
		/// When overridden in a derived class, returns a value indicating whether the specified Attribute is equal to the current instance.
		/// </summary>
		[DispId(8)]
		public bool Match(object obj)
		{
			// The argument is unwrapped first, so matching another wrapper compares the underlying
			// attributes.
			return _ConfigurationPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// When overridden in a derived class, returns a value indicating whether the specified Attribute is equal to the current instance.
		/// </summary>
		[DispId(9)]
		public bool Match(ClrObject obj)
		{
			return _ConfigurationPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
		/// </summary>
		[DispId(10)]
		public bool IsDefaultAttribute()
		{
			return _ConfigurationPermissionAttribute.IsDefaultAttribute();
		}


		/// <summary>
		/// Returns a String representation of the ConfigurationPermissionAttribute object.
		/// </summary>
		[DispId(11)]
		public override string ToString()
		{
			return _ConfigurationPermissionAttribute.ToString();
		}


		/// <summary>
		/// Same instance under the base attribute wrapper; no copy is made.
		/// </summary>
		[DispId(12)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_ConfigurationPermissionAttribute);
		}



		/// <summary>
		/// Wraps the same attribute under the interop attribute interface.
		/// </summary>
		[DispId(13)]
		public Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_ConfigurationPermissionAttribute);
		}


		#endregion

		#region IClrObject Implementation

		/// <summary>
		/// Gets the type of the current VallaRel.Configuration.ConfigurationPermissionAttribute.
		/// </summary>
		[DispId(14)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the framework attribute type rather than this
			// wrapper's type.
			return (Type)_ConfigurationPermissionAttribute.GetType();
		}

		/// <summary>
		/// Gets the type that wraps .NET instance of the object.
		/// </summary>
		[DispId(15)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets the underlying wrapped object (<see cref="System.Configuration.ConfigurationPermissionAttribute">ConfigurationPermissionAttribute</see>.)
		/// </summary>
		[DispId(16)]
		public object Unwrap()
		{
			return _ConfigurationPermissionAttribute;
		}


		/// <summary>
		/// Returns a pointer to the unerlying wrapped object.
		/// </summary>
		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ConfigurationPermissionAttribute);
		}

		/// <summary>
		/// Gets the underlying wrapped .NET object cast to a ClrObject.
		/// </summary>
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject(_ConfigurationPermissionAttribute);
		}

		#endregion
	}



}
