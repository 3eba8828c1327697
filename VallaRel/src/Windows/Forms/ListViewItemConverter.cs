/*
 * Wraps a System.Windows.Forms.ListViewItemConverter so that callers using this library's own
 * types through a dispatch interface can reach the converter's operations. Each public method
 * unwraps its arguments, using casts for Type and CultureInfo and ClrUtils helpers for contexts,
 * dictionaries and objects. It then forwards the call to the single wrapped instance held in the
 * private field, and returns either the raw result or the result wrapped as a ClrObject. Implicit
 * operators let the wrapper, the raw converter and a ClrObject stand in for one another, and each
 * maps null to null.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

using RObject = VallaRel.ClrObject;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// The type implements IClrObject through the members in the last region, and the DispId values
	/// on its members fix their dispatch identifiers, numbered in declaration order from zero.
	/// </summary>
	public class ListViewItemConverter : IClrObject
	{
		/// <summary>
		/// The single wrapped converter; only the constructors assign it, and every other member
		/// reads it.
		/// </summary>
		private System.Windows.Forms.ListViewItemConverter _ListViewItemConverter;

		/// <summary>
		/// Keeps the given converter itself, so the wrapper and any other holder of that converter
		/// share one instance.
		/// </summary>
		public ListViewItemConverter(System.Windows.Forms.ListViewItemConverter listViewItemConverter)
		{
			_ListViewItemConverter = listViewItemConverter;
		}

		/// <summary>
		/// Creates a new framework converter to wrap, for callers that do not supply one.
		/// </summary>
		public ListViewItemConverter()
		{
			_ListViewItemConverter = new System.Windows.Forms.ListViewItemConverter();
		}

		/// <summary>
		/// Accepts the library's ExpandableObjectConverter wrapper and recovers the underlying
		/// ListViewItemConverter through ClrUtils.UnWrap before chaining to the wrapping
		/// constructor. It works in the opposite direction from AsExpandableObjectConverter.
		/// </summary>
		public ListViewItemConverter(VallaRel.ComponentModel.ExpandableObjectConverter expandableobjectconverter) : this(ClrUtils.UnWrap<System.Windows.Forms.ListViewItemConverter>(expandableobjectconverter))
		{
		}

		/// <summary>
		/// Null maps to null rather than to a wrapper around nothing, so a missing converter is
		/// still seen as null on the wrapper side.
		/// </summary>
		public static implicit operator ListViewItemConverter(System.Windows.Forms.ListViewItemConverter listViewItemConverter)
		{
			if(listViewItemConverter != null)
			{
				return new ListViewItemConverter(listViewItemConverter);
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the stored reference rather than a new object, so changes made through either
		/// side are visible to both.
		/// </summary>
		public static implicit operator System.Windows.Forms.ListViewItemConverter(ListViewItemConverter listViewItemConverter)
		{
			if(listViewItemConverter != null)
			{
				return listViewItemConverter._ListViewItemConverter;
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// The unwrapped object is cast to ListViewItemConverter, so a ClrObject holding any other
		/// type makes this conversion throw InvalidCastException; a null ClrObject yields null.
		/// </summary>
		public static implicit operator ListViewItemConverter(RObject rObject)
		{
			if(rObject != null)
			{
				return new ListViewItemConverter((System.Windows.Forms.ListViewItemConverter)ClrUtils.UnwrapObject(rObject));
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// Wraps the inner converter rather than this wrapper, so the resulting ClrObject refers to
		/// the framework instance directly.
		/// </summary>
		public static implicit operator RObject(ListViewItemConverter listViewItemConverter)
		{
			if(listViewItemConverter != null)
			{
				return ClrUtils.AsClrObject(listViewItemConverter._ListViewItemConverter);
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// Type, CultureInfo and ITypeDescriptorContext here are this library's wrapper types, and
		/// each is turned into its System counterpart before the call is forwarded.
		/// </summary>
		[DispId(0)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return _ListViewItemConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
		}

		[DispId(1)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return _ListViewItemConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}

		/// <summary>
		/// Makes the same call as the overload above, but the value arrives as a ClrObject and the
		/// result goes back through ClrUtils.AsClrObject, so callers receive a wrapped object
		/// instead of a raw one.
		/// </summary>
		[DispId(2)]
		public RObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, RObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}

		/// <summary>
		/// The framework returns a System.ComponentModel.PropertyDescriptorCollection, and the
		/// explicit cast turns it into the library's collection type. The AttributeArray is cast to
		/// System.Attribute[] in the same way.
		/// </summary>
		[DispId(3)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ListViewItemConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}

		[DispId(4)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, RObject value, AttributeArray attributes)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ListViewItemConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}

		[DispId(5)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _ListViewItemConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		#region Shadows
		/// <summary>
		/// Members in this region mirror the base TypeConverter overloads. Where two overloads
		/// differ only in taking object or ClrObject, both forward the same way after
		/// ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(6)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _ListViewItemConverter.CanConvertFrom((System.Type)sourceType);
		}

		[DispId(7)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return _ListViewItemConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
		}

		[DispId(8)]
		public bool CanConvertTo(Type destinationType)
		{
			return _ListViewItemConverter.CanConvertTo((System.Type)destinationType);
		}

		/// <summary>
		/// Uses the framework overload that takes no context or culture, so the framework's own
		/// defaults for those apply.
		/// </summary>
		[DispId(9)]
		public object ConvertFrom(object value)
		{
			return _ListViewItemConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}

		[DispId(10)]
		public RObject ConvertFrom(RObject value)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}

		[DispId(11)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _ListViewItemConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}

		[DispId(12)]
		public RObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, RObject value)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
		}

		/// <summary>
		/// Parses the text with the invariant culture and returns the framework's raw result.
		/// </summary>
		[DispId(13)]
		public object ConvertFromInvariantString(string text)
		{
			return _ListViewItemConverter.ConvertFromInvariantString(text);
		}

		/// <summary>
		/// The trailing underscore separates this method from the object-returning overload,
		/// because C# cannot overload on return type alone. The body makes the same call and wraps
		/// its result as a ClrObject.
		/// </summary>
		[DispId(14)]
		public RObject ConvertFromInvariantString_(string text)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertFromInvariantString(text));
		}

		[DispId(15)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			return _ListViewItemConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}

		[DispId(16)]
		public RObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		[DispId(17)]
		public object ConvertFromString(string text)
		{
			return _ListViewItemConverter.ConvertFromString(text);
		}

		[DispId(18)]
		public RObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertFromString(text));
		}

		[DispId(19)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _ListViewItemConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}

		[DispId(20)]
		public RObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		/// <summary>
		/// The culture is cast to System.Globalization.CultureInfo, so parsing follows that culture
		/// rather than the invariant one used by ConvertFromInvariantString.
		/// </summary>
		[DispId(21)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return _ListViewItemConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
		}

		[DispId(22)]
		public RObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
		}

		[DispId(23)]
		public object ConvertTo(object value, Type destinationType)
		{
			return _ListViewItemConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}

		[DispId(24)]
		public RObject ConvertTo(RObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}

		/// <summary>
		/// ConvertToInvariantString and ConvertToString return plain strings, so unlike the
		/// ConvertFrom family they need no ClrObject-returning twin. Only the value parameter comes
		/// in two forms.
		/// </summary>
		[DispId(25)]
		public string ConvertToInvariantString(object value)
		{
			return _ListViewItemConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}

		[DispId(26)]
		public string ConvertToInvariantString(RObject value)
		{
			return _ListViewItemConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}

		[DispId(27)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _ListViewItemConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(28)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, RObject value)
		{
			return _ListViewItemConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(29)]
		public string ConvertToString(object value)
		{
			return _ListViewItemConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}

		[DispId(30)]
		public string ConvertToString(RObject value)
		{
			return _ListViewItemConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}

		[DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _ListViewItemConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(32)]
		public string ConvertToString(ITypeDescriptorContext context, RObject value)
		{
			return _ListViewItemConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(33)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _ListViewItemConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}

		[DispId(34)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, RObject value)
		{
			return _ListViewItemConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The IDictionary parameter is the library's own collection interface. It is unwrapped to
		/// System.Collections.IDictionary before the framework builds the instance from those
		/// property values.
		/// </summary>
		[DispId(35)]
		public object CreateInstance(IDictionary propertyValues)
		{
			return _ListViewItemConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		[DispId(36)]
		public RObject CreateInstance_(IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		[DispId(37)]
		public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return _ListViewItemConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		[DispId(38)]
		public RObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		[DispId(39)]
		public bool GetCreateInstanceSupported()
		{
			return _ListViewItemConverter.GetCreateInstanceSupported();
		}

		[DispId(40)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _ListViewItemConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ListViewItemConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[DispId(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(RObject value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ListViewItemConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[DispId(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ListViewItemConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(44)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, RObject value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ListViewItemConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(45)]
		public bool GetPropertiesSupported()
		{
			return _ListViewItemConverter.GetPropertiesSupported();
		}

		/// <summary>
		/// This overload wraps its result through ClrUtils.Wrap as the library's ICollection
		/// interface. The context overload below instead casts its result to a
		/// StandardValuesCollection wrapper.
		/// </summary>
		[DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ListViewItemConverter.GetStandardValues());
		}

		[DispId(47)]
		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_ListViewItemConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return _ListViewItemConverter.GetStandardValuesExclusive();
		}

		[DispId(49)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _ListViewItemConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return _ListViewItemConverter.GetStandardValuesSupported();
		}

		[DispId(51)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _ListViewItemConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Forwards the validity check to the framework after unwrapping the value; the ClrObject
		/// overload below differs only in its parameter type.
		/// </summary>
		[DispId(52)]
		public bool IsValid(object value)
		{
			return _ListViewItemConverter.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(53)]
		public bool IsValid(RObject value)
		{
			return _ListViewItemConverter.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _ListViewItemConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, RObject value)
		{
			return _ListViewItemConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		#endregion

		#region Object
		/// <summary>
		/// ToString, Equals and GetHashCode all defer to the wrapped converter, which keeps hashing
		/// consistent with the forwarded equality.
		/// </summary>
		[DispId(56)]
		public override string ToString()
		{
			return _ListViewItemConverter.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the comparison, so the wrapped
		/// converter's Equals decides equality against the unwrapped value.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return _ListViewItemConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(58)]
		public bool Equals(RObject obj)
		{
			return _ListViewItemConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(59)]
		public override int GetHashCode()
		{
			return _ListViewItemConverter.GetHashCode();
		}
		#endregion

		#region IConvertToClrObject
		/// <summary>
		/// Wraps the same inner instance as the library's ExpandableObjectConverter type, so no new
		/// converter is created; the constructor that takes that type converts back.
		/// </summary>
		[DispId(60)]
		public VallaRel.ComponentModel.ExpandableObjectConverter AsExpandableObjectConverter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.ExpandableObjectConverter>(_ListViewItemConverter);
		}
		#endregion

		#region IClrObject
		/// <summary>
		/// Hides object.GetType with new, so callers get the wrapped converter's runtime type as
		/// the library's Type rather than the wrapper's type.
		/// </summary>
		[DispId(61)]
		public new Type GetType()
		{
			return (Type)_ListViewItemConverter.GetType();
		}

		/// <summary>
		/// Uses base.GetType to report the wrapper class itself, the counterpart of GetType above,
		/// which reports the inner converter's type.
		/// </summary>
		[DispId(62)]
		public VallaRel.Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the framework converter held in the field, the same object that the implicit
		/// conversion to that type yields.
		/// </summary>
		[DispId(63)]
		public object Unwrap()
		{
			return _ListViewItemConverter;
		}

		/// <summary>
		/// Passes the inner converter to ClrUtils.AsPointer, not the wrapper.
		/// </summary>
		[DispId(64)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ListViewItemConverter);
		}

		/// <summary>
		/// Wraps the inner converter through ClrUtils.AsClrObject, the same path that the implicit
		/// conversion to ClrObject takes.
		/// </summary>
		[DispId(65)]
		public RObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ListViewItemConverter);
		}
		#endregion
	}
}
