/*
 * Wraps a System.Runtime.CompilerServices.CallerFilePathAttribute for IClrObject callers and
 * forwards each member to the held attribute. It has the usual conversions among wrapper,
 * framework type and ClrObject, and each keeps null as null. It can also be built from a generic
 * Attribute wrapper, and it can present the same attribute as an Attribute or _Attribute wrapper
 * through ClrUtils.Wrap. The Attribute members TypeId, Match and Equals each come in one form for
 * plain objects and one for ClrObject values.
 */
using System;

namespace VallaRel.Runtime.CompilerServices
{
    public class CallerFilePathAttribute : IClrObject
    {
        /// <summary>
        /// Every member reads this field, and no constructor rejects null.
        /// </summary>
        private System.Runtime.CompilerServices.CallerFilePathAttribute _CallerFilePathAttribute;
        public CallerFilePathAttribute(System.Runtime.CompilerServices.CallerFilePathAttribute callerFilePathAttribute)
        {
            this._CallerFilePathAttribute = callerFilePathAttribute;
        }

        public CallerFilePathAttribute()
        {
            // Creates a new framework attribute; this is the only constructor that does not take
            // an existing instance.
            this._CallerFilePathAttribute = new System.Runtime.CompilerServices.CallerFilePathAttribute();
        }

        /// <summary>
        /// Extracts the framework attribute from the Attribute wrapper with ClrUtils.UnWrap, then
        /// runs the main constructor, so this path ends in the same field assignment.
        /// </summary>
        public CallerFilePathAttribute(Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.CallerFilePathAttribute>(attribute))
        {
        }

        public static implicit operator CallerFilePathAttribute(System.Runtime.CompilerServices.CallerFilePathAttribute callerFilePathAttribute)
        {
            if (callerFilePathAttribute != null)
            {
                return new CallerFilePathAttribute(callerFilePathAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.CallerFilePathAttribute(CallerFilePathAttribute callerFilePathAttribute)
        {
            if (callerFilePathAttribute != null)
            {
                return callerFilePathAttribute._CallerFilePathAttribute;
            }
            return null;
        }

        public static implicit operator CallerFilePathAttribute(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // A ClrObject holding any other attribute type fails this cast with
                // InvalidCastException.
                return new CallerFilePathAttribute((System.Runtime.CompilerServices.CallerFilePathAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CallerFilePathAttribute callerFilePathAttribute)
        {
            if (callerFilePathAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(callerFilePathAttribute._CallerFilePathAttribute);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                // The framework Attribute.TypeId returns the attribute's own type unless a
                // subclass overrides it.
                return this._CallerFilePathAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                // Gives the same value as TypeId, wrapped by ClrUtils.AsClrObject. The trailing
                // underscore tells the two properties apart, since properties cannot be
                // overloaded.
                return VallaRel.Common.ClrUtils.AsClrObject(this._CallerFilePathAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override System.Boolean Equals(object obj)
        {
            // The framework Attribute.Equals compares runtime type and field values rather than
            // references, so two separate instances of this attribute can compare equal once the
            // argument is unwrapped.
            return this._CallerFilePathAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._CallerFilePathAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return this._CallerFilePathAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Boolean Match(object obj)
        {
            // By default the framework Attribute.Match returns the result of Equals, so unless
            // that is overridden this gives the same answer as Equals.
            return this._CallerFilePathAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Boolean Match(ClrObject obj)
        {
            return this._CallerFilePathAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean IsDefaultAttribute()
        {
            // Forwarded to the framework; the base Attribute implementation returns false unless a
            // subclass overrides it.
            return this._CallerFilePathAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._CallerFilePathAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            // ClrUtils.Wrap builds an Attribute wrapper over the same framework attribute, the
            // reverse of the Attribute constructor above.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._CallerFilePathAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // The same instance, wrapped this time as the _Attribute interface type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._CallerFilePathAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so it reports the framework attribute's type only
            // when called through this class.
            return (Type) this._CallerFilePathAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper class, whereas GetType above reports the framework
            // attribute's type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._CallerFilePathAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CallerFilePathAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CallerFilePathAttribute);
        }
    }
}
