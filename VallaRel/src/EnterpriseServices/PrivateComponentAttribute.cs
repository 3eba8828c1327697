/*
 * Wraps a System.EnterpriseServices.PrivateComponentAttribute, an attribute with no settings of
 * its own here, behind IClrObject with fixed COM dispatch ids. Every member delegates to the
 * single held framework instance. Implicit operators convert to and from the framework type and
 * ClrObject, and they pass null through as null.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
	public class PrivateComponentAttribute : IClrObject
	{
		/// <summary>
		/// Holds the only state, and every member uses it without a null check.
		/// </summary>
		private System.EnterpriseServices.PrivateComponentAttribute _PrivateComponentAttribute;
		/// <summary>
		/// The reference is kept as passed, so wrapper and caller share one attribute object.
		/// </summary>
		public PrivateComponentAttribute(System.EnterpriseServices.PrivateComponentAttribute privateComponentAttribute)
		{
			this._PrivateComponentAttribute = privateComponentAttribute;
		}
		/// <summary>
		/// The parameterless form is the only way to create a new framework instance here, because
		/// the type exposes no values to configure.
		/// </summary>
		public PrivateComponentAttribute()
		{
			this._PrivateComponentAttribute = new System.EnterpriseServices.PrivateComponentAttribute();
		}
		/// <summary>
		/// Obtains the framework attribute through ClrUtils.UnWrap and stores it through the
		/// constructor above.
		/// </summary>
		public PrivateComponentAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.EnterpriseServices.PrivateComponentAttribute>(attribute))
		{
		}
		/// <summary>
		/// Each conversion allocates a new wrapper, even for an object that was converted before.
		/// </summary>
		public static implicit operator PrivateComponentAttribute(System.EnterpriseServices.PrivateComponentAttribute privateComponentAttribute)
		{
			PrivateComponentAttribute result;
			if (privateComponentAttribute != null)
			{
				result = new PrivateComponentAttribute(privateComponentAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Gives back the stored reference directly, not a copy.
		/// </summary>
		public static implicit operator System.EnterpriseServices.PrivateComponentAttribute(PrivateComponentAttribute privateComponentAttribute)
		{
			System.EnterpriseServices.PrivateComponentAttribute result;
			if (privateComponentAttribute != null)
			{
				result = privateComponentAttribute._PrivateComponentAttribute;
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// The unwrapped object is cast to the framework type, and the cast throws
		/// InvalidCastException when a non-null object of another type comes back.
		/// </summary>
		public static implicit operator PrivateComponentAttribute(ClrObject rObject)
		{
			PrivateComponentAttribute result;
			if (rObject != null)
			{
				result = new PrivateComponentAttribute((System.EnterpriseServices.PrivateComponentAttribute)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// ClrUtils.AsClrObject is applied to the inner attribute rather than to this wrapper.
		/// </summary>
		public static implicit operator ClrObject(PrivateComponentAttribute privateComponentAttribute)
		{
			ClrObject result;
			if (privateComponentAttribute != null)
			{
				result = ClrUtils.AsClrObject(privateComponentAttribute._PrivateComponentAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Ids start at 0 with TypeId here, because there is no Value property. They continue in
		/// declaration order, so inserting members shifts later ids.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public object TypeId
		{
			get
			{
				return this._PrivateComponentAttribute.TypeId;
			}
		}
		[global::System.Runtime.InteropServices.DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(this._PrivateComponentAttribute.TypeId);
			}
		}
		/// <summary>
		/// The framework Equals receives the result of ClrUtils.UnwrapObject, not the original
		/// argument.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			return this._PrivateComponentAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return this._PrivateComponentAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return this._PrivateComponentAttribute.GetHashCode();
		}
		/// <summary>
		/// Forwards the unwrapped argument to the framework Match.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(5)]
		public bool Match(object obj)
		{
			return this._PrivateComponentAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(6)]
		public bool Match(ClrObject obj)
		{
			return this._PrivateComponentAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(7)]
		public bool IsDefaultAttribute()
		{
			return this._PrivateComponentAttribute.IsDefaultAttribute();
		}
		[global::System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return this._PrivateComponentAttribute.ToString();
		}
		/// <summary>
		/// Returns a second wrapper, of type Attribute, over the same inner object rather than over
		/// this wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(this._PrivateComponentAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(10)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(this._PrivateComponentAttribute);
		}
		/// <summary>
		/// Hides object.GetType and reports the inner attribute's type. GetWrappedType gives this
		/// wrapper's type through base.GetType().
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(11)]
		public new Type GetType()
		{
			return this._PrivateComponentAttribute.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return this._PrivateComponentAttribute;
		}
		[global::System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PrivateComponentAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PrivateComponentAttribute);
		}
	}
}
