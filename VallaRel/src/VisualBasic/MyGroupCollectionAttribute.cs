/*
 * Wraps one Microsoft.VisualBasic.MyGroupCollectionAttribute instance so it can pass through the
 * VallaRel ClrObject layer and be reached by DispId from dispatch-based callers. The wrapped
 * instance is set once in a constructor, and every member reads through it without changing it.
 * Implicit conversions move between the wrapper, the raw attribute and ClrObject, mapping null to
 * null in each direction. The As… members hand the same underlying attribute back as other wrapper
 * types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using R = Microsoft.VisualBasic.MyGroupCollectionAttribute;

namespace VallaRel.VisualBasic
{
    public class MyGroupCollectionAttribute : IClrObject
    {
        /// <summary>
        /// The first constructor stores whatever it is given, including null, and every member
        /// dereferences this field, so a null here surfaces as NullReferenceException on first use.
        /// </summary>
        private readonly R _MyGroupCollectionAttribute;

        public MyGroupCollectionAttribute(R myGroupCollectionAttribute)
        {
            _MyGroupCollectionAttribute = myGroupCollectionAttribute;
        }

        /// <summary>
        /// Builds a fresh attribute from the four names; the first argument is the value
        /// MyGroupName later returns.
        /// </summary>
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
        {
            _MyGroupCollectionAttribute = new R(typeToCollect, createInstanceMethodName, disposeInstanceMethodName, defaultInstanceAlias);
        }

        /// <summary>
        /// Chains to the first constructor with whatever UnWrap&lt;R&gt;() yields from the VallaRel
        /// Attribute wrapper.
        /// </summary>
        public MyGroupCollectionAttribute(Attribute attribute) : this(attribute.UnWrap<R>())
        {
        }

        public static implicit operator MyGroupCollectionAttribute(R myGroupCollectionAttribute)
        {
            return myGroupCollectionAttribute != null ? new MyGroupCollectionAttribute(myGroupCollectionAttribute) : null;
        }

        public static implicit operator R(MyGroupCollectionAttribute myGroupCollectionAttribute)
        {
            return myGroupCollectionAttribute?._MyGroupCollectionAttribute;
        }

        /// <summary>
        /// The cast to ClrObject types the null literal so the test compares two ClrObject values;
        /// a non-null ClrObject whose unwrapped value is not an R makes the (R) cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MyGroupCollectionAttribute(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new MyGroupCollectionAttribute((R)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(MyGroupCollectionAttribute myGroupCollectionAttribute)
        {
            // The null-conditional operator short-circuits the whole chain, so a null wrapper
            // yields a null ClrObject without AsClrObject being called.
            return myGroupCollectionAttribute?._MyGroupCollectionAttribute.AsClrObject();
        }

        [DispId(0)]
        public string MyGroupName => _MyGroupCollectionAttribute.MyGroupName;

        [DispId(1)]
        public string CreateMethod => _MyGroupCollectionAttribute.CreateMethod;

        [DispId(2)]
        public string DisposeMethod => _MyGroupCollectionAttribute.DisposeMethod;

        [DispId(3)]
        public string DefaultInstanceAlias => _MyGroupCollectionAttribute.DefaultInstanceAlias;


        // Inherited from System.Attribute //

        [DispId(4)]
        public object TypeId => _MyGroupCollectionAttribute.TypeId;

        /// <summary>
        /// Exposes the same value as TypeId converted to ClrObject; the trailing underscore keeps
        /// the name distinct, since C# properties cannot differ only by type.
        /// </summary>
        [DispId(5)]
        public ClrObject TypeId_ => _MyGroupCollectionAttribute.TypeId.AsClrObject();

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before System.Attribute.Equals compares
            // attribute type and field values, so the comparison is against what UnwrapObject
            // returns, not the argument as given.
            return _MyGroupCollectionAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Chosen by overload resolution when the caller's static type is ClrObject; it unwraps the
        /// same way as Equals(object).
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _MyGroupCollectionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _MyGroupCollectionAttribute.GetHashCode();
        }

        [DispId(9)]
        public bool Match(object obj)
        {
            return _MyGroupCollectionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            return _MyGroupCollectionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            return _MyGroupCollectionAttribute.IsDefaultAttribute();
        }


        // Inherited from System.Object //

        [DispId(12)]
        public override string ToString()
        {
            return _MyGroupCollectionAttribute.ToString();
        }


        // Wrapping members //

        [DispId(13)]
        public Attribute AsAttribute()
        {
            return _MyGroupCollectionAttribute.Wrap<Attribute>();
        }

        [DispId(14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _MyGroupCollectionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hidden with new rather than overridden, so the wrapped attribute's type is reported only
        /// when called through a MyGroupCollectionAttribute reference; through an object reference,
        /// object.GetType runs and returns the wrapper's type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return _MyGroupCollectionAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so the result is the wrapper's own
        /// runtime type, not the wrapped attribute's.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _MyGroupCollectionAttribute;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return _MyGroupCollectionAttribute.AsPointer();
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _MyGroupCollectionAttribute.AsClrObject();
        }
    }
}
