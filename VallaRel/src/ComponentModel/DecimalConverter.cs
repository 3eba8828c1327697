using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Configuration.Assemblies;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.CodeAnalysis;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Versioning;

using CNSystem = System;
using CNSystemData = System.Data;
using CNSystemComponentModel = System.ComponentModel;
using CNSystemIO = System.IO;
using CNSystemIOCompression = System.IO.Compression;
using CNSystemIOIsolatedStorage = System.IO.IsolatedStorage;
using CNSystemGlobalization = System.Globalization;
using CNSystemReflection = System.Reflection;
using CNSystemResources = System.Resources;
using CNSystemRuntimeCompilerServices = System.Runtime.CompilerServices;
using CNSystemRuntimeExceptionServices = System.Runtime.ExceptionServices;
using CNSystemRuntimeInteropServices = System.Runtime.InteropServices;
using CNSystemRuntimeVersioning = System.Runtime.Versioning;
using CNSystemCodeDomCompiler = System.CodeDom.Compiler;
using CNSystemCollections = System.Collections;
using CNSystemCollectionsObjectModel = System.Collections.ObjectModel;
using CNSystemConfigurationAssemblies = System.Configuration.Assemblies;
using CNSystemDiagnosticsCodeAnalysis = System.Diagnostics.CodeAnalysis;
using CNSystemDiagnostics = System.Diagnostics;

namespace VallaRel
{
    namespace ComponentModel
    {

        /// <summary>
        /// Specifies a type converter for the <see cref="decimal" />  type.
        /// </summary>
        public class DecimalConverter:IClrObject
            {
            /// <summary>
            /// Every member forwards to this instance. The constructor taking the framework object
            /// stores it without a null check, so a wrapper built from null fails only when a
            /// member is first called.
            /// </summary>
            private CNSystemComponentModel.DecimalConverter _DecimalConverter;

            /// <summary> Converter class for clr wrapping of .NET type    
            /// <see cref="global::System.ComponentModel.DecimalConverter"/>     
            /// </summary>     
            /// <param name="decimalConverter">Net type to be wrapped</param>
            /// <returns> Wrapped clr type </returns>
            public DecimalConverter (CNSystemComponentModel.DecimalConverter decimalConverter)
                {
                    // The passed object is kept as is, not copied, so two wrappers over the same
                    // framework converter share its state and compare equal through Equals.
                    _DecimalConverter = decimalConverter;
                }

            /// <summary> Constructor for clr wrapping of .NET type    
            /// <see cref="global::System.ComponentModel.DecimalConverter"/>     
            /// </summary>     
            /// <returns> Wrapping clr type </returns>
            public DecimalConverter ()
                {
                    // The parameterless constructor gives COM and scripting clients a way to
                    // create a wrapper that always has a fresh framework converter inside it.
                    _DecimalConverter = new CNSystemComponentModel.DecimalConverter();
                }

            /// <summary> Constructor for clr wrapping of .NET type    
            /// <see cref="global::System.ComponentModel.DecimalConverter"/>     
            /// </summary>     
            /// <param name="basenumberconverter">Clr type to be unwrapped</param>
            /// <returns> Wrapping clr type </returns>
            public DecimalConverter (BaseNumberConverter basenumberconverter)
             : this(ClrUtils.UnWrap<CNSystemComponentModel.DecimalConverter>(basenumberconverter))
                {
                }
            /// <summary> Converter class implicit converter from <see cref="global::System.ComponentModel.DecimalConverter"/> to <see cref="DecimalConverter"/> </summary>     
            /// <param name="decimalConverter">Object of type     
            /// <see cref="global::System.ComponentModel.DecimalConverter"/>.</param>
            /// <returns>Object of type <see cref="DecimalConverter"/>   /// <para>or null if the passed object is null.</para>   
            /// </returns>     
            public static implicit operator DecimalConverter(CNSystemComponentModel.DecimalConverter decimalConverter)
                {
                    // A null framework converter maps to a null wrapper, never to a wrapper
                    // holding null. Callers can therefore test the converted result against null.
                    if (decimalConverter != null)
                        return new DecimalConverter(decimalConverter);
                    // Returning null here keeps the null check in one place: every member after
                    // this point can assume that the field is set.
                    return null;
                }

                /// <summary> Converter class implicit converter from <see cref="DecimalConverter" /> to <see cref="global::System.ComponentModel.DecimalConverter" /> </summary>     
                /// <param name="decimalConverter">Object of type     
                /// <see cref="DecimalConverter"/>.</param>
                /// <returns>Object of type <see cref="global::System.ComponentModel.DecimalConverter" />   /// <para>or null if the passed object is null.</para>   
                /// </returns>     
                public static implicit operator CNSystemComponentModel.DecimalConverter(DecimalConverter decimalConverter)
                {
                    // Unwrapping returns the stored instance itself, so converting a wrapper to
                    // the framework type and back gives a new wrapper around the same object.
                    if (decimalConverter != null)
                        return decimalConverter._DecimalConverter;
                    // A null wrapper unwraps to null, which mirrors the operator above, so round
                    // trips keep null as null.
                    return null;
                }

                /// <summary> Converter class implicit converter from <see cref="ClrObject"/> to <see cref="DecimalConverter"/> </summary>     
                /// <param name="rObject">Object of type<see cref="ClrObject"/>.</param>
                /// <returns>Object of type <see cref="DecimalConverter"/>   /// <para>or null if the passed object is null.</para>   
                /// </returns>     
                public static implicit operator DecimalConverter(ClrObject rObject)
                {
                    // The cast after UnwrapObject throws InvalidCastException when the ClrObject
                    // holds anything other than a framework DecimalConverter. It does not return
                    // null for a mismatched type.
                    if (rObject != null)
                        return new DecimalConverter((CNSystemComponentModel.DecimalConverter)ClrUtils.UnwrapObject(rObject));
                    // Only a null ClrObject reference gives a null result. A ClrObject that holds
                    // a null value passes the check above and goes on to the unwrap and cast.
                    return null;
                }

                /// <summary> Converter class implicit converter from <see cref="DecimalConverter"/> to <see cref="ClrObject"/> </summary>     
                /// <param name="decimalConverter">Object of type <see cref="DecimalConverter"/>.</param>
                /// <returns>Object of type <see cref="ClrObject"/>   /// <para>or null if the passed object is null.</para>   
                /// </returns>     
                public static implicit operator ClrObject(DecimalConverter decimalConverter)
                {
                    // Each call makes a new ClrObject over the same converter, so two results of
                    // this conversion wrap one instance.
                    if (decimalConverter != null)
                        return ClrUtils.AsClrObject(decimalConverter._DecimalConverter);
                    // Null maps to null, so a missing converter reaches COM clients as a null
                    // reference and not as an empty ClrObject.
                    return null;
                }
            /// <summary>
            /// Returns whether this converter can convert the object to the specified type, using the specified context.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to.</param>
            [DispId(0)]
            public Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                // The context is unwrapped to the framework interface before the call, and the
                // Type is cast explicitly, so the wrapped converter only ever sees framework
                // types.
                return _DecimalConverter.CanConvertTo(ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystem.Type) destinationType);
            }
            /// <summary>
            /// Converts the given value to the destination type.
            /// </summary>
            /// <param name="context">The context.</param>
            /// <param name="culture">The culture.</param>
            /// <param name="value">The value.</param>
            /// <param name="destinationType">Type of the destination.</param>
            [DispId(1)]
            public Object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value, Type destinationType)
            {
                // The value is unwrapped before conversion, so a wrapped decimal passed by a
                // script reaches the converter as the boxed framework value. The result is
                // returned unwrapped, as a plain Object.
                return _DecimalConverter.ConvertTo(ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (CNSystem.Type) destinationType);
            }

            /// <summary>
            /// Converts the given value to the destination type.
            /// </summary>
            /// <param name="context">The context.</param>
            /// <param name="culture">The culture.</param>
            /// <param name="value">The value.</param>
            /// <param name="destinationType">Type of the destination.</param>
            [DispId(2)]
            public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
            {
                // This overload differs from DispId 1 only in wrapping its result in a ClrObject.
                // Scripting clients that cannot hold a raw framework object use this form.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertTo(ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (CNSystem.Type) destinationType));
            }
            /// <summary>
            /// Converts the given value to the type of this converter.
            /// </summary>
            /// <param name="context">The context.</param>
            /// <param name="culture">The culture.</param>
            /// <param name="value">The value.</param>
            [DispId(3)]
            public Object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
            {
                // Parse and format errors thrown by the wrapped converter are not caught here, so
                // they propagate to the caller unchanged.
                return _DecimalConverter.ConvertFrom(ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Converts the given value to the type of this converter.
            /// </summary>
            /// <param name="context">The context.</param>
            /// <param name="culture">The culture.</param>
            /// <param name="value">The value.</param>
            [DispId(4)]
            public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
            {
                // The result is wrapped after conversion. A null result from the converter is
                // passed to AsClrObject as it is.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertFrom(ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, ClrUtils.UnwrapObject(value)));
            }
            /// <summary>
            /// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="sourceType">A <see cref="Type"/> that represents the type you wish to convert from.</param>
            [DispId(5)]
            public Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                // The context may be a wrapper, and it is unwrapped so that the framework method
                // receives its own interface type.
                return _DecimalConverter.CanConvertFrom(ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystem.Type) sourceType);
            }
            /// <summary>
            /// Returns whether this converter can convert an object from the given source type.
            /// </summary>
            /// <param name="sourceType">A <see cref="Type"/> that represents the source type to convert from.</param>
            [DispId(6)]
            public Boolean CanConvertFrom(Type sourceType)
            {
                // This overload has no context. It is the same as calling the wrapped converter
                // with a null context.
                return _DecimalConverter.CanConvertFrom ((CNSystem.Type) sourceType);
            }
            /// <summary>
            /// Evaluates if can convert to.
            /// </summary>
            /// <param name="destinationType">Type of the destination.</param>
            [DispId(7)]
            public Boolean CanConvertTo(Type destinationType)
            {
                // This overload takes no context and forwards the cast Type unchanged.
                return _DecimalConverter.CanConvertTo ((CNSystem.Type) destinationType);
            }
            /// <summary>
            /// Converts the given value to the type of this converter.
            /// </summary>
            /// <param name="value">The value being converter.</param>
            [DispId(8)]
            public Object ConvertFrom(Object value)
            {
                // The value is unwrapped first, so a ClrObject that holds a string is parsed as
                // that string and not as the wrapper object.
                return _DecimalConverter.ConvertFrom (ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Converts the given value to the type of this converter.
            /// </summary>
            [DispId(9)]
            public ClrObject ConvertFrom (ClrObject value)
            {
                // This is the same as DispId 8, but the returned value is wrapped for clients that
                // need a ClrObject.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertFrom (ClrUtils.UnwrapObject(value)));
            }
            /// <summary>
            /// Converts the given string to the type of this converter, using the invariant culture.
            /// </summary>
            /// <param name="text">The text.</param>
            [DispId(10)]
            public Object ConvertFromInvariantString(string text)
            {
                // The text is passed as it is, with no unwrapping, because strings cross the
                // boundary as plain values. Parsing uses the invariant culture whatever the
                // current thread culture is.
                return _DecimalConverter.ConvertFromInvariantString(text);
            }

                /// <summary>
                /// Converts the given string to the type of this converter, using the invariant culture.
                /// </summary>
                [DispId(11)]
                public ClrObject ConvertFromInvariantString_(string text)
            {
                // The trailing underscore keeps this method's name apart from the Object-returning
                // overload with the same parameters. Overloads that differ only in return type are
                // not allowed.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertFromInvariantString(text));
            }
            /// <summary>
            /// Converts the given string to the type of this converter, using the invariant culture.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="text">The text.</param>
            [DispId(12)]
            public Object ConvertFromInvariantString (ITypeDescriptorContext context, string text)
            {
                // Invariant-culture parsing with a context. The context is unwrapped, and the text
                // is forwarded unchanged.
                return _DecimalConverter.ConvertFromInvariantString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), text);
            }

                /// <summary>
                /// Converts the given string to the type of this converter, using the invariant culture.
                /// </summary>
                [DispId(13)]
                public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
            {
                // The underscore form of DispId 12 returns its result wrapped in a ClrObject.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertFromInvariantString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), text));
            }
            /// <summary>
            /// Converts from a string to the type of this converter.
            /// </summary>
            /// <param name="text">The text.</param>
            [DispId(14)]
            public Object ConvertFromString (string text)
            {
                // Parsing uses the current culture, so the same text can give different results,
                // or fail, depending on the thread culture.
                return _DecimalConverter.ConvertFromString(text);
            }
                /// <summary>
                /// Converts from a string to the type of this converter.
                /// </summary>
                [DispId(15)]
                public ClrObject ConvertFromString_ (string text)
            {
                // The underscore suffix keeps this name apart from DispId 14. The result is
                // wrapped.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertFromString(text));
            }
            /// <summary>
            /// Converts from a string to the type of this converter.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="text">The text.</param>
            [DispId(16)]
            public Object ConvertFromString (ITypeDescriptorContext context, string text)
            {
                // The current culture applies, as in DispId 14. The context is unwrapped before
                // the call.
                return _DecimalConverter.ConvertFromString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), text);
            }

                /// <summary>
                /// Converts from a string to the type of this converter.
                /// </summary>
                [DispId(17)]
                public ClrObject ConvertFromString_ (ITypeDescriptorContext context, string text)
            {
                // The wrapped-result form of DispId 16.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertFromString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), text));
            }
            /// <summary>
            /// Converts from a string to the type of this converter.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="culture">The <see cref="CultureInfo"/> object that specifies how values are formatted.</param>
            /// <param name="text">The text.</param>
            [DispId(18)]
            public Object ConvertFromString (ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
            {
                // The culture wrapper is cast explicitly to the framework CultureInfo before it is
                // used, so parsing follows that culture and not the thread culture.
                return _DecimalConverter.ConvertFromString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, text);
            }

                /// <summary>
                /// Converts from a string to the type of this converter.
                /// </summary>
                [DispId(19)]
                public ClrObject ConvertFromString_ (ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
            {
                // The wrapped-result form of DispId 18. The explicit culture cast happens here as
                // well.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertFromString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, text));
            }
            /// <summary>
            /// Converts the given value object to the specified type, using the arguments.
            /// </summary>
            /// <param name="value">The <see cref="Object"/> to convert.</param>
            /// <param name="destinationType">The <see cref="Type"/> to convert the <paramref name="value"/> parameter to.</param>
            [DispId(20)]
            public Object ConvertTo (Object value, Type destinationType)
            {
                // This overload has no context and no culture, so the wrapped converter uses its
                // defaults.
                return _DecimalConverter.ConvertTo (ClrUtils.UnwrapObject(value), (CNSystem.Type) destinationType);
            }

                /// <summary>
                /// Converts the given value object to the specified type, using the arguments.
                /// </summary>
                [DispId(21)]
                public ClrObject ConvertTo (ClrObject value, Type destinationType)
            {
                // The wrapped-result form of DispId 20.
                return ClrUtils.AsClrObject(_DecimalConverter.ConvertTo (ClrUtils.UnwrapObject(value), (CNSystem.Type) destinationType));
            }
            /// <summary>
            /// Converts the given value to a string using the invariant culture.
            /// </summary>
            /// <param name="value">The object to convert.</param>
            [DispId(22)]
            public string ConvertToInvariantString(Object value)
            {
                // Formatting uses the invariant culture, so the output does not depend on the
                // thread culture.
                return _DecimalConverter.ConvertToInvariantString (ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Converts the given value to a string using the invariant culture.
            /// </summary>
            /// <param name="value">The object to convert.</param>
            [DispId(23)]
            public string ConvertToInvariantString(ClrObject value)
            {
                // A ClrObject argument is unwrapped to its inner value before it is formatted, so
                // the output describes the held value and not the wrapper.
                return _DecimalConverter.ConvertToInvariantString (ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Converts the given value to a string using the invariant culture.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">The object to convert.</param>
            [DispId(24)]
            public string ConvertToInvariantString (ITypeDescriptorContext context, Object value)
            {
                // Invariant formatting with a context that has been unwrapped.
                return _DecimalConverter.ConvertToInvariantString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Converts the given value to a string using the invariant culture.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">The object to convert.</param>
            [DispId(25)]
            public string ConvertToInvariantString (ITypeDescriptorContext context, ClrObject value)
            {
                // Same as DispId 24, but for a ClrObject value.
                return _DecimalConverter.ConvertToInvariantString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Converts the given value object to a string representation.
            /// </summary>
            /// <param name="value">The <see cref="Object"/> to convert.</param>
            [DispId(26)]
            public string ConvertToString(Object value)
            {
                // Formatting uses the current culture, unlike the invariant overloads above.
                return _DecimalConverter.ConvertToString (ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Converts the given value object to a string representation.
            /// </summary>
            /// <param name="value">The <see cref="Object"/> to convert.</param>
            [DispId(27)]
            public string ConvertToString(ClrObject value)
            {
                // The ClrObject is unwrapped, then formatted in the current culture.
                return _DecimalConverter.ConvertToString (ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Converts the given value object to a string representation.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">The <see cref="Object"/> to convert.</param>
            [DispId(28)]
            public string ConvertToString (ITypeDescriptorContext context, Object value)
            {
                // Current-culture formatting with a context that has been unwrapped.
                return _DecimalConverter.ConvertToString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Converts the given value object to a string representation.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">The <see cref="Object"/> to convert.</param>
            [DispId(29)]
            public string ConvertToString (ITypeDescriptorContext context, ClrObject value)
            {
                // Same as DispId 28, but for a ClrObject value.
                return _DecimalConverter.ConvertToString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Converts the given value object to a string representation.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
            /// <param name="value">The <see cref="Object"/> to convert.</param>
            [DispId(30)]
            public string ConvertToString (ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
            {
                // The culture wrapper is cast to the framework CultureInfo, and that culture sets
                // the output format.
                return _DecimalConverter.ConvertToString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Converts the given value object to a string representation.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
            /// <param name="value">The <see cref="Object"/> to convert.</param>
            [DispId(31)]
            public string ConvertToString (ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
            {
                // Same as DispId 30, but for a ClrObject value.
                return _DecimalConverter.ConvertToString (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), (CNSystemGlobalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Creates an instance of the type that this <see cref="global::System.ComponentModel.TypeConverter"/> is associated with, using the specified context, given a set of property values
            /// for the object.
            /// </summary>
            /// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
            [DispId(32)]
            public Object CreateInstance (VallaRel.Collections.IDictionary propertyValues)
            {
                // The dictionary wrapper is unwrapped to the framework IDictionary before the
                // call.
                return _DecimalConverter.CreateInstance (ClrUtils.UnWrap<CNSystemCollections.IDictionary>(propertyValues));
            }

            /// <summary>
            /// Creates an instance of the type that this <see cref="global::System.ComponentModel.TypeConverter"/> is associated with, using the specified context, given a set of property values
            /// for the object.
            /// </summary>
            /// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
            [DispId(33)]
            public ClrObject CreateInstance_ (VallaRel.Collections.IDictionary propertyValues)
            {
                // The wrapped-result form of DispId 32.
                return ClrUtils.AsClrObject(_DecimalConverter.CreateInstance (ClrUtils.UnWrap<CNSystemCollections.IDictionary>(propertyValues)));
            }
            /// <summary>
            /// Creates an instance of the type that this <see cref="global::System.ComponentModel.TypeConverter"/> is associated with, using the specified context, given a set of property values
            /// for the object.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
            [DispId(34)]
            public Object CreateInstance (ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
            {
                // Both the context and the dictionary are unwrapped before they are forwarded.
                return _DecimalConverter.CreateInstance (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<CNSystemCollections.IDictionary>(propertyValues));
            }

            /// <summary>
            /// Creates an instance of the type that this <see cref="global::System.ComponentModel.TypeConverter"/> is associated with, using the specified context, given a set of property values
            /// for the object.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
            [DispId(35)]
            public ClrObject CreateInstance_ (ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
            {
                // The wrapped-result form of DispId 34.
                return ClrUtils.AsClrObject(_DecimalConverter.CreateInstance (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<CNSystemCollections.IDictionary>(propertyValues)));
            }
            /// <summary>
            /// Gets a value indicating whether changing a value on this object requires a call to
            /// <see cref="CreateInstance"/> to create a new value, using the specified context.
            /// </summary>
            [DispId(36)]
            public Boolean GetCreateInstanceSupported()
            {
                // The answer comes from the wrapped converter and is returned unchanged.
                return _DecimalConverter.GetCreateInstanceSupported ();
            }
            /// <summary>
            /// Gets a value indicating whether changing a value on this object requires a call to
            /// <see cref="CreateInstance"/> to create a new value, using the specified context.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            [DispId(37)]
            public Boolean GetCreateInstanceSupported(ITypeDescriptorContext context)
            {
                // The context is unwrapped, and the answer is forwarded.
                return _DecimalConverter.GetCreateInstanceSupported (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context));
            }
            /// <summary>
            /// Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
            /// </summary>
            /// <param name="value">An <see cref="Object"/> that specifies the type of array for which to get properties.</param>
            [DispId(38)]
            public PropertyDescriptorCollection GetProperties (Object value)
            {
                // The framework collection is converted to the library type through an explicit
                // cast. A null result from the converter is handled by that cast.
                return (PropertyDescriptorCollection) _DecimalConverter.GetProperties (ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
            /// </summary>
            /// <param name="value">An <see cref="Object"/> that specifies the type of array for which to get properties.</param>
            [DispId(39)]
            public PropertyDescriptorCollection GetProperties (ClrObject value)
            {
                // Same as DispId 38, but the value is unwrapped from a ClrObject.
                return (PropertyDescriptorCollection) _DecimalConverter.GetProperties (ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">An <see cref="Object"/> that specifies the type of array for which to get properties.</param>
            [DispId(40)]
            public PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, Object value)
            {
                // Both the context and the value are unwrapped before the call.
                return (PropertyDescriptorCollection) _DecimalConverter.GetProperties (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">An <see cref="Object"/> that specifies the type of array for which to get properties.</param>
            [DispId(41)]
            public PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, ClrObject value)
            {
                // Same as DispId 40, but for a ClrObject value.
                return (PropertyDescriptorCollection) _DecimalConverter.GetProperties (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">An <see cref="Object"/> that specifies the type of array for which to get properties.</param>
            [DispId(42)]
            public PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, Object value, AttributeArray attributes)
            {
                // The AttributeArray wrapper is cast to a framework Attribute array so that the
                // attribute filter reaches the converter in its native form.
                return (PropertyDescriptorCollection) _DecimalConverter.GetProperties (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (CNSystem.Attribute[]) attributes);
            }

            /// <summary>
            /// Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">An <see cref="Object"/> that specifies the type of array for which to get properties.</param>
            [DispId(43)]
            public PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
            {
                // Same as DispId 42, but for a ClrObject value.
                return (PropertyDescriptorCollection) _DecimalConverter.GetProperties (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (CNSystem.Attribute[]) attributes);
            }
            /// <summary>
            /// Gets a value indicating whether this object supports properties using the specified context.
            /// </summary>
            [DispId(44)]
            public Boolean GetPropertiesSupported()
            {
                // The result from the wrapped converter is forwarded unchanged.
                return _DecimalConverter.GetPropertiesSupported ();
            }
            /// <summary>
            /// Gets a value indicating whether this object supports properties using the specified context.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            [DispId(45)]
            public Boolean GetPropertiesSupported(ITypeDescriptorContext context)
            {
                // The context is unwrapped before the call.
                return _DecimalConverter.GetPropertiesSupported (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context));
            }

            /// <summary>
            /// Returns a collection of standard values valid for the given context.
            /// </summary>
            [DispId(46)]
            public VallaRel.Collections.ICollection GetStandardValues()
            {
                // The "as" cast gives null when the result is not a framework ICollection, and
                // that null is what gets wrapped. No cast exception is thrown here.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DecimalConverter.GetStandardValues () as CNSystemCollections.ICollection);
            }
            /// <summary>
            /// Returns a collection of standard values valid for the given context.
            /// </summary>
            [DispId(47)]
            public TypeConverter_StandardValuesCollection GetStandardValues (ITypeDescriptorContext context)
            {
                // This overload returns the library collection type through an explicit cast,
                // unlike DispId 46, which wraps the result through ICollection.
                return (TypeConverter_StandardValuesCollection) _DecimalConverter.GetStandardValues (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context));
            }

            /// <summary>
            /// Gets a value indicating whether the collection of standard values returned from
            /// <see cref="GetStandardValues()"/> is an exclusive list.
            /// </summary>
            [DispId(48)]
            public Boolean GetStandardValuesExclusive()
            {
                // The result is forwarded unchanged.
                return _DecimalConverter.GetStandardValuesExclusive ();
            }
            /// <summary>
            /// Gets a value indicating whether the collection of standard values returned from
            /// <see cref="GetStandardValues()"/> is an exclusive list.
            /// </summary>
            [DispId(49)]
            public Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // The context is unwrapped before the call.
                return _DecimalConverter.GetStandardValuesExclusive (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context));
            }
            /// <summary>
            /// Gets a value indicating whether this object supports a standard set of values that can be picked from a list using the specified context.
            /// </summary>
            [DispId(50)]
            public Boolean GetStandardValuesSupported()
            {
                // The result is forwarded unchanged.
                return _DecimalConverter.GetStandardValuesSupported ();
            }
            /// <summary>
            /// Gets a value indicating whether this object supports a standard set of values that can be picked from a list using the specified context.
            /// </summary>
            [DispId(51)]
            public Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                // The context is unwrapped before the call.
                return _DecimalConverter.GetStandardValuesSupported (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context));
            }
            /// <summary>
            /// Determines if the given value is a valid member of the standard values collection, using the specified context.
            /// </summary>
            /// <param name="value">The <see cref="Object"/> to validate.</param>
            [DispId(52)]
            public Boolean IsValid(Object value)
            {
                // The value is unwrapped so that validation checks the held value and not the
                // wrapper object.
                return _DecimalConverter.IsValid (ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Determines if the given value is a valid member of the standard values collection, using the specified context.
            /// </summary>
            /// <param name="value">The <see cref="Object"/> to validate.</param>
            [DispId(53)]
            public Boolean IsValid(ClrObject value)
            {
                // Same as DispId 52, but for a ClrObject value.
                return _DecimalConverter.IsValid (ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Determines if the given value is a valid member of the standard values collection, using the specified context.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">The <see cref="Object"/> to validate.</param>
            [DispId(54)]
            public Boolean IsValid (ITypeDescriptorContext context, Object value)
            {
                // Both the context and the value are unwrapped before validation.
                return _DecimalConverter.IsValid (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }

            /// <summary>
            /// Determines if the given value is a valid member of the standard values collection, using the specified context.
            /// </summary>
            /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
            /// <param name="value">The <see cref="Object"/> to validate.</param>
            [DispId(55)]
            public Boolean IsValid (ITypeDescriptorContext context, ClrObject value)
            {
                // Same as DispId 54, but for a ClrObject value.
                return _DecimalConverter.IsValid (ClrUtils.UnWrap<CNSystemComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
            /// <summary>
            /// Returns a <see cref="string"/> containing the name of this Type.
            /// </summary>
            [DispId(56)]
            public override string ToString()
            {
                // This returns the wrapped converter's text, not this wrapper's type name.
                return _DecimalConverter.ToString ();
            }
            /// <summary>
            /// Returns a value indicating whether this object is equal to a specified System.Object.
            /// </summary>
            /// <param name="obj">An <see cref="object"/> to compare to this instance.</param>
            [DispId(57)]
            public override Boolean Equals(Object obj)
            {
                // The argument is unwrapped first, so a wrapper compares equal to another wrapper,
                // or to a raw converter, around the same framework object.
                return _DecimalConverter.Equals (ClrUtils.UnwrapObject(obj));
            }

            /// <summary>
            /// Returns a value indicating whether this object is equal to a specified System.Object.
            /// </summary>
            /// <param name="obj">An <see cref="object"/> to compare to this instance.</param>
            [DispId(58)]
            public Boolean Equals(ClrObject obj)
            {
                // This overload serves COM clients that hold a ClrObject. The equality rule is the
                // same as in DispId 57.
                return _DecimalConverter.Equals (ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Returns a hash code for the current instance.
            /// </summary>
            [DispId(59)]
            public override int GetHashCode()
            {
                // The hash comes from the wrapped object, which keeps it consistent with Equals
                // above: wrappers over one instance hash alike.
                return _DecimalConverter.GetHashCode ();
            }
            /// <summary>
            /// Performs an implicit conversion from <see cref="global::System.ComponentModel.DecimalConverter"/> to <see cref="BaseNumberConverter"/>.
            /// </summary>
            /// <returns>
            /// The result of the conversion.
            /// </returns>
            [DispId(60)]
            public BaseNumberConverter AsBaseNumberConverter()
            {
                // This gives a base-class view of the same framework instance. No copy of the
                // converter is made.
                return ClrUtils.Wrap<BaseNumberConverter>(_DecimalConverter);
            }
            /// <summary>
            /// Gets the <see cref="Type"/> of the wrapped object.
            /// </summary>
            [DispId(61)]
            public new Type GetType()
            {
                // "new" hides Object.GetType, so clients see the wrapped framework type. The
                // wrapper's own type is available from GetWrappedType.
                return (Type) _DecimalConverter.GetType();
            }
            /// <summary>
            /// Gets the <see cref="Type"/> of this wrapper instance.
            /// </summary>
            [DispId(62)]
            public Type GetWrappedType()
            {
                // base.GetType returns this wrapper's type, which is the reverse of what the names
                // GetType and GetWrappedType suggest.
                return (Type) base.GetType();
            }
            /// <summary>
            /// Returns the wrapped object 
            /// Casting it to object type to wrapped object 
            /// </summary>
            [DispId(63)]
            public Object Unwrap()
            {
                // This returns the stored instance itself, the same object that the implicit
                // operator yields.
                return (Object) _DecimalConverter;
            }
            /// <summary>
            /// Gets a pointer to the current object
            /// </summary>
            [DispId(64)]
            public IntPtr AsPointer()
            {
                // The pointer is obtained for the wrapped framework object, not for this wrapper.
                return ClrUtils.AsPointer(_DecimalConverter);
            }
            /// <summary>
            /// Converts .NET type to Clr type        /// </summary>  
            /// <returns>
            /// The result of convertion is new ClrObject.
            /// </returns>
            [DispId(65)]
            public ClrObject AsClrObject()
            {
                // Each call makes a new ClrObject around the same instance.
                return ClrUtils.AsClrObject(_DecimalConverter);
            }
            }
        /// <summary>
        /// Indicates the default binding property for a component.
        /// </summary>
        public class DefaultBindingPropertyAttribute:IClrObject
            {
            /// <summary>
            /// Every member forwards to this attribute instance. The constructor from the framework
            /// object does not check for null.
            /// </summary>
            private CNSystemComponentModel.DefaultBindingPropertyAttribute
                               _DefaultBindingPropertyAttribute;

            /// <summary> Converter class for clr wrapping of .NET type    
            /// <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/>     
            /// </summary>     
            /// <param name="defaultBindingPropertyAttribute">Net type to be wrapped</param>
            /// <returns> Wrapped clr type </returns>
            public DefaultBindingPropertyAttribute (CNSystemComponentModel.DefaultBindingPropertyAttribute defaultBindingPropertyAttribute)
                {
                    // The instance is stored as it is, and wrappers built from the same attribute
                    // share it.
                    _DefaultBindingPropertyAttribute = defaultBindingPropertyAttribute;
                }

            /// <summary> Constructor for clr wrapping of .NET type    
            /// <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/>     
            /// </summary>     
            /// <returns> Wrapping clr type </returns>
            public DefaultBindingPropertyAttribute ()
                {
                    // The parameterless framework constructor is used here, giving an attribute
                    // with no property name set.
                    _DefaultBindingPropertyAttribute = new CNSystemComponentModel.DefaultBindingPropertyAttribute();
                }

            /// <summary> Constructor for clr wrapping of .NET type    
            /// <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/>     
            /// </summary>     
            /// <param name="name">Name of the property</param>
            /// <returns> Wrapping clr type </returns>
            public DefaultBindingPropertyAttribute (string name)
                {
                    // The name is passed through unchanged, and null is allowed to reach the
                    // framework constructor.
                    _DefaultBindingPropertyAttribute = new CNSystemComponentModel.DefaultBindingPropertyAttribute(name);
                }

            /// <summary> Constructor for clr wrapping of .NET type    
            /// <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/>     
            /// </summary>     
            /// <param name="attribute">Clr type to be unwrapped</param>
            /// <returns> Wrapping clr type </returns>
            public DefaultBindingPropertyAttribute (Attribute attribute)
             : this(ClrUtils.UnWrap<CNSystemComponentModel.DefaultBindingPropertyAttribute>(attribute))
                {
                }
            /// <summary> Converter class implicit converter from <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/> to <see cref="DefaultBindingPropertyAttribute"/> </summary>     
            /// <param name="defaultBindingPropertyAttribute">Object of type     
            /// <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/>.</param>
            /// <returns>Object of type <see cref="DefaultBindingPropertyAttribute"/>   /// <para>or null if the passed object is null.</para>   
            /// </returns>     
            public static implicit operator DefaultBindingPropertyAttribute(CNSystemComponentModel.DefaultBindingPropertyAttribute defaultBindingPropertyAttribute)
                {
                    // A null framework attribute maps to a null wrapper, never to a wrapper
                    // holding null.
                    if (defaultBindingPropertyAttribute != null)
                        return new DefaultBindingPropertyAttribute(defaultBindingPropertyAttribute);
                    // Returning null here keeps every member after this point free to assume that
                    // the field is set.
                    return null;
                }

                /// <summary> Converter class implicit converter from <see cref="DefaultBindingPropertyAttribute" /> to <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute" /> </summary>     
                /// <param name="defaultBindingPropertyAttribute">Object of type     
                /// <see cref="DefaultBindingPropertyAttribute"/>.</param>
                /// <returns>Object of type <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute" />   /// <para>or null if the passed object is null.</para>   
                /// </returns>     
                public static implicit operator CNSystemComponentModel.DefaultBindingPropertyAttribute(DefaultBindingPropertyAttribute defaultBindingPropertyAttribute)
                {
                    // This returns the stored instance itself, so round trips keep the same
                    // attribute object.
                    if (defaultBindingPropertyAttribute != null)
                        return defaultBindingPropertyAttribute._DefaultBindingPropertyAttribute;
                    // A null wrapper gives a null framework attribute.
                    return null;
                }

                /// <summary> Converter class implicit converter from <see cref="ClrObject"/> to <see cref="DefaultBindingPropertyAttribute"/> </summary>     
                /// <param name="rObject">Object of type<see cref="ClrObject"/>.</param>
                /// <returns>Object of type <see cref="DefaultBindingPropertyAttribute"/>   /// <para>or null if the passed object is null.</para>   
                /// </returns>     
                public static implicit operator DefaultBindingPropertyAttribute(ClrObject rObject)
                {
                    // The cast throws InvalidCastException if the ClrObject holds anything other
                    // than a DefaultBindingPropertyAttribute.
                    if (rObject != null)
                        return new DefaultBindingPropertyAttribute((CNSystemComponentModel.DefaultBindingPropertyAttribute)ClrUtils.UnwrapObject(rObject));
                    // Only a null ClrObject reference gives a null result here.
                    return null;
                }

                /// <summary> Converter class implicit converter from <see cref="DefaultBindingPropertyAttribute"/> to <see cref="ClrObject"/> </summary>     
                /// <param name="defaultBindingPropertyAttribute">Object of type <see cref="DefaultBindingPropertyAttribute"/>.</param>
                /// <returns>Object of type <see cref="ClrObject"/>   /// <para>or null if the passed object is null.</para>   
                /// </returns>     
                public static implicit operator ClrObject(DefaultBindingPropertyAttribute defaultBindingPropertyAttribute)
                {
                    // Each call makes a new ClrObject around the same attribute.
                    if (defaultBindingPropertyAttribute != null)
                        return ClrUtils.AsClrObject(defaultBindingPropertyAttribute._DefaultBindingPropertyAttribute);
                    // Null maps to null for COM clients.
                    return null;
                }
            /// <summary>Gets the name of the default binding property.</summary>
            /// <returns>The name of the default binding property.</returns>
            [DispId(0)]
            public string Name
            {
                get
                {
                    // This returns whatever name the wrapped attribute holds, which may be null if
                    // it was built without one.
                    return _DefaultBindingPropertyAttribute.Name;
                }
            }
            /// <summary>When implemented in a derived class, gets a unique identifier for this <see cref="Attribute"/>.</summary>
            /// <returns>An <see cref="Object"/> that is a unique identifier for the attribute.</returns>
            [DispId(1)]
            public Object TypeId
            {
                get
                {
                    // The identifier is returned unwrapped, as a plain Object.
                    return _DefaultBindingPropertyAttribute.TypeId;
                }
            }

            /// <summary>When implemented in a derived class, gets a unique identifier for this <see cref="Attribute"/>.</summary>
            /// <returns>An <see cref="Object"/> that is a unique identifier for the attribute.</returns>
            [DispId(2)]
            public ClrObject TypeId_
            {
                get
                {
                    // The wrapped form of TypeId, for clients that need a ClrObject.
                    return ClrUtils.AsClrObject(_DefaultBindingPropertyAttribute.TypeId);
                }
            }
            /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
            /// <param name="obj">An <see cref="Object"/> to compare with this instance of <see cref="DefaultBindingPropertyAttribute"/>.</param>
            [DispId(3)]
            public override Boolean Equals(Object obj)
            {
                // The argument is unwrapped, so comparing against a wrapper compares against the
                // attribute that the wrapper holds.
                return _DefaultBindingPropertyAttribute.Equals (ClrUtils.UnwrapObject(obj));
            }

            /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
            /// <param name="obj">An <see cref="Object"/> to compare with this instance of <see cref="DefaultBindingPropertyAttribute"/>.</param>
            [DispId(4)]
            public Boolean Equals(ClrObject obj)
            {
                // This overload serves COM clients that pass a ClrObject. The rule is the same as
                // in DispId 3.
                return _DefaultBindingPropertyAttribute.Equals (ClrUtils.UnwrapObject(obj));
            }
            /// <summary>Returns the hash code for this instance.</summary>
            [DispId(5)]
            public override int GetHashCode()
            {
                // The hash comes from the wrapped attribute, which keeps it consistent with
                // Equals.
                return _DefaultBindingPropertyAttribute.GetHashCode ();
            }
            /// <summary>When overridden in a derived class, returns whether the value of the given object is equal to the current instance.</summary>
            /// <param name="obj">An <see cref="Object"/> to compare with the current instance.</param>
            [DispId(6)]
            public Boolean Match(Object obj)
            {
                // The argument is unwrapped before matching, the same as in Equals.
                return _DefaultBindingPropertyAttribute.Match (ClrUtils.UnwrapObject(obj));
            }

            /// <summary>When overridden in a derived class, returns whether the value of the given object is equal to the current instance.</summary>
            /// <param name="obj">An <see cref="Object"/> to compare with the current instance.</param>
            [DispId(7)]
            public Boolean Match(ClrObject obj)
            {
                // Same as DispId 6, but for a ClrObject argument.
                return _DefaultBindingPropertyAttribute.Match (ClrUtils.UnwrapObject(obj));
            }
            /// <summary>Returns whether the value of this instance is the default value for the derived class.</summary>
            [DispId(8)]
            public Boolean IsDefaultAttribute()
            {
                // The wrapped attribute decides whether it equals the framework default.
                return _DefaultBindingPropertyAttribute.IsDefaultAttribute ();
            }
            /// <summary>Returns a <see cref="String"/> that represents the current <see cref="DefaultBindingPropertyAttribute"/>.</summary>
            [DispId(9)]
            public override string ToString()
            {
                // This returns the wrapped attribute's text, not this wrapper's type name.
                return _DefaultBindingPropertyAttribute.ToString ();
            }
            /// <summary>
            /// Performs an implicit conversion from <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/> to <see cref="Attribute"/>.
            /// </summary>
            /// <returns>
            /// The result of the conversion.
            /// </returns>
            [DispId(10)]
            public Attribute AsAttribute()
            {
                // This gives a base Attribute view of the same instance. No copy is made.
                return ClrUtils.Wrap<Attribute>(_DefaultBindingPropertyAttribute);
            }
            /// <summary>
            /// Performs an implicit conversion from <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute"/> to <see cref="VallaRel.Runtime.InteropServices._Attribute"/>.
            /// </summary>
            /// <returns>
            /// The result of the conversion.
            /// </returns>
            [DispId(11)]
            public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
            {
                // This gives the interop interface view of the same instance.
                return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DefaultBindingPropertyAttribute);
            }
            /// <summary>
            /// Gets the <see cref="Type"/> of the wrapped object.
            /// </summary>
            [DispId(12)]
            public new Type GetType()
            {
                // "new" hides Object.GetType, so clients see the framework attribute type.
                return (Type) _DefaultBindingPropertyAttribute.GetType();
            }
            /// <summary>
            /// Gets the <see cref="Type"/> of this wrapper instance.
            /// </summary>
            [DispId(13)]
            public Type GetWrappedType()
            {
                // base.GetType returns this wrapper's own type, even though the method is named
                // GetWrappedType.
                return (Type) base.GetType();
            }
            /// <summary>
            /// Returns the wrapped object 
            /// Casting it to object type to wrapped object 
            /// </summary>
            [DispId(14)]
            public Object Unwrap()
            {
                // This returns the stored framework attribute itself.
                return (Object) _DefaultBindingPropertyAttribute;
            }
            /// <summary>
            /// Gets a pointer to the current object
            /// </summary>
            [DispId(15)]
            public IntPtr AsPointer()
            {
                // The pointer is obtained for the wrapped attribute, not for this wrapper.
                return ClrUtils.AsPointer(_DefaultBindingPropertyAttribute);
            }
            /// <summary>
            /// Converts .NET type to Clr type        /// </summary>  
            /// <returns>
            /// The result of convertion is new ClrObject.
            /// </returns>
            [DispId(16)]
            public ClrObject AsClrObject()
            {
                // Each call makes a new ClrObject over the same attribute.
                return ClrUtils.AsClrObject(_DefaultBindingPropertyAttribute);
            }
            }
            /// <summary>
            /// COM clients cannot reach static members, so this instance class exposes the
            /// framework static Default through a property.
            /// </summary>
            public class DefaultBindingPropertyAttributeHelper
            {
                /// <summary>
                /// Gets the static value of <see cref="global::System.ComponentModel.DefaultBindingPropertyAttribute.Default" />
                /// </summary>
                [DispId(0)]
                public DefaultBindingPropertyAttribute Default_
                    {
                        get
                        {
                            // The implicit operator turns the shared static Default into a new
                            // wrapper on every read, so two reads give different wrappers that
                            // still compare equal through Equals.
                            return (DefaultBindingPropertyAttribute) CNSystemComponentModel.DefaultBindingPropertyAttribute.Default;
                        }
                    }
            }
        }
}
