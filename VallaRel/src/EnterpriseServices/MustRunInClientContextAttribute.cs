/*
 * Puts a System.EnterpriseServices.MustRunInClientContextAttribute behind the IClrObject
 * interface, giving each forwarded member a fixed COM dispatch id. All calls go to the single
 * framework object held in one field, so the wrapper's behaviour is entirely that object's.
 * Conversion operators move between the wrapper, the framework type and ClrObject, and they turn a
 * null source into a null result.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
	public class MustRunInClientContextAttribute : IClrObject
	{
		/// <summary>
		/// Every member dereferences this without a null check, so a wrapper must hold an actual
		/// instance before any member is used.
		/// </summary>
		private System.EnterpriseServices.MustRunInClientContextAttribute _MustRunInClientContextAttribute;
		/// <summary>
		/// Keeps the caller's reference rather than copying it, so the wrapper and the caller see
		/// the same attribute object.
		/// </summary>
		public MustRunInClientContextAttribute(System.EnterpriseServices.MustRunInClientContextAttribute mustRunInClientContextAttribute)
		{
			this._MustRunInClientContextAttribute = mustRunInClientContextAttribute;
		}
		public MustRunInClientContextAttribute()
		{
			this._MustRunInClientContextAttribute = new System.EnterpriseServices.MustRunInClientContextAttribute();
		}
		/// <summary>
		/// The flag goes straight to the framework constructor. Value below reads it back from
		/// there.
		/// </summary>
		public MustRunInClientContextAttribute(bool val)
		{
			this._MustRunInClientContextAttribute = new System.EnterpriseServices.MustRunInClientContextAttribute(val);
		}
		/// <summary>
		/// Resolves the argument with ClrUtils.UnWrap and chains into the storing constructor, so
		/// no separate initialisation path exists.
		/// </summary>
		public MustRunInClientContextAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.EnterpriseServices.MustRunInClientContextAttribute>(attribute))
		{
		}
		/// <summary>
		/// Allocates a fresh wrapper each time. Wrapper identity therefore differs between
		/// conversions, while Equals and GetHashCode still defer to the shared inner object.
		/// </summary>
		public static implicit operator MustRunInClientContextAttribute(System.EnterpriseServices.MustRunInClientContextAttribute mustRunInClientContextAttribute)
		{
			MustRunInClientContextAttribute result;
			if (mustRunInClientContextAttribute != null)
			{
				result = new MustRunInClientContextAttribute(mustRunInClientContextAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator System.EnterpriseServices.MustRunInClientContextAttribute(MustRunInClientContextAttribute mustRunInClientContextAttribute)
		{
			System.EnterpriseServices.MustRunInClientContextAttribute result;
			if (mustRunInClientContextAttribute != null)
			{
				result = mustRunInClientContextAttribute._MustRunInClientContextAttribute;
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// An explicit cast follows the unwrap, so a non-null object of the wrong type fails here
		/// with InvalidCastException.
		/// </summary>
		public static implicit operator MustRunInClientContextAttribute(ClrObject rObject)
		{
			MustRunInClientContextAttribute result;
			if (rObject != null)
			{
				result = new MustRunInClientContextAttribute((System.EnterpriseServices.MustRunInClientContextAttribute)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator ClrObject(MustRunInClientContextAttribute mustRunInClientContextAttribute)
		{
			ClrObject result;
			if (mustRunInClientContextAttribute != null)
			{
				result = ClrUtils.AsClrObject(mustRunInClientContextAttribute._MustRunInClientContextAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// The dispatch ids run 0 to 16 in declaration order. Reordering or inserting members
		/// renumbers them for COM clients.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public bool Value
		{
			get
			{
				return this._MustRunInClientContextAttribute.Value;
			}
		}
		/// <summary>
		/// Raw framework TypeId. TypeId_ below gives the same value as a ClrObject.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		public object TypeId
		{
			get
			{
				return this._MustRunInClientContextAttribute.TypeId;
			}
		}
		[global::System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(this._MustRunInClientContextAttribute.TypeId);
			}
		}
		/// <summary>
		/// The argument is handed through ClrUtils.UnwrapObject first, and the framework Equals
		/// decides the result.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			return this._MustRunInClientContextAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return this._MustRunInClientContextAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return this._MustRunInClientContextAttribute.GetHashCode();
		}
		/// <summary>
		/// Match follows the same unwrap-then-forward path as Equals, using the framework's own
		/// matching rule.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		public bool Match(object obj)
		{
			return this._MustRunInClientContextAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(7)]
		public bool Match(ClrObject obj)
		{
			return this._MustRunInClientContextAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(8)]
		public bool IsDefaultAttribute()
		{
			return this._MustRunInClientContextAttribute.IsDefaultAttribute();
		}
		[global::System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return this._MustRunInClientContextAttribute.ToString();
		}
		[global::System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(this._MustRunInClientContextAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(this._MustRunInClientContextAttribute);
		}
		/// <summary>
		/// The new modifier hides object.GetType. This returns the inner attribute's type, whereas
		/// GetWrappedType uses base.GetType() for the wrapper's type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		public new Type GetType()
		{
			return this._MustRunInClientContextAttribute.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return this._MustRunInClientContextAttribute;
		}
		[global::System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			// Produces a pointer for the held framework object, not for this wrapper.
			return ClrUtils.AsPointer(this._MustRunInClientContextAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._MustRunInClientContextAttribute);
		}
	}
}
