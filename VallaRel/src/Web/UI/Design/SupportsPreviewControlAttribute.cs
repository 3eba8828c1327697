/*
 * Exposes a System.Web.UI.Design.SupportsPreviewControlAttribute through a wrapper whose members
 * carry DispId ordinals for late-bound COM callers, plus a helper that hands out the framework's
 * Default instance. The wrapper holds one framework attribute and forwards most members to it.
 * That attribute is built from a bool, taken as given, or recovered through ClrUtils. Implicit
 * operators move values between the wrapper, the framework type and ClrObject, and map null to
 * null each way.
 */
using System;
using System.Web.UI.Design;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
	public class SupportsPreviewControlAttribute : IClrObject
	{
		/// <summary>
		/// Assigned only by the constructors and never null-checked, so a wrapper built around null
		/// throws NullReferenceException on its first member access.
		/// </summary>
		private global::System.Web.UI.Design.SupportsPreviewControlAttribute _SupportsPreviewControlAttribute;

		public SupportsPreviewControlAttribute(global::System.Web.UI.Design.SupportsPreviewControlAttribute supportsPreviewControlAttribute)
		{
			this._SupportsPreviewControlAttribute = supportsPreviewControlAttribute;
		}

		public SupportsPreviewControlAttribute(bool supportsPreviewControl)
			: this(new global::System.Web.UI.Design.SupportsPreviewControlAttribute(supportsPreviewControl)) { }

        /// <summary>
        /// Gets the framework attribute from the argument through ClrUtils.UnWrap, with the
        /// framework type as the target.
        /// </summary>
        public SupportsPreviewControlAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<global::System.Web.UI.Design.SupportsPreviewControlAttribute>(attribute)) { }

		/// <summary>
		/// Each conversion builds a new wrapper, so converting one framework attribute twice gives
		/// two distinct wrappers over the same inner object.
		/// </summary>
		public static implicit operator SupportsPreviewControlAttribute(global::System.Web.UI.Design.SupportsPreviewControlAttribute supportsPreviewControlAttribute)
		{
			return (supportsPreviewControlAttribute != null) ? (new SupportsPreviewControlAttribute(supportsPreviewControlAttribute)) : null;
		}

		public static implicit operator global::System.Web.UI.Design.SupportsPreviewControlAttribute(SupportsPreviewControlAttribute supportsPreviewControlAttribute)
		{
			return (supportsPreviewControlAttribute != null) ? (supportsPreviewControlAttribute._SupportsPreviewControlAttribute) : null;
		}

		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast directly, so an inner object of another type
		/// throws InvalidCastException instead of giving null.
		/// </summary>
		public static implicit operator SupportsPreviewControlAttribute(ClrObject rObject)
		{
			return (rObject != null) ? (new SupportsPreviewControlAttribute((global::System.Web.UI.Design.SupportsPreviewControlAttribute)ClrUtils.UnwrapObject(rObject))) : null;
		}

		public static implicit operator ClrObject(SupportsPreviewControlAttribute supportsPreviewControlAttribute)
		{
			return (supportsPreviewControlAttribute != null) ? (ClrUtils.AsClrObject(supportsPreviewControlAttribute._SupportsPreviewControlAttribute)) : null;
		}

		/// <summary>
		/// DispId gives COM clients a fixed ordinal per member, running from 0 to 0x10 in this
		/// class; renumbering one changes what existing late-bound callers invoke.
		/// </summary>
		[DispId(0x00000000)]
		public bool SupportsPreviewControl
		{
			get
			{
				return this._SupportsPreviewControlAttribute.SupportsPreviewControl;
			}
		}

		[DispId(0x00000001)]
		public object TypeId
		{
			get
			{
				return this._SupportsPreviewControlAttribute.TypeId;
			}
		}

		[DispId(0x00000002)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(this._SupportsPreviewControlAttribute.TypeId);
			}
		}

		/// <summary>
		/// GetHashCode and both Equals overloads defer to the inner attribute, which keeps the hash
		/// consistent with equality.
		/// </summary>
		[DispId(0x00000003)]
		public override int GetHashCode()
		{
			return this._SupportsPreviewControlAttribute.GetHashCode();
		}

		[DispId(0x00000004)]
		public bool IsDefaultAttribute()
		{
			return this._SupportsPreviewControlAttribute.IsDefaultAttribute();
		}

		[DispId(0x00000005)]
		public override bool Equals(object obj)
		{
			return this._SupportsPreviewControlAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000006)]
		public bool Equals(ClrObject obj)
		{
			return this._SupportsPreviewControlAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000007)]
		public bool Match(object obj)
		{
			return this._SupportsPreviewControlAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000008)]
		public bool Match(ClrObject obj)
		{
			return this._SupportsPreviewControlAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000009)]
		public override string ToString()
		{
			return this._SupportsPreviewControlAttribute.ToString();
		}

		[DispId(0x0000000A)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(this._SupportsPreviewControlAttribute);
		}

		[DispId(0x0000000B)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._SupportsPreviewControlAttribute);
		}

		/// <summary>
		/// Hides object.GetType with new and returns the inner attribute's type; GetWrappedType
		/// below uses base.GetType() and so returns this wrapper's own type.
		/// </summary>
		[DispId(0x0000000C)]
		public new Type GetType()
		{
			return (Type)this._SupportsPreviewControlAttribute.GetType();
		}

        [DispId(0x0000000D)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

		[DispId(0x0000000E)]
		public object Unwrap()
		{
			return this._SupportsPreviewControlAttribute;
		}

		[DispId(0x0000000F)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SupportsPreviewControlAttribute);
		}

		[DispId(0x00000010)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SupportsPreviewControlAttribute);
		}
	}

    /// <summary>
    /// Default_ converts the framework's static Default through the implicit operator above, so
    /// each read yields a new wrapper over that shared instance.
    /// </summary>
    public class SupportsPreviewControlAttributeHelper
    {
        [DispId(0x00000000)]
        public SupportsPreviewControlAttribute Default_
        {
            get
            {
                return global::System.Web.UI.Design.SupportsPreviewControlAttribute.Default;
            }
        }
    }
}
