/*
 * Wraps a System.ComponentModel.UInt32Converter so callers that deal in VallaRel's wrapper types
 * (ClrObject, the culture, dictionary and descriptor-context wrappers) and COM late-bound clients
 * can use it. Almost every member follows one path: unwrap each argument to its framework form,
 * call the same-named member on the single wrapped converter, then return the raw result or rewrap
 * it through AsClrObject, Wrap or a cast. Implicit operators move between this wrapper, the raw
 * converter and ClrObject in both directions, and each yields null for null input. The only state
 * is the wrapped reference, set once by a constructor, and no call order is required.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Globalization;
using System.Reflection;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;

using System.Windows.Markup;

namespace VallaRel.ComponentModel {
    public class UInt32Converter 
        : IClrObject
    {

        #region private fields

        /// <summary>
        /// The one piece of state: every forwarding member reads this reference and nothing
        /// reassigns it after construction. A null here makes the forwarding members that call
        /// instance methods on it throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.UInt32Converter _UInt32Converter;

        #endregion
        #region public constructors

        /// <summary>
        /// Stores the given converter reference as is, without a null check. The implicit operator
        /// from the framework type goes through here, so wrapper and caller hold the same converter
        /// object.
        /// </summary>
        public UInt32Converter(System.ComponentModel.UInt32Converter uInt32Converter)
        {
            _UInt32Converter = uInt32Converter;
        }

        /// <summary>
        /// Creates a fresh framework converter, so this wrapper shares no instance with any other
        /// wrapper.
        /// </summary>
        public UInt32Converter()
        {
            _UInt32Converter = new System.ComponentModel.UInt32Converter();
        }

        /// <summary>
        /// Chains to the reference-taking constructor with whatever UnWrap returns for the
        /// requested framework type. Nothing here checks that result, so an unsuitable
        /// BaseNumberConverter only shows up when a later call reaches the field.
        /// </summary>
        public UInt32Converter(BaseNumberConverter basenumberconverter)
            : this(basenumberconverter.UnWrap<System.ComponentModel.UInt32Converter>())
            { }
        #endregion
        #region public static implicit operators

        public static implicit operator UInt32Converter(System.ComponentModel.UInt32Converter uInt32Converter)
        {
            // The static type already matches, so this `is` test acts purely as a null check: null
            // input gives null rather than a wrapper around null.
            if (uInt32Converter is System.ComponentModel.UInt32Converter)
            {
                return new UInt32Converter(uInt32Converter);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.UInt32Converter(UInt32Converter uInt32Converter)
        {
            // Again only a null check: a null wrapper converts to null instead of throwing when
            // its field is read.
            if (uInt32Converter is UInt32Converter)
            {
                return uInt32Converter._UInt32Converter;
            }

            return null;
        }

        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped object is cast to the framework
        /// converter type, and that explicit cast fails at run time if the ClrObject holds some
        /// other kind of object.
        /// </summary>
        public static implicit operator UInt32Converter(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new UInt32Converter((System.ComponentModel.UInt32Converter)rObject.UnwrapObject());
            }

            return null;
        }

        /// <summary>
        /// Goes straight from the wrapped converter to a ClrObject, with the same null-in, null-out
        /// rule as the other operators.
        /// </summary>
        public static implicit operator ClrObject(UInt32Converter uInt32Converter)
        {
            if (uInt32Converter is UInt32Converter)
            {
                return uInt32Converter._UInt32Converter.AsClrObject();
            }

            return null;
        }
        #endregion
        #region public methods

        /// <summary>
        /// Each public member carries its own DispId so late-bound callers can reach overloads by
        /// number. The ids run from 0 upward in declaration order, and changing an existing id
        /// changes which method a client bound to that number reaches. This overload returns the
        /// framework result as a plain object, while DispId 1 rewraps the same result as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The culture wrapper is turned into the framework CultureInfo through its explicit
            // conversion, and the value passes through UnwrapObject, so a wrapped value reaches
            // the framework converter in its raw form.
            return _UInt32Converter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _UInt32Converter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Asks the wrapped converter whether it accepts the source type, after the context
            // wrapper has been unwrapped.
            return _UInt32Converter.CanConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)sourceType);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Mirrors ConvertFrom in the other direction: context, culture and value are
            // unwrapped, and the converted result comes back unwrapped. DispId 4 returns the same
            // result as a ClrObject.
            return _UInt32Converter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject(), (System.Type)destinationType);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            return _UInt32Converter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type t)
        {
            return _UInt32Converter.CanConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)t);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            // Context-free form of the check, forwarded directly with no context argument.
            return _UInt32Converter.CanConvertFrom((System.Type)sourceType);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _UInt32Converter.CanConvertTo((System.Type)destinationType);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value)
        {
            // With both ConvertFrom(object) and ConvertFrom(ClrObject) present, a caller passing a
            // ClrObject binds to the ClrObject overload at compile time and gets a ClrObject back,
            // while any other argument binds here and gets a raw object.
            return _UInt32Converter.ConvertFrom(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return _UInt32Converter.ConvertFrom(value.UnwrapObject()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            // Returns the parsed value unwrapped. Whatever the framework parser does with empty or
            // unparsable text reaches the caller unchanged.
            return _UInt32Converter.ConvertFromInvariantString(text);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // The trailing underscore is needed because this member takes the same single string
            // as ConvertFromInvariantString and differs only in its return type, which C# cannot
            // overload on. The same naming applies to ConvertFromString_ and CreateInstance_.
            return _UInt32Converter.ConvertFromInvariantString(text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            return _UInt32Converter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return _UInt32Converter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text)
        {
            // Forwards to the framework's current-culture parse, unlike the invariant-string
            // members above. Because the argument is already a string, no unwrapping step is
            // needed.
            return _UInt32Converter.ConvertFromString(text);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return _UInt32Converter.ConvertFromString(text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return _UInt32Converter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return _UInt32Converter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // Culture-aware parse: the context and culture wrappers are unwrapped, while the text
            // is passed as given.
            return _UInt32Converter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return _UInt32Converter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            // Context-free conversion: the value is unwrapped, the destination type is passed
            // through, and the raw converted object is returned.
            return _UInt32Converter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return _UInt32Converter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            // The string-returning members need no ClrObject twin for their result, so their
            // object and ClrObject overloads differ only in the parameter type, and each ends with
            // the same forwarded call.
            return _UInt32Converter.ConvertToInvariantString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _UInt32Converter.ConvertToInvariantString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return _UInt32Converter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _UInt32Converter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value)
        {
            return _UInt32Converter.ConvertToString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return _UInt32Converter.ConvertToString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _UInt32Converter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _UInt32Converter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The fullest string form: context, culture and value are all unwrapped before the
            // framework formats the value.
            return _UInt32Converter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _UInt32Converter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            // The VallaRel dictionary is unwrapped to System.Collections.IDictionary before the
            // framework call, and the created object is handed back raw. CreateInstance_ returns
            // the same object as a ClrObject.
            return _UInt32Converter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return _UInt32Converter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return _UInt32Converter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return _UInt32Converter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            // Reports the wrapped converter's own answer, so callers can check it before calling
            // CreateInstance.
            return _UInt32Converter.GetCreateInstanceSupported();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _UInt32Converter.GetCreateInstanceSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            // The framework result is cast to the PropertyDescriptorCollection type this file
            // sees, and every GetProperties overload returns it that way.
            return (PropertyDescriptorCollection)_UInt32Converter.GetProperties(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection)_UInt32Converter.GetProperties(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return (PropertyDescriptorCollection)_UInt32Converter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)_UInt32Converter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // Like the overloads above, but the attribute filter is first converted from
            // AttributeArray to System.Attribute[] through that type's explicit conversion.
            return (PropertyDescriptorCollection)_UInt32Converter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_UInt32Converter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _UInt32Converter.GetPropertiesSupported();
        }
        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _UInt32Converter.GetPropertiesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // Unlike the context overload below, this result is rewrapped as a VallaRel
            // ICollection through Wrap rather than cast to TypeConverter_StandardValuesCollection,
            // so the two overloads give callers different types.
            return _UInt32Converter.GetStandardValues().Wrap<VallaRel.Collections.ICollection>();
        }
        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The framework's standard-values collection is converted with an explicit cast to the
            // TypeConverter_StandardValuesCollection wrapper.
            return (TypeConverter_StandardValuesCollection)_UInt32Converter.GetStandardValues(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return _UInt32Converter.GetStandardValuesExclusive();
        }
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _UInt32Converter.GetStandardValuesExclusive(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _UInt32Converter.GetStandardValuesSupported();
        }
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _UInt32Converter.GetStandardValuesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            // Validity is judged by the wrapped converter on the unwrapped value, so a ClrObject
            // holding a value and the value itself go through the same framework check.
            return _UInt32Converter.IsValid(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _UInt32Converter.IsValid(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            return _UInt32Converter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _UInt32Converter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            return _UInt32Converter.ToString();
        }
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            // The argument passes through UnwrapObject before it is compared with the wrapped
            // converter, and GetHashCode forwards to the same instance, so equality and hashing
            // both come from the wrapped converter rather than from this wrapper.
            return _UInt32Converter.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _UInt32Converter.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            return _UInt32Converter.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(60)]
        public BaseNumberConverter AsBaseNumberConverter()
        {
            return _UInt32Converter.Wrap<BaseNumberConverter>();
        }
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType()
        {
            // This method hides object.GetType rather than overriding it, since that method is not
            // virtual. A call through a reference typed as this class returns the wrapped
            // converter's type, while a call through an object-typed reference reaches the
            // inherited method and returns this wrapper's own type.
            return (Type)_UInt32Converter.GetType();
        }
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType() is the inherited object.GetType, so this returns the runtime type of
            // the wrapper instance itself, not the type of the converter it holds.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            // Returns the held reference itself, so a caller using it acts on the same converter
            // object this wrapper forwards to.
            return _UInt32Converter;
        }
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            // Forwards to AsPointer on the wrapped converter, so the result comes from that
            // converter, not from this wrapper.
            return _UInt32Converter.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            // Produces the same result as the implicit ClrObject operator for a non-null wrapper,
            // as an instance call that DispId 65 exposes to late-bound clients.
            return _UInt32Converter.AsClrObject();
        }
        #endregion
    }
}
