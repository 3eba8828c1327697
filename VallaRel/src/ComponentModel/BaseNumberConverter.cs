/*
 * Wraps a framework BaseNumberConverter so that code using the VallaRel type layer can reach it,
 * including late-bound callers that find members by their DispId numbers. Each member forwards to
 * the one stored converter. Arguments are first turned into framework values: the context through
 * UnWrap, culture and type through explicit casts, and plain values through UnwrapObject. The
 * framework call then runs, and its result is handed back either as is or, in the paired
 * overloads, through AsClrObject. The implicit operators let callers move between the wrapper, the
 * framework converter and ClrObject without constructing anything themselves.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    // For converting to/from string/numeric types
    /// <summary>
    /// Provides a type converter to convert number objects to and from various other representations.
    /// </summary>
    public class BaseNumberConverter : IClrObject
    {
        #region Variables
        /// <exclude/>
        private System.ComponentModel.BaseNumberConverter _BaseNumberConverter;
        #endregion

        #region Constructor
        /// <exclude/>
        public BaseNumberConverter(System.ComponentModel.BaseNumberConverter
										baseNumberConverter)
        {
            // The argument is stored without a null check. Every member below dereferences this
            // field, so a wrapper built around null throws NullReferenceException on first use.
            // The implicit operators avoid building one by mapping null to null. The TypeConverter
            // constructor also lands here, after UnWrap has taken the framework converter out of
            // its argument.
            _BaseNumberConverter = baseNumberConverter;
        }
        /// <exclude/>
        public BaseNumberConverter(TypeConverter typeconverter)
            : this(typeconverter.UnWrap<System.ComponentModel.BaseNumberConverter>())
        { }
        #endregion

        #region Operators
        /// <exclude/>
        public static implicit operator BaseNumberConverter(
				System.ComponentModel.BaseNumberConverter baseNumberConverter)
        {
            // A null framework converter gives a null wrapper, not a wrapper around null. Any
            // other value gets a new wrapper on every conversion, so converting the same converter
            // twice yields two distinct wrapper objects that share one inner converter.
            return baseNumberConverter != null ?
					new BaseNumberConverter(baseNumberConverter) : null;
        }

        /// <exclude/>
        public static implicit operator System.ComponentModel.BaseNumberConverter(
				BaseNumberConverter baseNumberConverter)
        {
            // Hands back the stored framework instance itself, so state seen through the wrapper
            // and through the returned converter is the same object. A null wrapper gives null.
            return baseNumberConverter != null ?
					baseNumberConverter._BaseNumberConverter : null;
        }
        #endregion operators

        #region ClrObject operators
        /// <exclude/>
        public static implicit operator BaseNumberConverter(ClrObject rObject)
        {
            // The unwrapped object is cast explicitly, so an object of any other type raises
            // InvalidCastException here. If UnwrapObject yields null, the cast still succeeds and
            // the result is a wrapper around null, which throws on first member use.
            return rObject != null ? new BaseNumberConverter
                    ((System.ComponentModel.BaseNumberConverter)ClrUtils.UnwrapObject(rObject)) : null;
        }


        /// <exclude/>
        public static implicit operator ClrObject(BaseNumberConverter baseNumberConverter)
        {
            // The ClrObject is built from the inner framework converter, not from this wrapper,
            // which matches what the AsClrObject member returns. A null wrapper gives a null
            // ClrObject.
            return baseNumberConverter != null ? baseNumberConverter._BaseNumberConverter.AsClrObject() : null;
        }
        #endregion ClrObject operators

        /// <summary>
        /// Converts the specified object to the number type that this converter is bound to.
        /// </summary>
        [DispId(0)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Context, culture and value are each turned into their framework form before the
            // call. The framework result comes back as a plain object, and the DispId 1 overload
            // makes the same call but wraps the result with AsClrObject.
            return _BaseNumberConverter.ConvertFrom
                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                            , (System.Globalization.CultureInfo)culture
                            , ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(1)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            // C# cannot overload on return type alone. This variant can still share the name
            // ConvertFrom because its value parameter is a ClrObject. Where the parameter lists
            // would be identical, as with ConvertFromString(string), the ClrObject-returning
            // variant takes a trailing underscore instead.
            return _BaseNumberConverter.ConvertFrom
                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                            , (System.Globalization.CultureInfo)culture
                            , ClrUtils.UnwrapObject(value)).AsClrObject();
        }


        /// <summary>
        /// Determines if conversion is possible from the designated type.
        /// </summary>
        [DispId(2)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only the context and the source type need converting. The answer is whatever the
            // framework converter reports for that pair.
            return _BaseNumberConverter.CanConvertFrom
                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                            , (System.Type)sourceType);
        }

        /// <summary>
        /// Converts the given value object to the designated type.
        /// </summary>
        [DispId(3)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture
                                , object value, Type destinationType)
        {
            // The value is unwrapped but the destination type is cast, so the framework sees a
            // System.Type. A request for a type the framework cannot target fails inside the
            // framework call.
            return _BaseNumberConverter.ConvertTo
                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                            , (System.Globalization.CultureInfo)culture
                            , ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <exclude/>
        [DispId(4)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture
                                            , ClrObject value, Type destinationType)
        {
            return _BaseNumberConverter.ConvertTo
                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                            , (System.Globalization.CultureInfo)culture
                            , ClrUtils.UnwrapObject(value)
                            , (System.Type)destinationType).AsClrObject();
        }

        /// <summary>
        /// Determines if conversion is possible to the designated type.
        /// </summary>
        [DispId(5)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type t)
        {
            // Mirrors CanConvertFrom with context: the context is unwrapped, the target type is
            // cast, and the framework answer is returned unchanged.
            return _BaseNumberConverter.CanConvertTo
                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                        , (System.Type)t);
        }

        /// <summary>
        /// Determines if this converter can convert an object in the given source type to the native
        /// type of the converter using the context.
        /// </summary>
        [DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            // Same check as the DispId 2 overload but without a context. Only the type needs
            // converting.
            return _BaseNumberConverter.CanConvertFrom((System.Type)sourceType);
        }

        /// <summary>
        /// Determines if this converter can convert an object to the given destination type
        /// using the context.
        /// </summary>
        [DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            // Context-free counterpart of CanConvertTo. The destination type is cast to
            // System.Type before the framework is asked.
            return _BaseNumberConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// Lets you convert an object that is not within your context into an object that is.
        /// </summary>
        [DispId(8)]
        public object ConvertFrom(object value)
        {
            // The value passes through UnwrapObject, so a wrapped value reaches the framework in
            // the form that UnwrapObject gives.
            return _BaseNumberConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            // Shares the ConvertFrom name with the object overload because the parameter type
            // differs. Only the result wrapping sets the two apart.
            return _BaseNumberConverter.ConvertFrom(ClrUtils.UnwrapObject(value)).AsClrObject();
        }

        /// <exclude />
        [DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            // The text is passed unchanged, since both layers use System.String. The
            // invariant-culture parse is left to the framework, so the result does not depend on
            // the caller's culture.
            return _BaseNumberConverter.ConvertFromInvariantString(text);
        }

        /// <exclude/>
        [DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // The trailing underscore is needed because this method's parameter list matches the
            // DispId 10 method, and C# cannot tell them apart by return type.
            return _BaseNumberConverter.ConvertFromInvariantString(text).AsClrObject();
        }

        /// <exclude/>
        [DispId(12)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            // The context-taking form of the invariant parse. Only the context needs unwrapping,
            // and the text goes through as is.
            return _BaseNumberConverter.ConvertFromInvariantString
                                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                            , text);
        }

        /// <exclude/>
        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return _BaseNumberConverter.ConvertFromInvariantString
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                    , text).AsClrObject();
        }

        /// <exclude/>
        [DispId(14)]
        public object ConvertFromString(string text)
        {
            // Unlike the invariant variant, this passes no culture, so the framework picks the
            // culture used to parse the text.
            return _BaseNumberConverter.ConvertFromString(text);
        }

        /// <exclude/>
        [DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return _BaseNumberConverter.ConvertFromString(text).AsClrObject();
        }

        /// <exclude/>
        [DispId(16)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            // Adds the unwrapped context but still passes no culture, so the framework's choice of
            // culture applies as in the DispId 14 overload.
            return _BaseNumberConverter.ConvertFromString
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , text);
        }

        /// <exclude/>
        [DispId(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return _BaseNumberConverter.ConvertFromString
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , text).AsClrObject();
        }

        /// <exclude/>
        [DispId(18)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            // The only ConvertFromString overload that lets the caller fix the culture. It is cast
            // to the framework CultureInfo before the call.
            return _BaseNumberConverter.ConvertFromString
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                    , (System.Globalization.CultureInfo)culture, text);
        }

        /// <exclude/>
        [DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            // Same call as DispId 18 with the result wrapped. The underscore again stands in for
            // an overload by return type.
            return _BaseNumberConverter.ConvertFromString
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , (System.Globalization.CultureInfo)culture, text)
                                        .AsClrObject();
        }

        /// <summary>
        /// Lets you convert an object in your context to one in another type just in case
        /// no conversion is built into this converter already.
        /// </summary>
        [DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            // The value is unwrapped and the destination type cast. The framework result is
            // returned as a plain object for callers that do not hold ClrObject values.
            return _BaseNumberConverter.ConvertTo(ClrUtils.UnwrapObject(value)
                                                , (System.Type)destinationType);
        }

        /// <exclude/>
        [DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            // Same conversion as DispId 20, but the result goes through AsClrObject.
            return _BaseNumberConverter.ConvertTo(ClrUtils.UnwrapObject(value)
                                                , (System.Type)destinationType).AsClrObject();
        }

        /// <exclude/>
        [DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            // A string result needs no wrapping, so there are no underscore variants for
            // ConvertToInvariantString. The object and ClrObject overloads differ only in the
            // static parameter type, and both run UnwrapObject on it.
            return _BaseNumberConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _BaseNumberConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            // The context is unwrapped first, then the value. The framework formats with the
            // invariant culture whatever the caller's culture.
            return _BaseNumberConverter.ConvertToInvariantString
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _BaseNumberConverter.ConvertToInvariantString
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(26)]
        public string ConvertToString(object value)
        {
            // Formats with no culture argument, so the framework chooses the culture. Use
            // ConvertToInvariantString when the text must read back the same on every machine.
            return _BaseNumberConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return _BaseNumberConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(28)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _BaseNumberConverter.ConvertToString
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(29)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _BaseNumberConverter.ConvertToString
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The culture is cast and passed explicitly, so this overload alone lets the caller
            // decide how numbers are formatted.
            return _BaseNumberConverter.ConvertToString
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                    , (System.Globalization.CultureInfo)culture
                                    , ClrUtils.UnwrapObject(value));
        }

        /// <exclude/>
        [DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return _BaseNumberConverter.ConvertToString
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                    , (System.Globalization.CultureInfo)culture
                                    , ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Re-creates an object given a set of properties that were returned from
        /// a call to System.ComponentModel.TypeConverter.GetProperties(System.Object) on
        /// this type converter.
        /// </summary>
        [DispId(32)]
        public object CreateInstance(IDictionary propertyValues)
        {
            // The property dictionary is unwrapped to the framework IDictionary before the call.
            // What gets created depends entirely on the framework converter.
            return _BaseNumberConverter.CreateInstance
                                            (propertyValues.UnWrap<System.Collections.IDictionary>());
        }

        /// <exclude/>
        [DispId(33)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            // Same call as DispId 32 with the created object wrapped through AsClrObject.
            return _BaseNumberConverter.CreateInstance
                                            (propertyValues.UnWrap<System.Collections.IDictionary>())
                                            .AsClrObject();
        }

        /// <exclude/>
        [DispId(34)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            // Adds the unwrapped context ahead of the dictionary, in the order the framework
            // method expects.
            return _BaseNumberConverter.CreateInstance
                                (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                , propertyValues.UnWrap<System.Collections.IDictionary>());
        }

        /// <exclude/>
        [DispId(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return _BaseNumberConverter.CreateInstance
                                (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                , propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }

        /// <summary>
        /// Determines if changing a value on this object should require a call to
        ///  System.ComponentModel.TypeConverter.CreateInstance(System.Collections.IDictionary
        ///  propertyValues) to create a new value.
        /// </summary>
        [DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            // Forwards directly, since there is nothing to convert. The answer tells callers
            // whether the CreateInstance members above apply to this converter.
            return _BaseNumberConverter.GetCreateInstanceSupported();
        }

        /// <exclude/>
        [DispId(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            // Context-taking form of the same query. Only the context is unwrapped.
            return _BaseNumberConverter.GetCreateInstanceSupported
                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Retrieves the set of properties for this type.
        /// </summary>
        [DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            // The value is unwrapped through the extension form of UnwrapObject. The framework
            // collection is returned under the PropertyDescriptorCollection return type.
            return _BaseNumberConverter.GetProperties(value.UnwrapObject());
        }

        /// <exclude/>
        [DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return _BaseNumberConverter.GetProperties(value.UnwrapObject());
        }

        /// <exclude/>
        [DispId(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            // The context is unwrapped before the value, matching the framework parameter order.
            return _BaseNumberConverter.GetProperties
                                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                            , value.UnwrapObject());
        }

        /// <exclude/>
        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return _BaseNumberConverter.GetProperties
                                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                            , value.UnwrapObject());
        }

        /// <exclude/>
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context
                                            , object value, AttributeArray attributes)
        {
            // The attributes argument is passed without an explicit cast, so its conversion to the
            // framework parameter type happens implicitly. It is the only argument here that is
            // not unwrapped first.
            return _BaseNumberConverter.GetProperties
                                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                            , value.UnwrapObject(), attributes);
        }

        /// <exclude/>
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context
                                                    , ClrObject value, AttributeArray attributes)
        {
            return _BaseNumberConverter.GetProperties
                                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                            , value.UnwrapObject(), attributes);
        }

        /// <summary>
        /// Determines if this object supports properties. By default, this is true.
        /// </summary>
        [DispId(44)]
        public bool GetPropertiesSupported()
        {
            // Forwards with nothing to convert. The result says whether the GetProperties members
            // can be relied on.
            return _BaseNumberConverter.GetPropertiesSupported();
        }

        /// <exclude/>
        [DispId(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // Context-taking form of the same query. Only the context is unwrapped.
            return _BaseNumberConverter.GetPropertiesSupported
                                            (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Gets a collection of standard values for the data type that this converter is
        /// designed for.
        /// </summary>
        [DispId(46)]
        public ICollection GetStandardValues()
        {
            // The two overloads return results differently. This one wraps the framework
            // collection explicitly as ICollection, while the context overload below returns the
            // framework result under the TypeConverter_StandardValuesCollection return type.
            return _BaseNumberConverter.GetStandardValues().Wrap<ICollection>();
        }

        /// <exclude/>
        [DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The context is unwrapped, and the framework's standard values collection is returned
            // through the method's declared return type.
            return _BaseNumberConverter.GetStandardValues
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Determines if the list of standard values returned from System.ComponentModel.TypeConverter.GetStandardValues()
        /// is an exclusive list.
        /// </summary>
        [DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            // Only meaningful together with GetStandardValuesSupported. The framework decides
            // whether values outside the standard list are allowed.
            return _BaseNumberConverter.GetStandardValuesExclusive();
        }

        /// <exclude/>
        [DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Context-taking form of the exclusivity query. Only the context is unwrapped.
            return _BaseNumberConverter.GetStandardValuesExclusive
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Determines if this object supports a standard set of values that can be
        ///  picked from a list.
        /// </summary>
        [DispId(50)]
        public bool GetStandardValuesSupported()
        {
            // Forwards the framework answer on whether a fixed list of values is offered.
            return _BaseNumberConverter.GetStandardValuesSupported();
        }

        /// <exclude/>
        [DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Context-taking form of the same query. Only the context is unwrapped.
            return _BaseNumberConverter.GetStandardValuesSupported
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Determines if the given value object is valid for this type.
        /// </summary>
        [DispId(52)]
        public bool IsValid(object value)
        {
            // The value is unwrapped before validation, so a wrapped number is checked as its
            // framework form.
            return _BaseNumberConverter.IsValid(value.UnwrapObject());
        }

        /// <exclude/>
        [DispId(53)]
        public bool IsValid(ClrObject value)
        {
            // Same check for a ClrObject argument. Both overloads run UnwrapObject on the value.
            return _BaseNumberConverter.IsValid(value.UnwrapObject());
        }

        /// <exclude/>
        [DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            // Adds the unwrapped context, so validation can take the caller's descriptor context
            // into account.
            return _BaseNumberConverter.IsValid
                                    (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                    , value.UnwrapObject());
        }

        /// <exclude/>
        [DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            // Context and ClrObject variant of IsValid. The context is unwrapped before the value.
            return _BaseNumberConverter.IsValid
                                        (context.UnWrap<System.ComponentModel.ITypeDescriptorContext>()
                                        , value.UnwrapObject());
        }
        #region Functions
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [DispId(56)]
        public override string ToString()
        {
            // The text comes from the inner framework converter, not from this wrapper type.
            return _BaseNumberConverter.ToString();
        }

        /// <exclude/>
        [DispId(57)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the inner converter against the unwrapped argument.
            // GetHashCode also delegates to the inner converter, so equality and hashing both
            // follow the wrapped instance.
            return _BaseNumberConverter.Equals(obj.UnwrapObject());
        }

        /// <exclude/>
        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of Equals. It unwraps the argument the same way as the object
            // overload.
            return _BaseNumberConverter.Equals(obj.UnwrapObject());
        }

        /// <exclude/>
        [DispId(59)]
        public override int GetHashCode()
        {
            // Matches Equals: both are answered by the inner converter.
            return _BaseNumberConverter.GetHashCode();
        }

        /// <summary>
        /// Wraps to an object that derives from System.ComponentModel.TypeConverter.
        /// </summary>
        [DispId(60)]
        public TypeConverter AsTypeConverter()
        {
            // Gives a view of the same framework converter typed as its TypeConverter base, for
            // APIs that take the general converter.
            return _BaseNumberConverter.Wrap<TypeConverter>();
        }
        #endregion

        #region IClrObject implementation
        /// <exclude/>
        [DispId(61)]
        public Type GetType()
        {
            // Declaring GetType here hides the inherited object.GetType for callers typed as this
            // wrapper. They get the inner converter's runtime type, cast to the VallaRel Type.
            return (Type)_BaseNumberConverter.GetType();
        }

        /// <exclude/>
        [DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, so this returns the runtime type of the wrapper
            // object itself.
            return (Type)base.GetType();
        }

        /// <exclude/>
        [DispId(63)]
        public object Unwrap()
        {
            // Returns the stored instance as is. Callers receive the shared framework converter,
            // not a copy.
            return _BaseNumberConverter;
        }

        /// <exclude/>
        [DispId(64)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to the inner converter, so the pointer refers to the framework object, not
            // to this wrapper.
            return _BaseNumberConverter.AsPointer();
        }

        /// <exclude/>
        [DispId(65)]
        public ClrObject AsClrObject()
        {
            // Same object the ClrObject implicit operator produces for a non-null wrapper.
            return _BaseNumberConverter.AsClrObject();
        }
        #endregion
    }
}
