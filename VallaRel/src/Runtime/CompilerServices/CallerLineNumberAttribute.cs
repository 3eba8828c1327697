/*
 * Wraps a System.Runtime.CompilerServices.CallerLineNumberAttribute and forwards each member to
 * the held attribute so it can be handled as an IClrObject. Implicit conversions link the wrapper
 * with the framework type and with ClrObject, and each turns null into null. A constructor accepts
 * a generic Attribute wrapper, and AsAttribute and AsIAttribute go back the other way through
 * ClrUtils.Wrap. TypeId, Equals and Match each have a second form that returns or accepts a
 * ClrObject.
 */
using System;

namespace VallaRel.Runtime.CompilerServices
{
    public class CallerLineNumberAttribute : IClrObject
    {
        /// <summary>
        /// The single piece of state. Constructors store whatever they receive, and forwarding
        /// members throw NullReferenceException if it is null.
        /// </summary>
        private System.Runtime.CompilerServices.CallerLineNumberAttribute _CallerLineNumberAttribute;
        public CallerLineNumberAttribute(System.Runtime.CompilerServices.CallerLineNumberAttribute callerLineNumberAttribute)
        {
            this._CallerLineNumberAttribute = callerLineNumberAttribute;
        }

        public CallerLineNumberAttribute()
        {
            // A new framework attribute, so the parameterless path always has an instance to
            // forward to.
            this._CallerLineNumberAttribute = new System.Runtime.CompilerServices.CallerLineNumberAttribute();
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the framework CallerLineNumberAttribute out of the Attribute
        /// wrapper before chaining to the constructor that stores it.
        /// </summary>
        public CallerLineNumberAttribute(Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.CallerLineNumberAttribute>(attribute))
        {
        }

        public static implicit operator CallerLineNumberAttribute(System.Runtime.CompilerServices.CallerLineNumberAttribute callerLineNumberAttribute)
        {
            if (callerLineNumberAttribute != null)
            {
                return new CallerLineNumberAttribute(callerLineNumberAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.CallerLineNumberAttribute(CallerLineNumberAttribute callerLineNumberAttribute)
        {
            if (callerLineNumberAttribute != null)
            {
                // Returns the held reference itself, the same one Unwrap returns.
                return callerLineNumberAttribute._CallerLineNumberAttribute;
            }
            return null;
        }

        public static implicit operator CallerLineNumberAttribute(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped value is some
                // other type.
                return new CallerLineNumberAttribute((System.Runtime.CompilerServices.CallerLineNumberAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CallerLineNumberAttribute callerLineNumberAttribute)
        {
            if (callerLineNumberAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(callerLineNumberAttribute._CallerLineNumberAttribute);
            }
            return null;
        }

        /// <summary>
        /// TypeId through ClrObject uses DispId 1, and the ids continue in member order up to 15;
        /// late-bound callers depend on these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                // The framework TypeId returns the attribute's type unless overridden, and this
                // property hands it back as a plain object.
                return this._CallerLineNumberAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                // Wraps the same TypeId value with ClrUtils.AsClrObject. It needs a separate name
                // because two parameterless properties cannot share one.
                return VallaRel.Common.ClrUtils.AsClrObject(this._CallerLineNumberAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override System.Boolean Equals(object obj)
        {
            // The argument is unwrapped, and the framework Attribute.Equals compares runtime type
            // and field values, not references. GetHashCode forwards too, so both follow the
            // framework's rules.
            return this._CallerLineNumberAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._CallerLineNumberAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return this._CallerLineNumberAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Boolean Match(object obj)
        {
            // The framework Attribute.Match falls back to Equals unless overridden, so this
            // usually matches the result of Equals above.
            return this._CallerLineNumberAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Boolean Match(ClrObject obj)
        {
            return this._CallerLineNumberAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean IsDefaultAttribute()
        {
            // The base Attribute implementation returns false unless a subclass overrides it.
            return this._CallerLineNumberAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._CallerLineNumberAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            // ClrUtils.Wrap presents the held attribute as an Attribute wrapper; passing that
            // wrapper to the Attribute constructor leads back to a CallerLineNumberAttribute
            // wrapper.
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._CallerLineNumberAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Wraps the same framework instance, typed as the _Attribute interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._CallerLineNumberAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            // Because this is hidden with new, calls through object or base types get the wrapper
            // class instead of this type.
            return (Type) this._CallerLineNumberAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class, the counterpart to GetType above, which reports the
            // framework attribute's type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._CallerLineNumberAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CallerLineNumberAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CallerLineNumberAttribute);
        }
    }
}
