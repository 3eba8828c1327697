/*
 * Wraps a CLR optional-parameter marker attribute so it can travel as a ClrObject handle and be
 * reached by dispatch ID. The attribute carries no settings of its own. Apart from construction
 * and conversion, the wrapper forwards the members common to attributes: type identity, equality,
 * matching, the default check and text. Each call goes to the single wrapped instance, and every
 * implicit operator maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	public class OptionalAttribute : IClrObject
	{
		private System.Runtime.InteropServices.OptionalAttribute _OptionalAttribute;
		
		public OptionalAttribute(System.Runtime.InteropServices.OptionalAttribute optionalAttribute)
		{
			_OptionalAttribute = optionalAttribute;
		}
		
		public OptionalAttribute()
		{
			_OptionalAttribute = new System.Runtime.InteropServices.OptionalAttribute();
		}

        /// <summary>
        /// ClrUtils.UnWrap extracts the CLR attribute from the given Attribute wrapper before the
        /// adopting constructor stores it.
        /// </summary>
        public OptionalAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.OptionalAttribute>(attribute))
        { }

		public static implicit operator OptionalAttribute(System.Runtime.InteropServices.OptionalAttribute optionalAttribute)
		{
            if (optionalAttribute != null)
				return new OptionalAttribute(optionalAttribute);
			return null;
		}
		
		public static implicit operator System.Runtime.InteropServices.OptionalAttribute(OptionalAttribute optionalAttribute)
		{
            if (optionalAttribute != null)
				return optionalAttribute._OptionalAttribute;
			return null;
		}
		
		public static implicit operator OptionalAttribute(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the handle refers to any other kind of
            // object.
            if (rObject != null)
				return new OptionalAttribute((System.Runtime.InteropServices.OptionalAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static implicit operator ClrObject(OptionalAttribute optionalAttribute)
		{
            if (optionalAttribute != null)
				return ClrUtils.AsClrObject(optionalAttribute._OptionalAttribute);
			return null;
		}
		
		[DispId(0)]
		public Object TypeId
		{
			get
			{
				return _OptionalAttribute.TypeId;
			}
		}
		
		[DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				// Carries the same value as TypeId as a handle; the underscore is needed because
				// C# cannot overload a property by return type.
				return ClrUtils.AsClrObject(_OptionalAttribute.TypeId);
			}
		}
		
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument first goes through ClrUtils.UnwrapObject, so the wrapped attribute's
			// own Equals decides the result.
			return _OptionalAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
            return _OptionalAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped attribute, keeping hash codes consistent with both Equals
			// methods.
			return _OptionalAttribute.GetHashCode();
		}
		
		[DispId(5)]
		public bool Match(Object obj)
		{
			// Match unwraps its argument in the same way as Equals.
			return _OptionalAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _OptionalAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public bool IsDefaultAttribute()
		{
			return _OptionalAttribute.IsDefaultAttribute();
		}
		
		[DispId(8)]
		public override string ToString()
		{
			return _OptionalAttribute.ToString();
		}

		[DispId(9)]
		public Attribute AsAttribute()
		{
			// Both As methods wrap the same instance, as the base class and as the attribute
			// interface.
			return ClrUtils.Wrap<Attribute>(_OptionalAttribute);
		}
		
		[DispId(10)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(_OptionalAttribute);
		}
		
		[DispId(11)]
		public new Type GetType()
		{
			// Hides object.GetType to report the wrapped attribute's type, while GetWrappedType
			// reports the wrapper's own type.
			return (Type)_OptionalAttribute.GetType();
		}
		
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(13)]
		public object Unwrap()
		{
			return _OptionalAttribute;
		}
		
		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_OptionalAttribute);
		}
		
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_OptionalAttribute);
		}
	}
}
