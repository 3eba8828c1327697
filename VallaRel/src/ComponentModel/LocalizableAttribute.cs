/*
 * Wraps the framework LocalizableAttribute so its members are exposed with fixed DispIds, each
 * handed to one held instance, with implicit conversions to and from the framework type and
 * ClrObject. A helper class hands out wrappers around the framework's shared Yes, No and Default
 * instances.
 */
using System;
using _System = System;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	public class LocalizableAttribute : IClrObject
	{
		/// <summary>
		/// Only the constructors set this field, so wrappers made from the same framework attribute
		/// all delegate to that one instance.
		/// </summary>
		private _System.ComponentModel.LocalizableAttribute _LocalizableAttribute;
		public LocalizableAttribute(_System.ComponentModel.LocalizableAttribute localizableAttribute)
		{
			_LocalizableAttribute = localizableAttribute;
		}
		public LocalizableAttribute(bool isLocalizable)
		{
			_LocalizableAttribute = new _System.ComponentModel.LocalizableAttribute(isLocalizable);
		}
		/// <summary>
		/// Unwraps the given attribute to the framework LocalizableAttribute with UnWrap, then
		/// stores it through the first constructor.
		/// </summary>
		public LocalizableAttribute(System.Attribute attribute) : this(attribute.UnWrap<_System.ComponentModel.LocalizableAttribute>())
		{
		}
		public static implicit operator LocalizableAttribute(_System.ComponentModel.LocalizableAttribute localizableAttribute)
		{
			if (localizableAttribute != null) return new LocalizableAttribute(localizableAttribute);
			return null;
		}
		public static implicit operator _System.ComponentModel.LocalizableAttribute(LocalizableAttribute localizableAttribute)
		{
			if (localizableAttribute != null) return localizableAttribute._LocalizableAttribute;
			return null;
		}
		/// <summary>
		/// A null ClrObject yields null. The cast throws InvalidCastException if the unwrapped
		/// object is not a framework LocalizableAttribute.
		/// </summary>
		public static implicit operator LocalizableAttribute(ClrObject rObject)
		{
			if (rObject != null) return new LocalizableAttribute((_System.ComponentModel.LocalizableAttribute)rObject.UnwrapObject());
			return null;
		}
		public static implicit operator ClrObject(LocalizableAttribute localizableAttribute)
		{
			if (localizableAttribute != null) return localizableAttribute._LocalizableAttribute.AsClrObject();
			return null;
		}

		[DispId(0)]
		public bool IsLocalizable
		{
			get
			{
				return _LocalizableAttribute.IsLocalizable;
			}
		}
		[DispId(1)]
		public object TypeId
		{
			get
			{
				return _LocalizableAttribute.TypeId;
			}
		}
		/// <summary>
		/// Gives the same TypeId value, handed out as a ClrObject.
		/// </summary>
		[DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return _LocalizableAttribute.TypeId.AsClrObject();
			}
		}
		/// <summary>
		/// Hands the check against the default value to the framework attribute itself.
		/// </summary>
		[DispId(3)]
		public bool IsDefaultAttribute()
		{
			return _LocalizableAttribute.IsDefaultAttribute();
		}
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _LocalizableAttribute.Equals(obj.UnwrapObject());
		}
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _LocalizableAttribute.Equals(obj.UnwrapObject());
		}
		[DispId(6)]
		public override int GetHashCode()
		{
			return _LocalizableAttribute.GetHashCode();
		}
		[DispId(7)]
		public bool Match(object obj)
		{
			return _LocalizableAttribute.Match(obj.UnwrapObject());
		}
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _LocalizableAttribute.Match(obj.UnwrapObject());
		}
		[DispId(9)]
		public override string ToString()
		{
			return _LocalizableAttribute.ToString();
		}
		[DispId(10)]
		public System.Attribute AsAttribute()
		{
			return _LocalizableAttribute.Wrap<System.Attribute>();
		}
		[DispId(11)]
		public _Attribute AsIAttribute()
		{
			return _LocalizableAttribute.Wrap<_Attribute>();
		}
		/// <summary>
		/// Hides object.GetType to report the wrapped attribute's type; GetWrappedType still gives
		/// this wrapper's own type.
		/// </summary>
		[DispId(12)]
		new public VallaRel.Type GetType()
		{
			return (System.Type)_LocalizableAttribute.GetType();
		}
		[DispId(13)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		#region "IClrObject Members"
		[DispId(14)]
		public object Unwrap()
		{
			return _LocalizableAttribute;
		}
		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _LocalizableAttribute.AsPointer();
		}
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _LocalizableAttribute.AsClrObject();
		}
		#endregion
	}
	/// <summary>
	/// Each getter converts one of the framework's static instances, so every read creates a new
	/// wrapper while the wrapped attribute is the same shared object each time.
	/// </summary>
	public class LocalizableAttributeHelper
	{
		[DispId(0)]
		public LocalizableAttribute Yes
		{
			get
			{
				return _System.ComponentModel.LocalizableAttribute.Yes;
			}
		}
		[DispId(1)]
		public LocalizableAttribute No
		{
			get
			{
				return _System.ComponentModel.LocalizableAttribute.No;
			}
		}
		[DispId(2)]
		public LocalizableAttribute Default_
		{
			get
			{
				return _System.ComponentModel.LocalizableAttribute.Default;
			}
		}
	}
}
