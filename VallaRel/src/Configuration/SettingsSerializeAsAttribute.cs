// Class For Object : System.Configuration . SettingsSerializeAsAttribute
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Configuration;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Configuration {
	/// <summary>
	/// Wraps one System.Configuration.SettingsSerializeAsAttribute. Every member delegates to it,
	/// and the conversions below switch between the wrapper, the framework attribute and ClrObject.
	/// </summary>
	public class SettingsSerializeAsAttribute : VallaRel.IClrObject
	{
		#region Public Fields
		/// <summary>
		/// Assigned only by a constructor. A null value makes each member throw
		/// NullReferenceException.
		/// </summary>
		private System.Configuration.SettingsSerializeAsAttribute _SettingsSerializeAsAttribute;
		#endregion

		#region Public Constructors

		public SettingsSerializeAsAttribute(
			System.Configuration.SettingsSerializeAsAttribute settingsSerializeAsAttribute)
		{
			_SettingsSerializeAsAttribute = settingsSerializeAsAttribute;
		}

		/// <summary>
		/// serializeAs picks how the framework stores the setting: String, Xml, Binary or
		/// ProviderSpecific. The SerializeAs property returns this value unchanged.
		/// </summary>
		public SettingsSerializeAsAttribute(
			System.Configuration.SettingsSerializeAs serializeAs)
		{
			_SettingsSerializeAsAttribute = new System.Configuration.SettingsSerializeAsAttribute(serializeAs);
		}

		/// <summary>
		/// Unwraps the general attribute to the framework type and reuses it through the adopting
		/// constructor.
		/// </summary>
		public SettingsSerializeAsAttribute(VallaRel.Attribute attribute) : this(ClrUtils.UnWrap<System.Configuration.SettingsSerializeAsAttribute>(attribute))
		{
		}
		
		#endregion Public Constructors

		#region Conversions

		public static implicit operator SettingsSerializeAsAttribute(System.Configuration.SettingsSerializeAsAttribute settingsSerializeAsAttribute)
		{
			if( settingsSerializeAsAttribute == null ) return null;
			else return new SettingsSerializeAsAttribute(settingsSerializeAsAttribute);
		}

		/// <summary>
		/// Gives back the stored attribute itself, so a round trip through both conversions keeps
		/// the same object.
		/// </summary>
		public static implicit operator System.Configuration.SettingsSerializeAsAttribute(SettingsSerializeAsAttribute settingsSerializeAsAttribute)
		{
			if( settingsSerializeAsAttribute == null ) return null;
			else return settingsSerializeAsAttribute._SettingsSerializeAsAttribute;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds any other type.
		/// </summary>
		public static implicit operator SettingsSerializeAsAttribute(VallaRel.ClrObject rObject)
		{
			if( rObject == null ) return null;
			else return new SettingsSerializeAsAttribute(((System.Configuration.SettingsSerializeAsAttribute)(ClrUtils.UnwrapObject(rObject))));
		}

		public static implicit operator VallaRel.ClrObject(SettingsSerializeAsAttribute settingsSerializeAsAttribute)
		{
			if( settingsSerializeAsAttribute == null ) return null;
			else return ClrUtils.AsClrObject(settingsSerializeAsAttribute._SettingsSerializeAsAttribute);
		}

		#endregion Conversions
		#region Public Properties

		[DispId(0)]
		public System.Configuration.SettingsSerializeAs SerializeAs
		{
			get
			{
				return _SettingsSerializeAsAttribute.SerializeAs;
			}
		}

		/// <summary>
		/// TypeId returns the raw value; TypeId_ returns the same value wrapped by
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(1)]
		public System.Object TypeId
		{
			get
			{
				return _SettingsSerializeAsAttribute.TypeId;
			}
		}

		[DispId(2)]
		public VallaRel.ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_SettingsSerializeAsAttribute.TypeId);
			}
		}

		#endregion Public Properties

		#region Public Functions

		/// <summary>
		/// The argument is passed through ClrUtils.UnwrapObject, and the wrapped attribute's Equals
		/// makes the decision.
		/// </summary>
		[DispId(3)]
		public override System.Boolean Equals(System.Object obj)
		{
			return _SettingsSerializeAsAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public System.Boolean Equals(VallaRel.ClrObject obj)
		{
			return _SettingsSerializeAsAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Delegated to the wrapped attribute, so it agrees with Equals.
		/// </summary>
		[DispId(5)]
		public override System.Int32 GetHashCode()
		{
			return _SettingsSerializeAsAttribute.GetHashCode();
		}

		/// <summary>
		/// Match unwraps its argument just as Equals does before the wrapped attribute compares it.
		/// </summary>
		[DispId(6)]
		public System.Boolean Match(System.Object obj)
		{
			return _SettingsSerializeAsAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public System.Boolean Match(VallaRel.ClrObject obj)
		{
			return _SettingsSerializeAsAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public System.Boolean IsDefaultAttribute()
		{
			return _SettingsSerializeAsAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override System.String ToString()
		{
			return _SettingsSerializeAsAttribute.ToString();
		}

		[DispId(10)]
		public VallaRel.Attribute AsAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Attribute>(_SettingsSerializeAsAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SettingsSerializeAsAttribute);
		}

		/// <summary>
		/// Returns the wrapped attribute's type, whereas GetWrappedType returns this wrapper's
		/// type. Being a hiding method, GetType is bypassed when the call is made through an object
		/// reference.
		/// </summary>
		[DispId(12)]
		public VallaRel.Type GetType()
		{
			return ((VallaRel.Type)_SettingsSerializeAsAttribute.GetType());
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
			return _SettingsSerializeAsAttribute;
		}

		[DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SettingsSerializeAsAttribute);
		}

		[DispId(16)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SettingsSerializeAsAttribute);
		}
		#endregion Public Functions
	}
}
