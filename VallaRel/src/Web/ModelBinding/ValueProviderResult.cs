/*
 * Wraps a System.Web.ModelBinding.ValueProviderResult, which pairs a raw value with its attempted
 * string form and a culture, for the ClrObject-based API. It can be built from a framework
 * instance or from those three parts, and a raw value given as a ClrObject is unwrapped first.
 * Reads and conversions forward to the inner result. Members whose names end in an underscore
 * return the same data as a ClrObject through ClrUtils.AsClrObject. Implicit conversions map null
 * to null in each direction.
 */
using VallaRel.Common;
using VallaRel.Globalization;
using System;
using System.Web.ModelBinding;
using System.Runtime.InteropServices;

namespace VallaRel.Web.ModelBinding
{
    public class ValueProviderResult :
        IClrObject
    {
        /// <summary>
        /// Set only in the constructors. Unwrap and the conversion to the framework type return it
        /// as it is.
        /// </summary>
        private System.Web.ModelBinding.ValueProviderResult _ValueProviderResult;

        /// <summary>
        /// No null check is made. A null argument makes later member calls throw
        /// NullReferenceException.
        /// </summary>
        public ValueProviderResult(System.Web.ModelBinding.ValueProviderResult valueProviderResult)
        {
            _ValueProviderResult = valueProviderResult;
        }

        /// <summary>
        /// Stores the raw value as given, so a ClrObject passed with static type object reaches the
        /// framework still wrapped. Only a ClrObject-typed argument selects the next overload,
        /// which unwraps it.
        /// </summary>
        public ValueProviderResult(object rawValue, string attemptedValue, CultureInfo culture)
        {
            _ValueProviderResult = new System.Web.ModelBinding.ValueProviderResult(rawValue, attemptedValue, culture);
        }

        /// <summary>
        /// Unwraps the raw value so that the framework result holds the underlying object, not the
        /// wrapper.
        /// </summary>
        public ValueProviderResult(ClrObject rawValue, string attemptedValue, CultureInfo culture)
        {
            _ValueProviderResult = new System.Web.ModelBinding.ValueProviderResult(ClrUtils.UnwrapObject(rawValue), attemptedValue, culture);
        }

        public static implicit operator ValueProviderResult(System.Web.ModelBinding.ValueProviderResult valueProviderResult)
        {
            if ((valueProviderResult != null))
            {
                return new ValueProviderResult(valueProviderResult);
            }
            return null;
        }

        public static implicit operator System.Web.ModelBinding.ValueProviderResult(ValueProviderResult valueProviderResult)
        {
            if (valueProviderResult != null)
            {
                return valueProviderResult._ValueProviderResult;
            }
            return null;
        }

        /// <summary>
        /// Casts the unwrapped object and throws InvalidCastException if the ClrObject wraps a
        /// different type.
        /// </summary>
        public static implicit operator ValueProviderResult(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ValueProviderResult((System.Web.ModelBinding.ValueProviderResult)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ValueProviderResult valueProviderResult)
        {
            if (valueProviderResult != null)
            {
                return ClrUtils.AsClrObject(valueProviderResult._ValueProviderResult);
            }
            return null;
        }

        [DispId(0)]
        public string AttemptedValue
        {
            get
            {
                return _ValueProviderResult.AttemptedValue;
            }
        }

        [DispId(1)]
        public CultureInfo Culture
        {
            get
            {
                return _ValueProviderResult.Culture;
            }
        }

        /// <summary>
        /// Returns the raw value as the framework holds it; RawValue_ gives the same value as a
        /// ClrObject.
        /// </summary>
        [DispId(2)]
        public object RawValue
        {
            get
            {
                return _ValueProviderResult.RawValue;
            }
        }

        [DispId(3)]
        public ClrObject RawValue_
        {
            get
            {
                return (ClrObject)ClrUtils.AsClrObject(_ValueProviderResult.RawValue);
            }
        }

        /// <summary>
        /// Leaves the choice of culture to the framework result, whereas the two-argument overload
        /// passes an explicit culture. If the framework conversion throws, the exception passes
        /// through to the caller.
        /// </summary>
        [DispId(4)]
        public object ConvertTo(Type type)
        {
            return _ValueProviderResult.ConvertTo(type);
        }

        /// <summary>
        /// Runs the same conversion as ConvertTo and passes the result to ClrUtils.AsClrObject.
        /// </summary>
        [DispId(5)]
        public ClrObject ConvertTo_(Type type)
        {
            return (ClrObject)ClrUtils.AsClrObject(_ValueProviderResult.ConvertTo(type));
        }

        [DispId(6)]
        public object ConvertTo(Type type, CultureInfo culture)
        {
            return _ValueProviderResult.ConvertTo(type, culture);
        }

        [DispId(7)]
        public ClrObject ConvertTo_(Type type, CultureInfo culture)
        {
            return (ClrObject)ClrUtils.AsClrObject(_ValueProviderResult.ConvertTo(type, culture));
        }

        [DispId(8)]
        public override string ToString()
        {
            return _ValueProviderResult.ToString();
        }

        /// <summary>
        /// The argument is unwrapped, so equality and the hash code below both come from the inner
        /// framework result.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _ValueProviderResult.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _ValueProviderResult.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _ValueProviderResult.GetHashCode();
        }

        #region IClrObject Members

        [DispId(12)]
        public new Type GetType()
        {
            return _ValueProviderResult.GetType();
        }

        /// <summary>
        /// Returns this wrapper class's type through base.GetType, while GetType above reports the
        /// framework type.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _ValueProviderResult;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ValueProviderResult);
        }
        
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ValueProviderResult);
        }

        #endregion
    }
}
