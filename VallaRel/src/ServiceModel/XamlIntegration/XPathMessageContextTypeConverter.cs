/*
 * Wraps one framework XPathMessageContextTypeConverter so that callers working in VallaRel types
 * can use it through IClrObject. Each delegating member turns its VallaRel arguments back into
 * framework ones (contexts and dictionaries through ClrUtils.UnWrap<T>, values through
 * UnwrapObject, cultures, types and attributes through casts) and calls the matching method on the
 * single held instance. Depending on the overload, the result comes back raw or is wrapped again
 * through ClrUtils.AsClrObject or Wrap<T>. Implicit operators move between this wrapper, the
 * framework type and ClrObject, and map null to null both ways. The held converter is the only
 * state, and no call order is required after construction.
 */
namespace VallaRel
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;

	using VallaRel.ComponentModel;
	using VallaRel.Collections;
	using VallaRel.Globalization;

	namespace ServiceModel.XamlIntegration
	{
		/// <summary>
		/// Each public method from CanConvertFrom onward carries a DispId, numbered 0 through 65 in
		/// declaration order. This gives every overload, including those that share a name, its own
		/// dispatch identifier for COM late binding. Inserting a method in the middle would shift
		/// the numbers of all methods after it.
		/// </summary>
		public class XPathMessageContextTypeConverter : IClrObject
		{
			/// <summary>
			/// The wrapper's only state: the framework converter that the delegating members call
			/// into. Only the constructors set it, and nothing shown reassigns it afterwards.
			/// </summary>
			private System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter _XPathMessageContextTypeConverter;

			/// <summary>
			/// Stores the given converter as-is, without a null check. If null is passed, the
			/// wrapper is still created, but every later call that dereferences the field throws
			/// NullReferenceException.
			/// </summary>
			public XPathMessageContextTypeConverter
				(
					System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter xPathMessageContextTypeConverter
				)
			{
				_XPathMessageContextTypeConverter = xPathMessageContextTypeConverter;
			}
			/// <summary>
			/// Creates a fresh framework converter, so this wrapper is the first holder of that
			/// instance.
			/// </summary>
			public XPathMessageContextTypeConverter() 
			{
				_XPathMessageContextTypeConverter = new System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter();
			}
			/// <summary>
			/// The this(...) chain runs ClrUtils.UnWrap&lt;T&gt; on the VallaRel TypeConverter
			/// before the storing constructor runs. Whatever UnWrap returns, including null,
			/// becomes the held converter.
			/// </summary>
			public XPathMessageContextTypeConverter 
				(
					VallaRel.ComponentModel.TypeConverter typeconverter

				)
				:this
					(
						VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter>(typeconverter)
					)
			{}
			/// <summary>
			/// Null maps to null. Any other value gets a new wrapper on each conversion, so
			/// converting the same framework converter twice gives two distinct wrapper objects.
			/// The == operator, which is not overloaded here, compares them by reference and finds
			/// them different, while Equals compares the held converters.
			/// </summary>
			public static implicit operator XPathMessageContextTypeConverter(System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter xPathMessageContextTypeConverter)
			{
				return (XPathMessageContextTypeConverter) (xPathMessageContextTypeConverter == null ? null 
					:  
					 new XPathMessageContextTypeConverter ( xPathMessageContextTypeConverter )
					)
					;
			}
			/// <summary>
			/// Returns the held instance itself, not a copy. A round trip from wrapper to framework
			/// type and back yields a new wrapper around the same converter.
			/// </summary>
			public static implicit operator System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter (XPathMessageContextTypeConverter xPathMessageContextTypeConverter)
			{
				return (xPathMessageContextTypeConverter
							==
						null ? null 
					:  
					xPathMessageContextTypeConverter.
							_XPathMessageContextTypeConverter
					)
					;
			}
			/// <summary>
			/// A null ClrObject yields null. Otherwise the unwrapped object is cast to the
			/// framework converter type, so a ClrObject holding anything else makes the cast throw
			/// InvalidCastException before any wrapper is built.
			/// </summary>
			public static implicit operator XPathMessageContextTypeConverter(ClrObject rObject)
			{
				return (XPathMessageContextTypeConverter) (rObject==null ? null 
					:  
					 new XPathMessageContextTypeConverter 
						((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject))

					);
			}

			/// <summary>
			/// Wraps the held framework converter, not this wrapper object, in a ClrObject.
			/// Converting back through the operator above therefore gives a new wrapper around the
			/// same converter.
			/// </summary>
			public static implicit operator ClrObject(XPathMessageContextTypeConverter xPathMessageContextTypeConverter)
			{
				return  xPathMessageContextTypeConverter==null ? null : VallaRel.Common.ClrUtils.AsClrObject(xPathMessageContextTypeConverter._XPathMessageContextTypeConverter );
			}
			/// <summary>
			/// The context is converted to System.ComponentModel.ITypeDescriptorContext through
			/// UnWrap&lt;T&gt;. The source type is already a System.Type and passes through
			/// unchanged.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,System.Type sourceType)
			{
				// The cast on the field matches its declared type, so the call goes straight to
				// the framework converter's CanConvertFrom.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type)sourceType);
			}
			[System.Runtime.InteropServices.DispId(1)]
			public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,System.Type destinationType)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type)destinationType);
			}
			[System.Runtime.InteropServices.DispId(2)]
			public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value)
			{
				// The culture is converted to System.Globalization.CultureInfo with an explicit
				// cast. That only works if the VallaRel culture type defines such a conversion.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			/// <summary>
			/// Makes the same framework call as the object overload with DispId 2, but wraps the
			/// result with AsClrObject. Overload resolution picks this version when the value
			/// argument is statically a ClrObject.
			/// </summary>
			[System.Runtime.InteropServices.DispId(3)]
			public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value)) as System.Object);
			}
			/// <summary>
			/// The value goes through UnwrapObject, and destinationType is handed over unchanged.
			/// The framework converter decides what to produce.
			/// </summary>
			[System.Runtime.InteropServices.DispId(4)]
			public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value,System.Type destinationType)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value),(System.Type)destinationType);
			}
			[System.Runtime.InteropServices.DispId(5)]
			public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value,System.Type destinationType)
			{
				// Same call as DispId 4, with the result wrapped into a ClrObject instead of being
				// returned raw.
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value),(System.Type)destinationType) as System.Object);
			}
			/// <summary>
			/// The overloads without a context call the framework's context-less versions directly.
			/// No UnWrap step takes place, since only a System.Type is passed.
			/// </summary>
			[System.Runtime.InteropServices.DispId(6)]
			public bool CanConvertFrom(System.Type sourceType)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).CanConvertFrom((System.Type)sourceType);
			}
			[System.Runtime.InteropServices.DispId(7)]
			public bool CanConvertTo(System.Type destinationType)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).CanConvertTo((System.Type)destinationType);
			}
			[System.Runtime.InteropServices.DispId(8)]
			public object ConvertFrom(object value)
			{
				// Every object- or ClrObject-typed value argument in this class goes through
				// UnwrapObject before reaching the framework converter. A VallaRel-side object
				// therefore arrives in framework form.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(9)]
			public ClrObject ConvertFrom(ClrObject value)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)) as System.Object);
			}
			[System.Runtime.InteropServices.DispId(10)]
			public object ConvertFromInvariantString(string text)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromInvariantString(text);
			}
			/// <summary>
			/// The trailing underscore is needed because this method has the same parameters as the
			/// object-returning ConvertFromInvariantString. C# cannot overload on return type
			/// alone. The same applies to ConvertFromString_ and CreateInstance_.
			/// </summary>
			[System.Runtime.InteropServices.DispId(11)]
			public ClrObject ConvertFromInvariantString_(string text)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromInvariantString(text) as System.Object);
			}
			[System.Runtime.InteropServices.DispId(12)]
			public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text)
			{
				// Only the context is unwrapped. The text string goes to the framework converter
				// unchanged.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
			}
			[System.Runtime.InteropServices.DispId(13)]
			public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text) as System.Object);
			}
			[System.Runtime.InteropServices.DispId(14)]
			public object ConvertFromString(string text)
			{
				// The text is passed as given, with no unwrapping, because strings need no
				// conversion between the two sides.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromString(text);
			}
			[System.Runtime.InteropServices.DispId(15)]
			public ClrObject ConvertFromString_(string text)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromString(text) as System.Object);
			}
			[System.Runtime.InteropServices.DispId(16)]
			public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
			}
			/// <summary>
			/// Same call as DispId 16, with the result wrapped into a ClrObject.
			/// </summary>
			[System.Runtime.InteropServices.DispId(17)]
			public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text) as System.Object);
			}
			/// <summary>
			/// The culture goes through the same explicit cast to System.Globalization.CultureInfo
			/// as in ConvertFrom. The context goes through UnWrap&lt;T&gt;.
			/// </summary>
			[System.Runtime.InteropServices.DispId(18)]
			public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text);
			}
			[System.Runtime.InteropServices.DispId(19)]
			public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text) as System.Object);
			}
			[System.Runtime.InteropServices.DispId(20)]
			public object ConvertTo(object value,System.Type destinationType)
			{
				// For the context-less ConvertTo, the value is unwrapped and destinationType is
				// passed unchanged, matching the framework overload with two parameters.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value),(System.Type)destinationType);
			}
			[System.Runtime.InteropServices.DispId(21)]
			public ClrObject ConvertTo(ClrObject value,System.Type destinationType)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value),(System.Type)destinationType) as System.Object);
			}
			/// <summary>
			/// The string-returning conversions never rewrap their result. The object and ClrObject
			/// overloads differ only in the parameter type that overload resolution matches, and
			/// both unwrap the value the same way.
			/// </summary>
			[System.Runtime.InteropServices.DispId(22)]
			public string ConvertToInvariantString(object value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(23)]
			public string ConvertToInvariantString(ClrObject value)
			{
				// With a ClrObject argument this overload is chosen over the object one. The call
				// made is identical.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(24)]
			public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(25)]
			public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(26)]
			public string ConvertToString(object value)
			{
				// Returns the framework converter's string directly. A null or otherwise unusual
				// result reaches the caller exactly as produced.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(27)]
			public string ConvertToString(ClrObject value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(28)]
			public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(29)]
			public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(30)]
			public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value)
			{
				// Combines all three argument conversions: UnWrap<T> for the context, a cast for
				// the culture and UnwrapObject for the value.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(31)]
			public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(32)]
			public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
			{
				// The VallaRel dictionary is turned into System.Collections.IDictionary through
				// UnWrap<T> before the framework converter builds an instance from it.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
			}
			[System.Runtime.InteropServices.DispId(33)]
			public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
			{
				// Same framework call as DispId 32, with the created instance wrapped through
				// AsClrObject.
				return VallaRel.Common.ClrUtils. AsClrObject
						(
							((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)
								_XPathMessageContextTypeConverter
							).CreateInstance
								(
									VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>
										(propertyValues)
								)
						);
			}
			[System.Runtime.InteropServices.DispId(34)]
			public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues)
			{
				// Both the context and the property dictionary go through UnWrap<T>, each to its
				// own framework interface type.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
			}
			[System.Runtime.InteropServices.DispId(35)]
			public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)) as System.Object);
			}
			[System.Runtime.InteropServices.DispId(36)]
			public bool GetCreateInstanceSupported()
			{
				// These Supported queries return the framework converter's bool unchanged. The
				// context variants only add the UnWrap step.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetCreateInstanceSupported();
			}
			[System.Runtime.InteropServices.DispId(37)]
			public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}
			/// <summary>
			/// The returned collection is converted to the VallaRel type with an explicit cast, and
			/// a null result passes through that cast. The same holds for the GetProperties
			/// overloads below.
			/// </summary>
			[System.Runtime.InteropServices.DispId(38)]
			public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
			{
				return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(39)]
			public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
			{
				return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(40)]
			public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value)
			{
				return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(41)]
			public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value)
			{
				return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(42)]
			public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value,AttributeArray attributes)
			{
				// The attribute argument is converted to System.Attribute[] with an explicit cast
				// before being passed along with the unwrapped context and value.
				return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
			}
			[System.Runtime.InteropServices.DispId(43)]
			public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value,AttributeArray attributes)
			{
				return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
			}
			[System.Runtime.InteropServices.DispId(44)]
			public bool GetPropertiesSupported()
			{
				// Returns the framework converter's answer as-is. Whether GetProperties yields
				// anything useful depends on that converter.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetPropertiesSupported();
			}
			[System.Runtime.InteropServices.DispId(45)]
			public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}
			[System.Runtime.InteropServices.DispId(46)]
			public VallaRel.Collections.ICollection GetStandardValues()
			{
				// The context-less overload converts its result with ClrUtils.Wrap<T> into a
				// VallaRel ICollection. The context overload below converts its result with an
				// explicit cast instead.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetStandardValues() as System.Object);
			}
			[System.Runtime.InteropServices.DispId(47)]
			public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
			{
				// The framework result is cast to VallaRel's
				// TypeConverter_StandardValuesCollection rather than passed through Wrap<T>.
				return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}
			[System.Runtime.InteropServices.DispId(48)]
			public bool GetStandardValuesExclusive()
			{
				// GetStandardValuesExclusive and GetStandardValuesSupported, with or without
				// context, return the framework converter's bool unchanged.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetStandardValuesExclusive();
			}
			[System.Runtime.InteropServices.DispId(49)]
			public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}
			[System.Runtime.InteropServices.DispId(50)]
			public bool GetStandardValuesSupported()
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetStandardValuesSupported();
			}
			[System.Runtime.InteropServices.DispId(51)]
			public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
			}
			[System.Runtime.InteropServices.DispId(52)]
			public bool IsValid(object value)
			{
				// The value is unwrapped before validation, so the framework converter checks the
				// underlying object rather than any VallaRel wrapper around it.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(53)]
			public bool IsValid(ClrObject value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(54)]
			public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,object value)
			{
				// Context and value are unwrapped separately, then passed to the framework's
				// two-argument IsValid.
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(55)]
			public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value)
			{
				return ((System.ServiceModel.XamlIntegration.XPathMessageContextTypeConverter)_XPathMessageContextTypeConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
			}
			[System.Runtime.InteropServices.DispId(56)]
			public override string ToString()
			{
				// The cast to object selects the virtual object.ToString. Dispatch still reaches
				// the framework converter's own override, so the text is the held converter's and
				// never this wrapper's.
				return ((object)_XPathMessageContextTypeConverter).ToString();
			}
			[System.Runtime.InteropServices.DispId(57)]
			public override bool Equals(object obj)
			{
				// The argument is unwrapped and compared through the held converter's Equals. Two
				// distinct wrappers around the same converter are therefore equal under this
				// method.
				return ((object)_XPathMessageContextTypeConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			[System.Runtime.InteropServices.DispId(58)]
			public bool Equals(ClrObject obj)
			{
				// Equals(ClrObject) runs the same comparison as Equals(object) for arguments whose
				// static type is ClrObject.
				return ((object)_XPathMessageContextTypeConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			[System.Runtime.InteropServices.DispId(59)]
			public override int GetHashCode()
			{
				// Uses the held converter's hash so that the hash stays consistent with Equals,
				// which also compares the held converters.
				return ((object)_XPathMessageContextTypeConverter).GetHashCode();
			}
			[System.Runtime.InteropServices.DispId(60)]
			public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
			{
				// Gives a VallaRel TypeConverter view of the held converter through Wrap<T>. The
				// constructor taking a VallaRel TypeConverter is the reverse path, passing it
				// through UnWrap<T>.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_XPathMessageContextTypeConverter);
			}
			[System.Runtime.InteropServices.DispId(61)]
			public Type GetType()
			{
				// This declaration hides object.GetType and returns the held converter's runtime
				// type. A call made through an object-typed reference still reaches object.GetType
				// and returns the wrapper's type.
				return (Type)((object)_XPathMessageContextTypeConverter).GetType();
			}
			[System.Runtime.InteropServices.DispId(62)]
			public Type GetWrappedType()
			{
				// base.GetType is object.GetType, so this returns the runtime type of this wrapper
				// instance, not of the held converter.
				return (Type)base.GetType();
			}
			[System.Runtime.InteropServices.DispId(63)]
			public object Unwrap()
			{
				// Returns the same reference the wrapper holds, so changes made through it are
				// seen by later calls on this wrapper.
				return this._XPathMessageContextTypeConverter;
			}
			[System.Runtime.InteropServices.DispId(64)]
			public IntPtr AsPointer()
			{
				// Delegates to ClrUtils.AsPointer with the held converter, not with this wrapper.
				return VallaRel.Common.ClrUtils.AsPointer(this._XPathMessageContextTypeConverter);
			}
			[System.Runtime.InteropServices.DispId(65)]
			public ClrObject AsClrObject()
			{
				// Does the same as the implicit conversion to ClrObject, but needs no null check
				// because it is called on an existing wrapper.
				return VallaRel.Common.ClrUtils.AsClrObject(this._XPathMessageContextTypeConverter);
			}
		}
	}
}
