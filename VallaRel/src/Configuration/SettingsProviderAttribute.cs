// Class For Object : System.Configuration . SettingsProviderAttribute
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Configuration;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Configuration {
	/// <summary>
	/// Wraps one System.Configuration.SettingsProviderAttribute and forwards every property and
	/// method to it. The conversions below move between the wrapper, the framework attribute and
	/// ClrObject.
	/// </summary>
	public class SettingsProviderAttribute : VallaRel.IClrObject
	{
		#region Public Fields
		/// <summary>
		/// Set once by a constructor and not reassigned afterwards. A null value makes each member
		/// throw NullReferenceException.
		/// </summary>
		private System.Configuration.SettingsProviderAttribute _SettingsProviderAttribute;
		#endregion

		#region Public Constructors

		public SettingsProviderAttribute(
			System.Configuration.SettingsProviderAttribute settingsProviderAttribute)
		{
			_SettingsProviderAttribute = settingsProviderAttribute;
		}

		public SettingsProviderAttribute(
			System.String providerTypeName)
		{
			_SettingsProviderAttribute = new System.Configuration.SettingsProviderAttribute(providerTypeName);
		}

		/// <summary>
		/// The framework attribute stores the provider type's assembly-qualified name, and
		/// ProviderTypeName returns that name.
		/// </summary>
		public SettingsProviderAttribute(
			VallaRel.Type providerType)
		{
			_SettingsProviderAttribute = new System.Configuration.SettingsProviderAttribute(providerType);
		}

		/// <summary>
		/// Unwraps the general attribute to the framework type and chains to the adopting
		/// constructor, so the existing attribute is reused.
		/// </summary>
		public SettingsProviderAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Configuration.SettingsProviderAttribute>(attribute))
		{
		}
		
		#endregion Public Constructors

		#region Conversions

		public static implicit operator SettingsProviderAttribute(System.Configuration.SettingsProviderAttribute settingsProviderAttribute)
		{
			if( settingsProviderAttribute == null ) return null;
			else return new SettingsProviderAttribute(settingsProviderAttribute);
		}

		/// <summary>
		/// Returns the stored attribute itself, so converting a wrapper and wrapping the result
		/// again points at the same framework object.
		/// </summary>
		public static implicit operator System.Configuration.SettingsProviderAttribute(SettingsProviderAttribute settingsProviderAttribute)
		{
			if( settingsProviderAttribute == null ) return null;
			else return settingsProviderAttribute._SettingsProviderAttribute;
		}

		/// <summary>
		/// Casts the unwrapped object, so a ClrObject that holds any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SettingsProviderAttribute(VallaRel.ClrObject rObject)
		{
			if( rObject == null ) return null;
			else return new SettingsProviderAttribute(((System.Configuration.SettingsProviderAttribute)(ClrUtils.UnwrapObject(rObject))));
		}

		public static implicit operator VallaRel.ClrObject(SettingsProviderAttribute settingsProviderAttribute)
		{
			if( settingsProviderAttribute == null ) return null;
			else return ClrUtils.AsClrObject(settingsProviderAttribute._SettingsProviderAttribute);
		}

		#endregion Conversions
		#region Public Properties

		[DispId(0)]
		public System.String ProviderTypeName
		{
			get
			{
				return _SettingsProviderAttribute.ProviderTypeName;
			}
		}

		/// <summary>
		/// TypeId returns the raw value, while TypeId_ returns the same value passed through
		/// ClrUtils.AsClrObject for callers that work with ClrObject.
		/// </summary>
		[DispId(1)]
		public System.Object TypeId
		{
			get
			{
				return _SettingsProviderAttribute.TypeId;
			}
		}

		[DispId(2)]
		public VallaRel.ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_SettingsProviderAttribute.TypeId);
			}
		}

		#endregion Public Properties

		#region Public Functions

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, and the wrapped attribute's
		/// Equals decides the result, so equality follows the framework attribute.
		/// </summary>
		[DispId(3)]
		public override System.Boolean Equals(System.Object obj)
		{
			return _SettingsProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public System.Boolean Equals(VallaRel.ClrObject obj)
		{
			return _SettingsProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Taken from the wrapped attribute so that it agrees with Equals.
		/// </summary>
		[DispId(5)]
		public override System.Int32 GetHashCode()
		{
			return _SettingsProviderAttribute.GetHashCode();
		}

		/// <summary>
		/// Both Match overloads unwrap their argument the same way Equals does before handing it to
		/// the wrapped attribute.
		/// </summary>
		[DispId(6)]
		public System.Boolean Match(System.Object obj)
		{
			return _SettingsProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public System.Boolean Match(VallaRel.ClrObject obj)
		{
			return _SettingsProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public System.Boolean IsDefaultAttribute()
		{
			return _SettingsProviderAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override System.String ToString()
		{
			return _SettingsProviderAttribute.ToString();
		}

		[DispId(10)]
		public VallaRel.Attribute AsAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Attribute>(_SettingsProviderAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SettingsProviderAttribute);
		}

		/// <summary>
		/// GetType reports the wrapped attribute's type, and GetWrappedType reports this wrapper's
		/// type. Since GetType only hides object.GetType, a call through an object reference
		/// returns the wrapper type.
		/// </summary>
		[DispId(12)]
		public VallaRel.Type GetType()
		{
			return ((VallaRel.Type)_SettingsProviderAttribute.GetType());
		}

		[DispId(13)]
		public VallaRel.Type GetWrappedType()
		{
			return ((VallaRel.Type)base.GetType());
		}

		/// <summary>
		/// Returns the stored reference, not a copy.
		/// </summary>
		[DispId(14)]
		public object Unwrap()
		{
			return _SettingsProviderAttribute;
		}

		[DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SettingsProviderAttribute);
		}

		[DispId(16)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SettingsProviderAttribute);
		}
		#endregion Public Functions
	}
}
