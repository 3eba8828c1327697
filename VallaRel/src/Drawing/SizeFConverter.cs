/*
 * Exposes a System.Drawing.SizeFConverter to late-bound clients through one wrapper class whose
 * only state is the private converter field set by a constructor. Calls arrive with wrapper types
 * or handles, ClrUtils turns them into framework objects, the wrapped converter does the work, and
 * the result goes back either as a plain value or, in the handle-returning twin of an overload,
 * through AsClrObject. Most public names come in such pairs, one taking or returning object and
 * one taking or returning ClrObject. Implicit operators at the end move between this wrapper, the
 * framework converter and a handle, mapping null to null.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

#endregion

namespace VallaRel.Drawing
{
	/// <summary>
	/// Wraps a System.Drawing.SizeFConverter so COM and scripting clients can call it; every member
	/// forwards to the wrapped instance, unwrapping handle arguments on the way in.
	/// </summary>
	public class SizeFConverter : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Keeps the given instance as is, including null; a null here makes every later call fail
		/// when it reaches the wrapped field.
		/// </summary>
		public SizeFConverter(System.Drawing.SizeFConverter sizeFConverter)
		{
			// Only the reference is stored, so this wrapper and the caller share one converter,
			// and Unwrap later returns this same instance.
			this._SizeFConverter = sizeFConverter;
		}
		/// <summary>
		/// A client with no framework converter to pass gets a new one of its own here.
		/// </summary>
		public SizeFConverter()
		{
			// The new converter stays private to this wrapper until Unwrap, AsPointer, AsClrObject
			// or a conversion operator hands it out.
			this._SizeFConverter = new System.Drawing.SizeFConverter();
		}
		/// <summary>
		/// Unwraps a generic TypeConverter handle; the handle must hold a SizeFConverter for the
		/// unwrap to produce one.
		/// </summary>
		public SizeFConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
			: this(ClrUtils.UnWrap<System.Drawing.SizeFConverter>(typeconverter))
		{
		}

		#endregion
		#region Exported Methods
		#endregion
		#region Overrride methods

		/// <summary>
		/// DispId values are the dispatch identifiers late-bound clients call by, so renumbering or
		/// reordering them breaks callers already bound to them.
		/// </summary>
		[DispId(0)]
		public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
		{
			// Only the context needs unwrapping; sourceType is already a System.Type. For the
			// framework converter, typeof(string) gives true, since sizes are parsed from text.
			return this._SizeFConverter.CanConvertFrom(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				sourceType);
		}
		/// <summary>
		/// Context-aware counterpart of CanConvertFrom; asking about typeof(string) gives true
		/// because a SizeF can be written out as text.
		/// </summary>
		[DispId(1)]
		public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
		{
			return this._SizeFConverter.CanConvertTo(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				destinationType);
		}
		/// <summary>
		/// The object overload hands back whatever the converter produces; the ClrObject overload
		/// below wraps the same result as a handle for clients that cannot hold raw CLR values.
		/// </summary>
		[DispId(2)]
		public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
		{
			// The wrapper culture is converted to a framework CultureInfo before the call. With
			// the invariant culture the text "1.5, 2" becomes a SizeF of width 1.5 and height 2,
			// returned boxed as object.
			return this._SizeFConverter.ConvertFrom(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Same conversion as above, but the argument arrives as a generic handle and the result
		/// leaves as one.
		/// </summary>
		[DispId(3)]
		public VallaRel.ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
		{
			// AsClrObject runs only after the conversion returns, so a parse failure throws before
			// any handle is built.
			return this._SizeFConverter.ConvertFrom(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				ClrUtils.UnwrapObject(value)).AsClrObject();
		}
		[DispId(4)]
		public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
			// With the invariant culture, a SizeF of 1.5 by 2 and typeof(string) give "1.5, 2",
			// which ConvertFrom above reads back.
			return this._SizeFConverter.ConvertTo(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				ClrUtils.UnwrapObject(value),
				destinationType);
		}
		[DispId(5)]
		public VallaRel.ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value, System.Type destinationType)
		{
			// Same conversion as the object overload; only the result is wrapped into a handle.
			return this._SizeFConverter.ConvertTo(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				ClrUtils.UnwrapObject(value),
				destinationType).AsClrObject();
		}
		[DispId(6)]
		public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			// The framework converter builds the size from the dictionary's Width and Height
			// entries, which must be floats; Width 3 and Height 4 give a SizeF of 3 by 4.
			return this._SizeFConverter.CreateInstance(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		/// <summary>
		/// The trailing underscore separates this from the object-returning CreateInstance, since
		/// both take the same parameters and C# cannot overload on return type alone.
		/// </summary>
		[DispId(7)]
		public VallaRel.ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			// Same build as CreateInstance above, returned as a handle for clients that cannot
			// hold a raw SizeF.
			return this._SizeFConverter.CreateInstance(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)).AsClrObject();
		}
		[DispId(8)]
		public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			// Lets a client check that CreateInstance is usable before building the property
			// dictionary.
			return this._SizeFConverter.GetCreateInstanceSupported(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		/// <summary>
		/// The return leans on a conversion from the framework PropertyDescriptorCollection to the
		/// wrapper collection type.
		/// </summary>
		[DispId(9)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			// The attribute array wrapper is cast to System.Attribute[] before the call, so the
			// converter filters properties with real framework attributes.
			return this._SizeFConverter.GetProperties(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value),
				(System.Attribute[])attributes);
		}
		[DispId(10)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value, AttributeArray attributes)
		{
			// The handle value is unwrapped too, so the converter filters the properties of the
			// plain object it holds.
			return this._SizeFConverter.GetProperties(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value),
				(System.Attribute[])attributes);
		}
		[DispId(11)]
		public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			// Tells a client whether GetProperties gives a result worth enumerating for this
			// context.
			return this._SizeFConverter.GetPropertiesSupported(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(12)]
		public bool CanConvertFrom(System.Type sourceType)
		{
			// The framework fills in a null context itself, so this answers the same as the
			// context overload with no context.
			return this._SizeFConverter.CanConvertFrom(
				sourceType);
		}
		[DispId(13)]
		public bool CanConvertTo(System.Type destinationType)
		{
			// Context-free form of CanConvertTo; typeof(string) still gives true.
			return this._SizeFConverter.CanConvertTo(
				destinationType);
		}
		[DispId(14)]
		public object ConvertFrom(object value)
		{
			// No culture is passed, so the converter parses with the current culture: "10, 20"
			// works where the list separator is a comma, while a culture using ";" needs "10; 20".
			return this._SizeFConverter.ConvertFrom(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(15)]
		public VallaRel.ClrObject ConvertFrom(VallaRel.ClrObject value)
		{
			// Handle-returning twin of the current-culture ConvertFrom above.
			return this._SizeFConverter.ConvertFrom(
				ClrUtils.UnwrapObject(value)).AsClrObject();
		}
		[DispId(16)]
		public object ConvertFromInvariantString(string text)
		{
			// Parses with the invariant culture, so "1.5, 2" reads the same on every machine
			// whatever its regional settings.
			return this._SizeFConverter.ConvertFromInvariantString(
				text);
		}
		/// <summary>
		/// Same invariant-culture parse as the overload above, returned as a handle; the underscore
		/// name exists because the parameter lists match.
		/// </summary>
		[DispId(17)]
		public VallaRel.ClrObject ConvertFromInvariantString_(string text)
		{
			return this._SizeFConverter.ConvertFromInvariantString(
				text).AsClrObject();
		}
		[DispId(18)]
		public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			// The context is unwrapped, but the culture stays invariant, so text written by
			// ConvertToInvariantString reads back unchanged.
			return this._SizeFConverter.ConvertFromInvariantString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text);
		}
		[DispId(19)]
		public VallaRel.ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			// Handle-returning form of the context-aware invariant parse.
			return this._SizeFConverter.ConvertFromInvariantString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text).AsClrObject();
		}
		[DispId(20)]
		public object ConvertFromString(string text)
		{
			// Uses the current culture, so the same text can parse differently on machines with
			// other list or decimal separators.
			return this._SizeFConverter.ConvertFromString(
				text);
		}
		[DispId(21)]
		public VallaRel.ClrObject ConvertFromString_(string text)
		{
			// The underscore keeps this apart from ConvertFromString(string), whose parameter list
			// is identical.
			return this._SizeFConverter.ConvertFromString(
				text).AsClrObject();
		}
		[DispId(22)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			// Context plus current culture; use the overload with a culture argument to fix the
			// parse culture.
			return this._SizeFConverter.ConvertFromString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text);
		}
		[DispId(23)]
		public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			// Handle-returning form of the context-aware current-culture parse.
			return this._SizeFConverter.ConvertFromString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text).AsClrObject();
		}
		[DispId(24)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{
			// The culture given here decides the separators: with a German culture the size of 1.5
			// by 2 is written "1,5; 2".
			return this._SizeFConverter.ConvertFromString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				text);
		}
		[DispId(25)]
		public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{
			// Same culture-specific parse, returned as a handle.
			return this._SizeFConverter.ConvertFromString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				text).AsClrObject();
		}
		[DispId(26)]
		public object ConvertTo(object value, System.Type destinationType)
		{
			// Formats with the current culture; typeof(string) is the usual destination type.
			return this._SizeFConverter.ConvertTo(
				ClrUtils.UnwrapObject(value),
				destinationType);
		}
		[DispId(27)]
		public VallaRel.ClrObject ConvertTo(VallaRel.ClrObject value, System.Type destinationType)
		{
			// The handle value is unwrapped first, so a handle holding a SizeF formats just like
			// the raw SizeF.
			return this._SizeFConverter.ConvertTo(
				ClrUtils.UnwrapObject(value),
				destinationType).AsClrObject();
		}
		[DispId(28)]
		public string ConvertToInvariantString(object value)
		{
			// Gives the same text on every machine; a SizeF of 1.5 by 2 becomes "1.5, 2", which
			// ConvertFromInvariantString reads back.
			return this._SizeFConverter.ConvertToInvariantString(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(29)]
		public string ConvertToInvariantString(VallaRel.ClrObject value)
		{
			// Handle overload of the invariant formatter; the text result needs no wrapping.
			return this._SizeFConverter.ConvertToInvariantString(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(30)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			// The context is unwrapped but the output stays invariant-culture text.
			return this._SizeFConverter.ConvertToInvariantString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(31)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			// Handle form of the context-aware invariant formatter.
			return this._SizeFConverter.ConvertToInvariantString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(32)]
		public string ConvertToString(object value)
		{
			// Current-culture text, so the output can differ from machine to machine; use
			// ConvertToInvariantString for stored values.
			return this._SizeFConverter.ConvertToString(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(33)]
		public string ConvertToString(VallaRel.ClrObject value)
		{
			// Handle form of the current-culture formatter.
			return this._SizeFConverter.ConvertToString(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(34)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			// Context-aware current-culture formatting of a plain value.
			return this._SizeFConverter.ConvertToString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(35)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			// Context-aware current-culture formatting of a handle value.
			return this._SizeFConverter.ConvertToString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(36)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
		{
			// An explicit culture fixes the separators regardless of the machine setting.
			return this._SizeFConverter.ConvertToString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				ClrUtils.UnwrapObject(value));
		}
		[DispId(37)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
		{
			// Same as the overload above, for a value held in a handle.
			return this._SizeFConverter.ConvertToString(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				ClrUtils.UnwrapObject(value));
		}
		[DispId(38)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
		{
			// Context-free form of CreateInstance; the dictionary still needs float Width and
			// Height entries.
			return this._SizeFConverter.CreateInstance(
				ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		[DispId(39)]
		public VallaRel.ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
		{
			// Handle-returning twin of the context-free CreateInstance.
			return this._SizeFConverter.CreateInstance(
				ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)).AsClrObject();
		}
		[DispId(40)]
		public bool GetCreateInstanceSupported()
		{
			// Context-free check before calling CreateInstance.
			return this._SizeFConverter.GetCreateInstanceSupported();
		}
		[DispId(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
		{
			// The return leans on a conversion from the framework property collection to the
			// wrapper type.
			return this._SizeFConverter.GetProperties(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value)
		{
			// Same lookup for a value held in a handle.
			return this._SizeFConverter.GetProperties(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			// Adds the context but no attribute filter, unlike the overloads taking an attribute
			// array.
			return this._SizeFConverter.GetProperties(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(44)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			// Handle-value form of the context lookup without an attribute filter.
			return this._SizeFConverter.GetProperties(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(45)]
		public bool GetPropertiesSupported()
		{
			// Context-free check before calling GetProperties.
			return this._SizeFConverter.GetPropertiesSupported();
		}
		/// <summary>
		/// The context-free overload wraps the result as a generic collection handle, while the
		/// context overload below returns the converter's result through the
		/// StandardValuesCollection wrapper type.
		/// </summary>
		[DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			// Check GetStandardValuesSupported before relying on this collection.
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._SizeFConverter.GetStandardValues());
		}
		[DispId(47)]
		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			// The framework StandardValuesCollection reaches the client through a conversion to
			// the wrapper type.
			return this._SizeFConverter.GetStandardValues(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			// Tells whether only the standard values are allowed.
			return this._SizeFConverter.GetStandardValuesExclusive();
		}
		[DispId(49)]
		public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			// Context-aware form of the exclusivity check.
			return this._SizeFConverter.GetStandardValuesExclusive(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			// Tells whether GetStandardValues has values to offer.
			return this._SizeFConverter.GetStandardValuesSupported();
		}
		[DispId(51)]
		public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			// Context-aware form of the support check.
			return this._SizeFConverter.GetStandardValuesSupported(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(52)]
		public bool IsValid(object value)
		{
			// The framework tries an invariant-culture conversion and reports failure as false
			// instead of throwing, so "1.5, 2" gives true and "abc" gives false.
			return this._SizeFConverter.IsValid(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(53)]
		public bool IsValid(VallaRel.ClrObject value)
		{
			// Same test for a value held in a handle.
			return this._SizeFConverter.IsValid(
				ClrUtils.UnwrapObject(value));
		}
		[DispId(54)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			// Context-aware validity test; parse failures still come back as false.
			return this._SizeFConverter.IsValid(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(55)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			// Context-aware validity test for a handle value.
			return this._SizeFConverter.IsValid(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				ClrUtils.UnwrapObject(value));
		}
		[DispId(56)]
		public override string ToString()
		{
			// Gives the converter's own text, not a converted size; ConvertToString formats sizes.
			return this._SizeFConverter.ToString();
		}
		/// <summary>
		/// Equality compares the wrapped converter with the unwrapped argument, so a wrapper and
		/// the raw converter it holds compare equal in this direction.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return this._SizeFConverter.Equals(
				ClrUtils.UnwrapObject(obj));
		}
		[DispId(58)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			// Picked when the client passes a handle; it is unwrapped the same way as in the
			// object overload.
			return this._SizeFConverter.Equals(
				ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Hash code comes from the wrapped instance to stay consistent with Equals above.
		/// </summary>
		[DispId(59)]
		public override int GetHashCode()
		{
			return this._SizeFConverter.GetHashCode();
		}
		[DispId(60)]
		public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
		{
			// Exposes the same converter under the general TypeConverter wrapper; the constructor
			// taking a TypeConverter turns it back into this wrapper.
			return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(this._SizeFConverter);
		}
		/// <summary>
		/// Hides object.GetType so clients see the wrapped framework type rather than this wrapper.
		/// </summary>
		[DispId(61)]
		public new VallaRel.Type GetType()
		{
			// The framework System.Type reaches the client through a conversion to the wrapper
			// Type.
			return this._SizeFConverter.GetType();
		}
		/// <summary>
		/// base.GetType() here returns this wrapper's own type, the counterpart of GetType above.
		/// </summary>
		[DispId(62)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(63)]
		public object Unwrap()
		{
			// Returns the stored reference itself, so changes through it are seen by this wrapper.
			return this._SizeFConverter;
		}
		[DispId(64)]
		public VallaRel.IntPtr AsPointer()
		{
			// Handing out a pointer gives other code access to the same converter this wrapper
			// holds.
			return ClrUtils.AsPointer(this._SizeFConverter);
		}
		[DispId(65)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Builds a handle around the held converter rather than around this wrapper.
			return ClrUtils.AsClrObject(this._SizeFConverter);
		}
		#endregion
		#region Operators

		/// <summary>
		/// Null stays null in every conversion operator, so a missing value never turns into a
		/// wrapper around null.
		/// </summary>
		public static implicit operator SizeFConverter(System.Drawing.SizeFConverter sizeFConverter)
		{
			// Checking null here keeps the constructor from ever receiving null through an
			// implicit conversion.
			if (sizeFConverter != null)
			{
				// Each conversion makes a new wrapper, so two wrappers of one converter are not
				// the same reference.
				return new SizeFConverter(sizeFConverter);
			}
			return null;
		}
		public static implicit operator System.Drawing.SizeFConverter(SizeFConverter sizeFConverter)
		{
			if (sizeFConverter != null)
			{
				// Gives back the held converter, which is null only if the wrapper was built with
				// null.
				return sizeFConverter._SizeFConverter;
			}
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException if the handle holds something other than a
		/// SizeFConverter.
		/// </summary>
		public static implicit operator SizeFConverter(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				// The handle's content is unwrapped and cast before a new wrapper is made around
				// it.
				return new SizeFConverter((System.Drawing.SizeFConverter)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(SizeFConverter sizeFConverter)
		{
			if (sizeFConverter != null)
			{
				// The handle is built around the framework converter, not this wrapper.
				return ClrUtils.AsClrObject(sizeFConverter._SizeFConverter);
			}
			return null;
		}

		#endregion
		#region Data members

		/// <summary>
		/// The only state; it is assigned only in the constructors, and every forwarding method
		/// reads it.
		/// </summary>
		private System.Drawing.SizeFConverter _SizeFConverter;

		#endregion
	}
}
