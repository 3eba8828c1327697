/*
 * Wraps a System.ComponentModel.CharConverter so that its char-to-string conversion and the
 * TypeConverter members it inherits can be called through members carrying DispIds 0 to 65. Each
 * call takes one path: arguments given as VallaRel wrappers or ClrObject values are unwrapped with
 * ClrUtils, the single converter held in _CharConverter does the work, and object results come
 * back either raw or re-wrapped as ClrObject. The implicit operators move the class between its
 * framework, wrapper and ClrObject forms, mapping null to null. No state exists beyond the wrapped
 * converter, and no call order is required once a non-null converter is stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class CharConverter : IClrObject
    {
            /// <summary>
            /// This field is the only state, and every member forwards to it. If it is null, any
            /// forwarding member throws NullReferenceException.
            /// </summary>
            System.ComponentModel.CharConverter _CharConverter;

            /// <summary>
            /// Adopts an existing framework converter by reference, so the wrapper and any other
            /// holder of that instance act on the same object.
            /// </summary>
            public CharConverter(System.ComponentModel.CharConverter charConverter)
            {
                this._CharConverter = charConverter;
            }

            /// <summary>
            /// Creates a fresh framework converter for callers that have none to wrap.
            /// </summary>
            public CharConverter()
            {
                _CharConverter = new System.ComponentModel.CharConverter();
            }

			/// <summary>
			/// Accepts the general TypeConverter wrapper, recovers the underlying framework
			/// CharConverter through ClrUtils.UnWrap, then delegates to the adopting constructor.
			/// </summary>
			public CharConverter(TypeConverter typeconverter)
			:
				this(ClrUtils.UnWrap<System.ComponentModel.CharConverter>(typeconverter))
			{}
                

            /// <summary>
            /// Null maps to null rather than to a wrapper around null, so a missing converter stays
            /// detectable as null on both sides of the conversion.
            /// </summary>
            public static implicit operator CharConverter(System.ComponentModel.CharConverter charConverter)
            {
                if (charConverter != null)
                    return new CharConverter(charConverter);
                else
                    return null;
            }

            /// <summary>
            /// Hands back the very instance held inside, not a new converter.
            /// </summary>
            public static implicit operator System.ComponentModel.CharConverter(CharConverter charConverter)
            {
                if (charConverter != null)
                    return charConverter._CharConverter;
                else
                    return null;
            }
            
            /// <summary>
            /// Unwraps the ClrObject and casts the result. An unwrapped object of another type
            /// raises InvalidCastException, and one that unwraps to null leaves a wrapper holding
            /// null.
            /// </summary>
            public static implicit operator CharConverter(ClrObject rObject)
            {
                if (rObject != null)
                    return new CharConverter((System.ComponentModel.CharConverter)ClrUtils.UnwrapObject(rObject));
                else
                    return null;
            }

            /// <summary>
            /// Re-wraps the inner converter rather than this wrapper, so the resulting ClrObject
            /// refers to the framework object.
            /// </summary>
            public static implicit operator ClrObject(CharConverter charConverter)
            {
                if (charConverter != null)
                    return ClrUtils.AsClrObject(charConverter._CharConverter);
                else
                    return null;
            }


            /// <summary>
            /// The context is unwrapped to the framework interface and the source type is cast to
            /// System.Type before the framework decides whether it can convert from that type.
            /// </summary>
            [DispId(0)]
			public bool  CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				return _CharConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
			}


            /// <summary>
            /// This overload takes and returns plain objects, while the next one takes and returns
            /// ClrObject. Both unwrap the value first, so a wrapped argument reaches the framework
            /// as its inner object. The culture cast relies on a conversion defined for the
            /// VallaRel CultureInfo wrapper.
            /// </summary>
            [DispId(1)]
			public object  ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				return _CharConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
			}


            [DispId(2)]
			public ClrObject  ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
			}


            /// <summary>
            /// The framework converter takes string input. A one-character string such as "A"
            /// yields 'A', an empty string yields '\0', and text still longer than one character
            /// after trimming raises FormatException.
            /// </summary>
            [DispId(3)]
			public object  ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
			{
				return _CharConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
			}


            [DispId(4)]
			public ClrObject  ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
			}


            /// <summary>
            /// The context-free checks here and below pass no ITypeDescriptorContext, so the
            /// framework decides with a null context.
            /// </summary>
            [DispId(5)]
			public bool  CanConvertFrom(Type sourceType)
			{
				return _CharConverter.CanConvertFrom((System.Type)sourceType);
			}


            [DispId(6)]
			public bool  CanConvertTo(Type destinationType)
			{
				return _CharConverter.CanConvertTo((System.Type)destinationType);
			}


            [DispId(7)]
			public bool  CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				return _CharConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
			}


            [DispId(8)]
			public object  ConvertFrom(object value)
			{
				return _CharConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
			}


            [DispId(9)]
			public ClrObject  ConvertFrom(ClrObject value)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
			}


            [DispId(10)]
			public object  ConvertFromInvariantString(string text)
			{
				return _CharConverter.ConvertFromInvariantString(text);
			}


            /// <summary>
            /// The trailing underscore separates this ClrObject-returning overload from the one
            /// above, because C# cannot overload methods that differ only in return type.
            /// ConvertFromString_ and CreateInstance_ follow the same naming.
            /// </summary>
            [DispId(11)]
			public ClrObject  ConvertFromInvariantString_(string text)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertFromInvariantString(text));
			}


            [DispId(12)]
			public object  ConvertFromInvariantString(ITypeDescriptorContext context, string text)
			{
				return _CharConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
			}


            [DispId(13)]
			public ClrObject  ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
			}


            /// <summary>
            /// Passes no culture, whereas the invariant-string methods above use the invariant
            /// culture. Since the framework char converter ignores culture, both give the same char
            /// for a single-character string.
            /// </summary>
            [DispId(14)]
			public object  ConvertFromString(string text)
			{
				return _CharConverter.ConvertFromString(text);
			}


            [DispId(15)]
			public ClrObject  ConvertFromString_(string text)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertFromString(text));
			}


            [DispId(16)]
			public object  ConvertFromString(ITypeDescriptorContext context, string text)
			{
				return _CharConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
			}


            [DispId(17)]
			public ClrObject  ConvertFromString_(ITypeDescriptorContext context, string text)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
			}


            /// <summary>
            /// The explicit culture is converted to the framework type through the same cast that
            /// ConvertTo uses.
            /// </summary>
            [DispId(18)]
			public object  ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
			{
				return _CharConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
			}


            [DispId(19)]
			public ClrObject  ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
			}


            /// <summary>
            /// Converting to string: ConvertTo with typeof(string) turns 'A' into "A", and the
            /// framework returns an empty string for '\0'.
            /// </summary>
            [DispId(20)]
			public object  ConvertTo(object value, Type destinationType)
			{
				return _CharConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
			}


            [DispId(21)]
			public ClrObject  ConvertTo(ClrObject value, Type destinationType)
			{
				return ClrUtils.AsClrObject(_CharConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
			}


            /// <summary>
            /// The ClrObject and plain-object overloads of the string conversions share one body,
            /// because UnwrapObject is applied to either kind before the framework sees the value.
            /// </summary>
            [DispId(22)]
			public string  ConvertToInvariantString(object value)
			{
				return _CharConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
			}


            [DispId(23)]
			public string  ConvertToInvariantString(ClrObject value)
			{
				return _CharConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
			}


            [DispId(24)]
			public string  ConvertToInvariantString(ITypeDescriptorContext context, object value)
			{
				return _CharConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            [DispId(25)]
			public string  ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
			{
				return _CharConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            [DispId(26)]
			public string  ConvertToString(object value)
			{
				return _CharConverter.ConvertToString(ClrUtils.UnwrapObject(value));
			}


            [DispId(27)]
			public string  ConvertToString(ClrObject value)
			{
				return _CharConverter.ConvertToString(ClrUtils.UnwrapObject(value));
			}


            [DispId(28)]
			public string  ConvertToString(ITypeDescriptorContext context, object value)
			{
				return _CharConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            [DispId(29)]
			public string  ConvertToString(ITypeDescriptorContext context, ClrObject value)
			{
				return _CharConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            [DispId(30)]
			public string  ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
			{
				return _CharConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
			}


            [DispId(31)]
			public string  ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
			{
				return _CharConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
			}


            [DispId(32)]
			public object  CreateInstance(VallaRel.Collections.IDictionary propertyValues)
			{
				return _CharConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
			}


            [DispId(33)]
			public ClrObject  CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
			{
				return ClrUtils.AsClrObject(_CharConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
			}


            [DispId(34)]
			public object  CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
			{
				return _CharConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
			}


            [DispId(35)]
			public ClrObject  CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
			{
				return ClrUtils.AsClrObject(_CharConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
			}


            [DispId(36)]
			public bool  GetCreateInstanceSupported()
			{
				return _CharConverter.GetCreateInstanceSupported();
			}


            [DispId(37)]
			public bool  GetCreateInstanceSupported(ITypeDescriptorContext context)
			{
				return _CharConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}


            /// <summary>
            /// The framework's result is cast to PropertyDescriptorCollection as that name resolves
            /// in this namespace.
            /// </summary>
            [DispId(38)]
			public PropertyDescriptorCollection  GetProperties(object value)
			{
				return (PropertyDescriptorCollection)_CharConverter.GetProperties(ClrUtils.UnwrapObject(value));
			}


            [DispId(39)]
			public PropertyDescriptorCollection  GetProperties(ClrObject value)
			{
				return (PropertyDescriptorCollection)_CharConverter.GetProperties(ClrUtils.UnwrapObject(value));
			}


            [DispId(40)]
			public PropertyDescriptorCollection  GetProperties(ITypeDescriptorContext context, object value)
			{
				return (PropertyDescriptorCollection)_CharConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            [DispId(41)]
			public PropertyDescriptorCollection  GetProperties(ITypeDescriptorContext context, ClrObject value)
			{
				return (PropertyDescriptorCollection)_CharConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            /// <summary>
            /// The VallaRel AttributeArray is cast to a framework Attribute array, which serves as
            /// the filter for the properties returned.
            /// </summary>
            [DispId(42)]
			public PropertyDescriptorCollection  GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
			{
				return (PropertyDescriptorCollection)_CharConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
			}


            [DispId(43)]
			public PropertyDescriptorCollection  GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
			{
				return (PropertyDescriptorCollection)_CharConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
			}


            [DispId(44)]
			public bool  GetPropertiesSupported()
			{
				return _CharConverter.GetPropertiesSupported();
			}


            [DispId(45)]
			public bool  GetPropertiesSupported(ITypeDescriptorContext context)
			{
				return _CharConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}


            /// <summary>
            /// Wraps the returned collection as a VallaRel ICollection through ClrUtils.Wrap. The
            /// context overload below instead casts its result to
            /// TypeConverter_StandardValuesCollection.
            /// </summary>
            [DispId(46)]
			public VallaRel.Collections.ICollection  GetStandardValues()
			{
				return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CharConverter.GetStandardValues());
			}


            [DispId(47)]
			public TypeConverter_StandardValuesCollection  GetStandardValues(ITypeDescriptorContext context)
			{
				return (TypeConverter_StandardValuesCollection)_CharConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}


            [DispId(48)]
			public bool  GetStandardValuesExclusive()
			{
				return _CharConverter.GetStandardValuesExclusive();
			}


            [DispId(49)]
			public bool  GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return _CharConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}


            [DispId(50)]
			public bool  GetStandardValuesSupported()
			{
				return _CharConverter.GetStandardValuesSupported();
			}


            [DispId(51)]
			public bool  GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return _CharConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}


            /// <summary>
            /// Forwards the unwrapped value, so a ClrObject holding a char is judged by the value
            /// inside it.
            /// </summary>
            [DispId(52)]
			public bool  IsValid(object value)
			{
				return _CharConverter.IsValid(ClrUtils.UnwrapObject(value));
			}


            [DispId(53)]
			public bool  IsValid(ClrObject value)
			{
				return _CharConverter.IsValid(ClrUtils.UnwrapObject(value));
			}


            [DispId(54)]
			public bool  IsValid(ITypeDescriptorContext context, object value)
			{
				return _CharConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            [DispId(55)]
			public bool  IsValid(ITypeDescriptorContext context, ClrObject value)
			{
				return _CharConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
			}


            [DispId(56)]
			public override string  ToString()
			{
				return _CharConverter.ToString();
			}


            /// <summary>
            /// Equality is decided by the wrapped converter after the argument is unwrapped.
            /// GetHashCode below delegates the same way, which keeps the two consistent for hashed
            /// collections.
            /// </summary>
            [DispId(57)]
			public override bool  Equals(object obj)
			{
				return _CharConverter.Equals(ClrUtils.UnwrapObject(obj));
			}


            [DispId(58)]
			public bool  Equals(ClrObject obj)
			{
				return _CharConverter.Equals(ClrUtils.UnwrapObject(obj));
			}


            /// <summary>
            /// Hash code of the inner converter, matching the Equals forwarding above.
            /// </summary>
            [DispId(59)]
			public override int  GetHashCode()
			{
				return _CharConverter.GetHashCode();
			}


            /// <summary>
            /// Wraps the same inner converter in the general TypeConverter wrapper type.
            /// </summary>
            [DispId(60)]
			public TypeConverter  AsTypeConverter()
			{
				return ClrUtils.Wrap<TypeConverter>(_CharConverter);
			}



            /// <summary>
            /// Reports the runtime type of the wrapped framework converter. GetWrappedType below
            /// instead reports this wrapper's own runtime type via base.GetType(), so callers must
            /// choose by that behaviour rather than by the names.
            /// </summary>
            [DispId(61)]
			public Type  GetType()
			{
				return (Type)_CharConverter.GetType();
			}


            [DispId(62)]
			public Type  GetWrappedType()
			{
				return (Type)base.GetType();
			}
            
        
            /// <summary>
            /// Returns the inner framework converter itself, the raw counterpart of AsPointer and
            /// AsClrObject below.
            /// </summary>
            [DispId(63)]
            public object Unwrap()
            {
                return _CharConverter;
            }


            /// <summary>
            /// The pointer is obtained from ClrUtils for the inner converter, not for this wrapper.
            /// </summary>
            [DispId(64)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_CharConverter);
            }


            [DispId(65)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_CharConverter);
            }
    }
}
