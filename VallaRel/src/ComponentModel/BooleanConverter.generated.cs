/*
 * Wraps a System.ComponentModel.BooleanConverter so VallaRel code and COM dispatch clients can
 * convert Boolean values to and from other types. One framework converter is held in a private
 * field. Each member unwraps its VallaRel arguments, calls the matching framework method and
 * returns the result either raw or rewrapped as a ClrObject. Descriptor contexts are unwrapped
 * with UnWrap, cultures and types through explicit casts, and values with UnwrapObject. Most
 * operations come in pairs: an object form returning the framework result as is, and a ClrObject
 * form wrapping it. Implicit operators move between the wrapper, the raw converter and ClrObject,
 * passing null through.
 */
namespace VallaRel.ComponentModel
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Reflection;    
    
    using VallaRel.Globalization;
    
    using VallaRel.Collections;
    
    
    /// <summary>
    /// Keeps no state besides the converter reference, so each result depends only on the framework
    /// converter and the arguments passed in.
    /// </summary>
    public class BooleanConverter : IClrObject
    {
            
            /// <summary>
            /// Set only by the constructors. A null stored here makes every forwarding member throw
            /// NullReferenceException.
            /// </summary>
            private System.ComponentModel.BooleanConverter _BooleanConverter;
            
            /// <summary>
            /// Adopts an existing framework converter by reference; the implicit conversions below
            /// create wrappers through this constructor.
            /// </summary>
            public BooleanConverter(System.ComponentModel.BooleanConverter booleanConverter)
            {
                this._BooleanConverter = booleanConverter;
            }

            /// <summary>
            /// Creates a framework converter of its own instead of adopting one.
            /// </summary>
            public BooleanConverter()
            {
                this._BooleanConverter = new System.ComponentModel.BooleanConverter();
            }

            /// <summary>
            /// Extracts the framework converter from a generic TypeConverter wrapper with UnWrap
            /// and chains to the adopting constructor; AsTypeConverter goes the other way.
            /// </summary>
            public BooleanConverter(VallaRel.ComponentModel.TypeConverter typeconverter) :
                    this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.BooleanConverter>(typeconverter))
            {
            }

	        /// <summary>
	        /// Null maps to null here and in the three operators below; a non-null converter gets a
	        /// new wrapper each time.
	        /// </summary>
	        public static implicit operator VallaRel.ComponentModel.BooleanConverter(System.ComponentModel.BooleanConverter booleanConverter)
	        {
                if ((booleanConverter != null))
                {
                    return new BooleanConverter(booleanConverter);
                }
                else
                {
                    return null;
                }
	        }
	
	        /// <summary>
	        /// Returns the held reference itself rather than a copy.
	        /// </summary>
	        public static implicit operator System.ComponentModel.BooleanConverter(VallaRel.ComponentModel.BooleanConverter booleanConverter)
	        {
                if ((booleanConverter != null))
                {
                    return booleanConverter._BooleanConverter;
                }
                else
                {
                    return null;
                }
	        }

            /// <summary>
            /// Unwraps the ClrObject and casts the result; a wrapped object of any other type makes
            /// the cast throw InvalidCastException.
            /// </summary>
            public static implicit operator VallaRel.ComponentModel.BooleanConverter(VallaRel.ClrObject rObject)
            {
                if ((rObject != null))
                {
                    return new BooleanConverter((System.ComponentModel.BooleanConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// Wraps the inner converter, not this wrapper, so the ClrObject carries the framework
            /// object.
            /// </summary>
            public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.BooleanConverter booleanConverter)
            {
                if (booleanConverter != null)
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(booleanConverter._BooleanConverter);
                }
                else
                {
                    return null;
                }
            }
            
            /// <summary>
            ///Determines whether this converter can convert an object in the given source type to a Boolean.
            ///FullName: System.ComponentModel.BooleanConverter.CanConvertFrom
            ///</summary>
            [DispId(0)]
            public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type sourceType)
            {
                // The context is unwrapped to the framework interface and the VallaRel.Type cast
                // to System.Type before the call. For example, a string source type yields true,
                // because the framework converter parses text into Booleans.
                return this._BooleanConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
            }
            
            /// <summary>
            ///Converts the given object to a Boolean.
            ///FullName: System.ComponentModel.BooleanConverter.ConvertFrom
            ///</summary>
            [DispId(1)]
            public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
            {
                // For example, the text " TRUE " becomes the boxed bool true, since Boolean
                // parsing ignores case and surrounding white space. Text that is not a Boolean
                // literal makes the framework converter throw instead of returning false.
                return this._BooleanConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            ///Converts the given object to a Boolean.
            ///FullName: System.ComponentModel.BooleanConverter.ConvertFrom
            ///</summary>
            [DispId(2)]
            public VallaRel.ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
            {
                // Performs the same conversion as the overload above but wraps the boxed result
                // with AsClrObject. A caller whose argument is statically typed ClrObject binds
                // here, because C# overload resolution prefers the more specific parameter type
                // over object.
                return VallaRel.Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
            }
            
            /// <summary>
            ///Gets a collection of standard values for the Boolean data type.
            ///FullName: System.ComponentModel.BooleanConverter.GetStandardValues
            ///</summary>
            [DispId(3)]
            public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
            {
                // The explicit cast turns the framework StandardValuesCollection into its VallaRel
                // counterpart; for this converter the values are true and false.
                return (TypeConverter_StandardValuesCollection)this._BooleanConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
            
            /// <summary>
            ///Determines whether the list of standard values returned from GetStandardValues is an exclusive list of possible values.
            ///FullName: System.ComponentModel.BooleanConverter.GetStandardValuesExclusive
            ///</summary>
            [DispId(4)]
            public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
            {
                // A true result tells callers that the standard values are the only acceptable
                // inputs, so a picker need not allow free text.
                return this._BooleanConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
            
            /// <summary>
            ///Determines whether this object supports a standard set of values that can be picked from a list.
            ///FullName: System.ComponentModel.BooleanConverter.GetStandardValuesSupported
            ///</summary>
            [DispId(5)]
            public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
            {
                return this._BooleanConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
            
            /// <summary>
            /// Dispatch IDs in this class run from 0 to 65 in declaration order without gaps, and
            /// late-bound callers rely on them. The context-free overloads from here on skip the
            /// context unwrap entirely.
            /// </summary>
            [DispId(6)]
            public bool CanConvertFrom(VallaRel.Type sourceType)
            {
                return this._BooleanConverter.CanConvertFrom((System.Type)sourceType);
            }
            
            [DispId(7)]
            public bool CanConvertTo(VallaRel.Type destinationType)
            {
                // Only the destination type is converted, through the explicit cast to
                // System.Type.
                return this._BooleanConverter.CanConvertTo((System.Type)destinationType);
            }
            
            [DispId(8)]
            public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type destinationType)
            {
                // Takes the same route as the context form of CanConvertFrom, with the destination
                // type in place of the source type.
                return this._BooleanConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
            }
            
            [DispId(9)]
            public object ConvertFrom(object value)
            {
                // Uses neither a context nor a culture; the value is unwrapped as in the full
                // overload.
                return this._BooleanConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(10)]
            public VallaRel.ClrObject ConvertFrom(VallaRel.ClrObject value)
            {
                // Common resolves to VallaRel.Common through the enclosing namespace, so this is
                // the same ClrUtils used elsewhere in the class.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertFrom(Common.ClrUtils.UnwrapObject(value)));
            }
            
            [DispId(11)]
            public object ConvertFromInvariantString(string text)
            {
                // Parses with the invariant culture, so the result does not depend on the calling
                // thread's current culture.
                return this._BooleanConverter.ConvertFromInvariantString(text);
            }
            /// <summary>
            /// The parameter list matches the overload above exactly, so this ClrObject-returning
            /// form needs the trailing underscore; C# cannot overload on return type. The other
            /// underscore methods below follow the same rule.
            /// </summary>
            [DispId(12)]
            public VallaRel.ClrObject ConvertFromInvariantString_(string text)
            {
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertFromInvariantString(text));
            }
            
            [DispId(13)]
            public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
            {
                // Combines an unwrapped context with invariant-culture parsing.
                return this._BooleanConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
            }
            [DispId(14)]
            public VallaRel.ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
            {
                // Returns the same parse result as the overload above, but wrapped as a ClrObject.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
            }
            
            [DispId(15)]
            public object ConvertFromString(string text)
            {
                // Parses with the current culture rather than the invariant one.
                return this._BooleanConverter.ConvertFromString(text);
            }
            [DispId(16)]
            public VallaRel.ClrObject ConvertFromString_(string text)
            {
                // Wraps the boxed result for callers that stay with VallaRel types.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertFromString(text));
            }
            
            [DispId(17)]
            public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
            {
                // Performs current-culture parsing with an unwrapped descriptor context.
                return this._BooleanConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
            }
            [DispId(18)]
            public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
            {
                // Returns the same value as the overload above, wrapped with AsClrObject.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
            }
            
            [DispId(19)]
            public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
            {
                // Takes the culture from the caller instead of the current or invariant one. The
                // explicit cast turns the VallaRel culture into the framework type before parsing.
                return this._BooleanConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
            }
            [DispId(20)]
            public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
            {
                // Returns the same parse result as the overload above, with the boxed value
                // wrapped as a ClrObject.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
            }
            
            [DispId(21)]
            public object ConvertTo(object value, VallaRel.Type destinationType)
            {
                // For example, the value true with a string destination returns "True". A
                // destination type the converter does not support makes the framework call throw
                // NotSupportedException.
                return this._BooleanConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
            }
            [DispId(22)]
            public VallaRel.ClrObject ConvertTo(VallaRel.ClrObject value, VallaRel.Type destinationType)
            {
                // Unwraps the value and then wraps the converted result, so both ends stay in
                // VallaRel types.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
            }

            [DispId(23)]
            public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, 
                    VallaRel.Globalization.CultureInfo culture, object value, VallaRel.Type destinationType)
            {
                // The full form: context, culture, value and destination type are all converted
                // before the single framework call.
                return this._BooleanConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, 
                        VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
            }

            [DispId(24)]
            public VallaRel.ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, 
                    VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value, VallaRel.Type destinationType)
            {
                // Takes the same arguments as the overload above, with the result wrapped through
                // AsClrObject.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, 
                        VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
            }
            
            [DispId(25)]
            public string ConvertToInvariantString(object value)
            {
                // Produces text in the invariant culture; for example, false gives "False"
                // whatever the thread culture is.
                return this._BooleanConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(26)]
            public string ConvertToInvariantString(VallaRel.ClrObject value)
            {
                // Differs from the overload above only in the static parameter type that selects
                // it, since both unwrap the value the same way.
                return this._BooleanConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(27)]
            public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
            {
                // Unwraps the context as well as the value before formatting with the invariant
                // culture.
                return this._BooleanConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(28)]
            public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
            {
                // Behaves like the overload above; the ClrObject parameter type only affects which
                // overload the compiler picks.
                return this._BooleanConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(29)]
            public string ConvertToString(object value)
            {
                // Formats with the current culture instead of the invariant one.
                return this._BooleanConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(30)]
            public string ConvertToString(VallaRel.ClrObject value)
            {
                // Binds when the argument is statically a ClrObject; the value is unwrapped before
                // formatting.
                return this._BooleanConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(31)]
            public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
            {
                // Passes an unwrapped context along with the value to current-culture formatting.
                return this._BooleanConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(32)]
            public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
            {
                // Matches the overload above except for the static type of the value parameter.
                return this._BooleanConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(33)]
            public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
            {
                // Formats with the caller's culture, cast to the framework type, instead of the
                // current one.
                return this._BooleanConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(34)]
            public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
            {
                // Matches the overload above apart from the ClrObject value parameter.
                return this._BooleanConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(35)]
            public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
            {
                // The VallaRel dictionary is unwrapped to the framework IDictionary before the
                // call. GetCreateInstanceSupported below reports whether the framework converter
                // supports this operation.
                return this._BooleanConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
            }
            [DispId(36)]
            public VallaRel.ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
            {
                // Unwraps the same way as the overload above but wraps the result as a ClrObject;
                // the underscore is needed because the parameter lists match.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
            }

            [DispId(37)]
            public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
            {
                // Passes an unwrapped context along with the property dictionary.
                return this._BooleanConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
            }
            [DispId(38)]
            public VallaRel.ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
            {
                // Wraps the result of the context form above with AsClrObject.
                return Common.ClrUtils.AsClrObject(this._BooleanConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
            }

            [DispId(39)]
            public bool GetCreateInstanceSupported()
            {
                // Check this before calling CreateInstance to know whether the framework converter
                // supports instance creation.
                return this._BooleanConverter.GetCreateInstanceSupported();
            }
            [DispId(40)]
            public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
            {
                // Uses the unwrapped context to ask the same question as the overload above.
                return this._BooleanConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }

            [DispId(41)]
            public PropertyDescriptorCollection GetProperties(object value)
            {
                // The framework result is cast to the VallaRel PropertyDescriptorCollection
                // through its explicit conversion. GetPropertiesSupported reports whether the
                // framework converter supports property retrieval.
                return (PropertyDescriptorCollection)this._BooleanConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(42)]
            public PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value)
            {
                // Unwraps a ClrObject value exactly as the object overload does.
                return (PropertyDescriptorCollection)this._BooleanConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(43)]
            public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
            {
                // Adds an unwrapped descriptor context to the property query.
                return (PropertyDescriptorCollection)this._BooleanConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(44)]
            public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
            {
                // Matches the overload above apart from the ClrObject value parameter.
                return (PropertyDescriptorCollection)this._BooleanConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(45)]
            public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, 
                    object value, AttributeArray attributes)
            {
                // The AttributeArray is cast to System.Attribute[], which the framework uses to
                // filter the returned properties.
                return (PropertyDescriptorCollection)this._BooleanConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
            }
            [DispId(46)]
            public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, 
                    VallaRel.ClrObject value, AttributeArray attributes)
            {
                // Same as the overload above, with the value supplied as a ClrObject.
                return (PropertyDescriptorCollection)this._BooleanConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
            }

            [DispId(47)]
            public bool GetPropertiesSupported()
            {
                // Reports whether GetProperties is supported for this converter.
                return this._BooleanConverter.GetPropertiesSupported();
            }
            [DispId(48)]
            public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
            {
                // Asks the same question as the overload above, given an unwrapped descriptor
                // context.
                return this._BooleanConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }

            [DispId(49)]
            public VallaRel.Collections.ICollection GetStandardValues()
            {
                // Unlike the context overload, this wraps the result as a generic VallaRel
                // ICollection instead of casting to TypeConverter_StandardValuesCollection. The
                // two overloads therefore return different wrapper types for the same values.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._BooleanConverter.GetStandardValues());
            }

            [DispId(50)]
            public bool GetStandardValuesExclusive()
            {
                // Gives the same answer as the context form, without supplying a context.
                return this._BooleanConverter.GetStandardValuesExclusive();
            }

            [DispId(51)]
            public bool GetStandardValuesSupported()
            {
                // Reports whether a standard value list exists at all; GetStandardValues returns
                // it.
                return this._BooleanConverter.GetStandardValuesSupported();
            }

            [DispId(52)]
            public bool IsValid(object value)
            {
                // Unwraps the value as ConvertFrom does, so a true result marks a value the
                // framework converter judges convertible.
                return this._BooleanConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(53)]	
            public bool IsValid(VallaRel.ClrObject value)
            {
                // Binds for ClrObject arguments; the value is unwrapped exactly as in the object
                // overload.
                return this._BooleanConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            
            [DispId(54)]
            public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
            {
                // Passes an unwrapped descriptor context along with the value being checked.
                return this._BooleanConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }
            [DispId(55)]
            public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
            {
                // Matches the overload above apart from the ClrObject value parameter.
                return this._BooleanConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                        VallaRel.Common.ClrUtils.UnwrapObject(value));
            }

            [DispId(56)]
            public override string ToString()
            {
                // Returns the framework converter's text, not a description of the wrapper.
                return this._BooleanConverter.ToString();
            }

            [DispId(57)]
            public override bool Equals(object obj)
            {
                // The argument passes through UnwrapObject first, so the framework Equals decides
                // against the unwrapped value.
                return this._BooleanConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }
            [DispId(58)]
            public bool Equals(VallaRel.ClrObject obj)
            {
                // Binds for ClrObject arguments and unwraps them the same way.
                return this._BooleanConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(59)]
            public override int GetHashCode()
            {
                // Defers to the same inner object as Equals, which keeps hashing consistent with
                // equality.
                return this._BooleanConverter.GetHashCode();
            }

            [DispId(60)]
            public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
            {
                // Hands the same inner converter to ClrUtils.Wrap as a generic TypeConverter
                // wrapper; the constructor taking a TypeConverter reverses this.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(this._BooleanConverter);
            }

		    [DispId(61)]
		    public new VallaRel.Type GetType()
		    {
			    // Reports the runtime type of the inner framework converter. Because new only
			    // hides object.GetType, callers holding the wrapper as object get the wrapper's
			    // type instead.
			    return (VallaRel.Type)this._BooleanConverter.GetType();
		    }
		
		    [DispId(62)]
		    public VallaRel.Type GetWrappedType()
		    {
			    // base.GetType() is object.GetType on the wrapper itself, so this reports the
			    // wrapper's runtime class.
			    return (VallaRel.Type)base.GetType();
		    }
		
		    [DispId(63)]
		    public object Unwrap()
		    {
			    // Returns the held reference directly, without a ClrUtils round trip.
			    return this._BooleanConverter;
		    }
		
		    [DispId(64)]
		    public VallaRel.IntPtr AsPointer()
		    {
			    // Passes the inner converter, not the wrapper, to ClrUtils.
			    return VallaRel.Common.ClrUtils.AsPointer(this._BooleanConverter);
		    }
		
		    [DispId(65)]
		    public VallaRel.ClrObject AsClrObject()
		    {
			    // Wraps the inner converter, giving the same ClrObject as the implicit conversion
			    // above for a non-null wrapper.
			    return VallaRel.Common.ClrUtils.AsClrObject(this._BooleanConverter);
		    }    
    }
}
