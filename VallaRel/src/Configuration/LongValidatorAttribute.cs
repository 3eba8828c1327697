/*
 * Wraps a System.Configuration.LongValidatorAttribute, the attribute form of a long range check,
 * so VallaRel callers can read and set its MinValue, MaxValue and ExcludeRange and obtain the
 * validator it describes. Every member forwards to one attribute held in a private field. Values
 * set through the wrapper therefore change that attribute directly. Conversion operators and the
 * As* methods pass the same instance on as the System type, a ClrObject, or the base-class and
 * interface wrappers.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class LongValidatorAttribute : IClrObject
    {
        /// <summary>
        /// Members use this field without a null check, so it must hold an attribute first.
        /// </summary>
        private System.Configuration.LongValidatorAttribute _LongValidatorAttribute;

        public LongValidatorAttribute(System.Configuration.LongValidatorAttribute longValidatorAttribute)
        {
            _LongValidatorAttribute = longValidatorAttribute;
        }

        /// <summary>
        /// In System.Configuration a new attribute spans long.MinValue to long.MaxValue inclusively
        /// until its properties are set.
        /// </summary>
        public LongValidatorAttribute()
        {
            _LongValidatorAttribute = new System.Configuration.LongValidatorAttribute();
        }

        /// <summary>
        /// Rebuilds this wrapper from a ConfigurationValidatorAttribute wrapper, by asking
        /// ClrUtils.UnWrap for the LongValidatorAttribute inside it.
        /// </summary>
        public LongValidatorAttribute(ConfigurationValidatorAttribute configurationvalidatorattribute)
            : this(ClrUtils.UnWrap<System.Configuration.LongValidatorAttribute>(configurationvalidatorattribute))
        {
        }

        /// <summary>
        /// A null input gives null, and any other input gets a new wrapper on each conversion.
        /// </summary>
        public static implicit operator LongValidatorAttribute(System.Configuration.LongValidatorAttribute longValidatorAttribute)
        {
            if (longValidatorAttribute != null)
                return new LongValidatorAttribute(longValidatorAttribute);
            return null;
        }

        public static implicit operator System.Configuration.LongValidatorAttribute(LongValidatorAttribute longValidatorAttribute)
        {
            if (longValidatorAttribute != null)
                return longValidatorAttribute._LongValidatorAttribute;
            return null;
        }

        public static implicit operator LongValidatorAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new LongValidatorAttribute((System.Configuration.LongValidatorAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(LongValidatorAttribute longValidatorAttribute)
        {
            if (longValidatorAttribute != null)
                return ClrUtils.AsClrObject(longValidatorAttribute._LongValidatorAttribute);
            return null;
        }

        [DispId(0)]
        public ConfigurationValidatorBase ValidatorInstance
        {
            get
            {
                // The System attribute builds its validator from MinValue, MaxValue and
                // ExcludeRange as they stand when this is read, so set those first. The result is
                // cast to the VallaRel base type.
                return (ConfigurationValidatorBase)this._LongValidatorAttribute.ValidatorInstance;
            }
        }


        [DispId(1)]
        public long MinValue
        {
            get
            {
                return this._LongValidatorAttribute.MinValue;
            }

            set
            {
                this._LongValidatorAttribute.MinValue = value;
            }
        }


        [DispId(2)]
        public long MaxValue
        {
            get
            {
                return this._LongValidatorAttribute.MaxValue;
            }

            set
            {
                this._LongValidatorAttribute.MaxValue = value;
            }
        }


        /// <summary>
        /// When true, the range becomes a forbidden band. With MinValue 1 and MaxValue 10, a value
        /// of 5 fails and 11 passes.
        /// </summary>
        [DispId(3)]
        public bool ExcludeRange
        {
            get
            {
                return this._LongValidatorAttribute.ExcludeRange;
            }

            set
            {
                this._LongValidatorAttribute.ExcludeRange = value;
            }
        }


        [DispId(4)]
        public Type ValidatorType
        {
            get
            {
                // Reports the System validator type this attribute stands for, converted to the
                // VallaRel Type.
                return (Type)this._LongValidatorAttribute.ValidatorType;
            }
        }


        [DispId(5)]
        public object TypeId
        {
            get
            {
                // An attribute's TypeId defaults to its own type, so attributes of the same class
                // share it unless that class overrides it.
                return (object)this._LongValidatorAttribute.TypeId;
            }
        }

        [DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                // Returns the same TypeId as above, passed through ClrUtils.AsClrObject for
                // callers that work with ClrObject. The trailing underscore keeps it apart from
                // TypeId.
                return (ClrObject)ClrUtils.AsClrObject(this._LongValidatorAttribute.TypeId);
            }
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // .NET attribute equality compares type and field values, so two separately built
            // attributes with the same range can be equal. The argument is first passed through
            // ClrUtils.UnwrapObject.
            return this._LongValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._LongValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return this._LongValidatorAttribute.GetHashCode();
        }


        [DispId(10)]
        public bool Match(object obj)
        {
            // The argument is unwrapped first. For an attribute that does not override Match, this
            // gives the same answer as Equals.
            return this._LongValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return this._LongValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }


        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            // This forwards to the System attribute's answer about whether it holds its type's
            // default state.
            return this._LongValidatorAttribute.IsDefaultAttribute();
        }


        [DispId(13)]
        public override string ToString()
        {
            return this._LongValidatorAttribute.ToString();
        }


        [DispId(14)]
        public ConfigurationValidatorAttribute AsConfigurationValidatorAttribute()
        {
            return ClrUtils.Wrap<ConfigurationValidatorAttribute>(this._LongValidatorAttribute);
        }


        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Returns the same attribute seen through the VallaRel wrapper for the COM _Attribute
            // interface.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._LongValidatorAttribute);
        }


        [DispId(16)]
        public Type GetType()
        {
            // Reports the wrapped attribute's type, unlike GetWrappedType, which reports this
            // wrapper's class.
            return (Type)this._LongValidatorAttribute.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return (object)this._LongValidatorAttribute;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            // The System.IntPtr from ClrUtils.AsPointer is converted to the VallaRel.IntPtr return
            // type.
            return (System.IntPtr)ClrUtils.AsPointer(this._LongValidatorAttribute);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(this._LongValidatorAttribute);
        }
    }
}
