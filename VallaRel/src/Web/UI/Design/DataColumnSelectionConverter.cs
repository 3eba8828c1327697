/*
 * Wraps one System.Web.UI.Design.DataColumnSelectionConverter and forwards every member call to
 * it, so callers reach the framework converter through this class and its numbered dispatch
 * members. Before each forwarded call, arguments go through UnWrap, UnwrapObject or a cast.
 * Results come back raw, through AsClrObject or Wrap, or by a cast. Implicit conversions link this
 * class, the framework converter and ClrObject, and each of them maps a null source to null. The
 * single private field is assigned only by the constructors, so every call on one wrapper reaches
 * the same framework instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

namespace VallaRel.Web.UI.Design
{
	// This is a class that wraps System.Web.UI.Design.DataColumnSelectionConverter
	public class DataColumnSelectionConverter : IClrObject
	{
		// Wrapped instance of the converted class
		private System.Web.UI.Design.DataColumnSelectionConverter _DataColumnSelectionConverter;
		
		/// <summary>
		/// No null check is made here. Only the implicit operators below turn a null source into a
		/// null wrapper rather than a wrapper holding null.
		/// </summary>
		public DataColumnSelectionConverter(System.Web.UI.Design.DataColumnSelectionConverter dataColumnSelectionConverter)
		{
			_DataColumnSelectionConverter = dataColumnSelectionConverter;
		}
		
		/// <summary>
		/// The parameterless form creates its own framework converter, so this wrapper holds a
		/// fresh instance that no other wrapper shares.
		/// </summary>
		public DataColumnSelectionConverter()
		{
			_DataColumnSelectionConverter = new System.Web.UI.Design.DataColumnSelectionConverter();
		}
		
		/// <summary>
		/// Goes from the general TypeConverter wrapper to this specific one. UnWrap yields the
		/// framework converter, which the chained constructor then stores. AsTypeConverter near the
		/// end of the class goes the opposite way.
		/// </summary>
		public DataColumnSelectionConverter(TypeConverter typeconverter) : this(typeconverter.UnWrap<System.Web.UI.Design.DataColumnSelectionConverter>())
		{
		}
		
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same framework object twice
		/// gives two distinct wrappers around one instance.
		/// </summary>
		public static implicit operator DataColumnSelectionConverter(System.Web.UI.Design.DataColumnSelectionConverter dataColumnSelectionConverter)
		{
			if(dataColumnSelectionConverter == null)
				return null;
			return new DataColumnSelectionConverter(dataColumnSelectionConverter);
		}
		
		/// <summary>
		/// Returns the stored reference itself, so the result and this wrapper act on the same
		/// framework object.
		/// </summary>
		public static implicit operator System.Web.UI.Design.DataColumnSelectionConverter(DataColumnSelectionConverter dataColumnSelectionConverter)
		{
			if(dataColumnSelectionConverter == null)
				return null;
			return dataColumnSelectionConverter._DataColumnSelectionConverter;
		}
		
		/// <summary>
		/// The result of UnwrapObject is cast to the framework type. If the ClrObject holds an
		/// object of any other type, the cast throws InvalidCastException instead of yielding null.
		/// </summary>
		public static implicit operator DataColumnSelectionConverter(ClrObject rObject)
		{
			if(rObject == null)
				return null;
			return new DataColumnSelectionConverter((System.Web.UI.Design.DataColumnSelectionConverter)rObject.UnwrapObject());
		}
		
		/// <summary>
		/// The ClrObject is built from the wrapped framework instance, not from this wrapper, which
		/// matches what AsClrObject returns.
		/// </summary>
		public static implicit operator ClrObject(DataColumnSelectionConverter dataColumnSelectionConverter)
		{
			if(dataColumnSelectionConverter == null)
				return null;
			return dataColumnSelectionConverter._DataColumnSelectionConverter.AsClrObject();
		}
		#region Delegated Interface Functions
		/// <summary>
		/// Each public member below carries its own DispId, numbered from 0 in declaration order.
		/// Callers that bind by dispatch identifier depend on these numbers, so renumbering after
		/// an insertion changes which method an existing identifier reaches.
		/// </summary>
		[DispId(0)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return _DataColumnSelectionConverter.CanConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)sourceType);
		}
		
		/// <summary>
		/// System.Globalization and System.ComponentModel are not imported, so CultureInfo and
		/// ITypeDescriptorContext here are not the framework types. That is why culture is cast and
		/// context goes through UnWrap before forwarding.
		/// </summary>
		[DispId(1)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _DataColumnSelectionConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
		}
		
		/// <summary>
		/// Differs from DispId 1 only in the value's parameter type and in passing the framework
		/// result through AsClrObject. C# allows the overload because the parameter types differ.
		/// </summary>
		[DispId(2)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _DataColumnSelectionConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject()).AsClrObject();
		}
		
		[DispId(3)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// The framework collection is cast to TypeConverter_StandardValuesCollection here. The
			// context-free GetStandardValues at DispId 49 instead passes its result through
			// Wrap<ICollection>.
			return (TypeConverter_StandardValuesCollection)_DataColumnSelectionConverter.GetStandardValues(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
		}
		
		[DispId(4)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _DataColumnSelectionConverter.GetStandardValuesExclusive(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
		}
		
		[DispId(5)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _DataColumnSelectionConverter.GetStandardValuesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
		}
		
		/// <summary>
		/// From here on, the context-free overloads forward to the framework overloads that take no
		/// descriptor context.
		/// </summary>
		[DispId(6)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _DataColumnSelectionConverter.CanConvertFrom((System.Type)sourceType);
		}
		
		[DispId(7)]
		public bool CanConvertTo(Type destinationType)
		{
			return _DataColumnSelectionConverter.CanConvertTo((System.Type)destinationType);
		}
		
		[DispId(8)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return _DataColumnSelectionConverter.CanConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)destinationType);
		}
		
		[DispId(9)]
		public object ConvertFrom(object value)
		{
			return _DataColumnSelectionConverter.ConvertFrom(value.UnwrapObject());
		}
		
		[DispId(10)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return _DataColumnSelectionConverter.ConvertFrom(value.UnwrapObject()).AsClrObject();
		}
		
		[DispId(11)]
		public object ConvertFromInvariantString(string text)
		{
			return _DataColumnSelectionConverter.ConvertFromInvariantString(text);
		}
		
		/// <summary>
		/// The trailing underscore keeps this ClrObject-returning form apart from DispId 11. The
		/// two take the same parameters, and C# cannot overload on return type alone. The same
		/// naming holds for every underscore member below.
		/// </summary>
		[DispId(12)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return _DataColumnSelectionConverter.ConvertFromInvariantString(text).AsClrObject();
		}
		
		[DispId(13)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			return _DataColumnSelectionConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
		}
		
		[DispId(14)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return _DataColumnSelectionConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
		}
		
		/// <summary>
		/// Unlike the invariant forms above, which the framework parses with the invariant culture,
		/// this form passes no culture. DispId 19 and 20 let a caller supply one.
		/// </summary>
		[DispId(15)]
		public object ConvertFromString(string text)
		{
			return _DataColumnSelectionConverter.ConvertFromString(text);
		}
		
		[DispId(16)]
		public ClrObject ConvertFromString_(string text)
		{
			return _DataColumnSelectionConverter.ConvertFromString(text).AsClrObject();
		}
		
		[DispId(17)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _DataColumnSelectionConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
		}
		
		[DispId(18)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return _DataColumnSelectionConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
		}
		
		[DispId(19)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return _DataColumnSelectionConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text);
		}
		
		[DispId(20)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return _DataColumnSelectionConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text).AsClrObject();
		}
		
		/// <summary>
		/// The converted value comes back in the framework's own types. Only the ClrObject overload
		/// that follows wraps it.
		/// </summary>
		[DispId(21)]
		public object ConvertTo(object value, Type destinationType)
		{
			return _DataColumnSelectionConverter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType);
		}
		
		[DispId(22)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return _DataColumnSelectionConverter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
		}
		
		[DispId(23)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return _DataColumnSelectionConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject(), (System.Type)destinationType);
		}
		
		[DispId(24)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
		{
			return _DataColumnSelectionConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
		}
		
		/// <summary>
		/// Object and ClrObject inputs both go through UnwrapObject and both produce a plain
		/// string, so these paired overloads differ only in parameter type.
		/// </summary>
		[DispId(25)]
		public string ConvertToInvariantString(object value)
		{
			return _DataColumnSelectionConverter.ConvertToInvariantString(value.UnwrapObject());
		}
		
		[DispId(26)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _DataColumnSelectionConverter.ConvertToInvariantString(value.UnwrapObject());
		}
		
		[DispId(27)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _DataColumnSelectionConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		[DispId(28)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			return _DataColumnSelectionConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		/// <summary>
		/// The culture-less ConvertToString overloads pass no culture, while DispId 33 and 34
		/// forward the cast culture.
		/// </summary>
		[DispId(29)]
		public string ConvertToString(object value)
		{
			return _DataColumnSelectionConverter.ConvertToString(value.UnwrapObject());
		}
		
		[DispId(30)]
		public string ConvertToString(ClrObject value)
		{
			return _DataColumnSelectionConverter.ConvertToString(value.UnwrapObject());
		}
		
		[DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _DataColumnSelectionConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		[DispId(32)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			return _DataColumnSelectionConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		[DispId(33)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _DataColumnSelectionConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
		}
		
		[DispId(34)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _DataColumnSelectionConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
		}
		
		/// <summary>
		/// System.Collections is not imported, so IDictionary here is not the framework interface.
		/// UnWrap converts it before the framework call.
		/// </summary>
		[DispId(35)]
		public object CreateInstance(IDictionary propertyValues)
		{
			return _DataColumnSelectionConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>());
		}
		
		[DispId(36)]
		public ClrObject CreateInstance_(IDictionary propertyValues)
		{
			return _DataColumnSelectionConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
		}
		
		[DispId(37)]
		public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return _DataColumnSelectionConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>());
		}
		
		[DispId(38)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return _DataColumnSelectionConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
		}
		
		/// <summary>
		/// Reports whether CreateInstance is supported, using the framework converter's own answer
		/// unchanged.
		/// </summary>
		[DispId(39)]
		public bool GetCreateInstanceSupported()
		{
			return _DataColumnSelectionConverter.GetCreateInstanceSupported();
		}
		
		[DispId(40)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _DataColumnSelectionConverter.GetCreateInstanceSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
		}
		
		/// <summary>
		/// The framework result is cast to the PropertyDescriptorCollection visible here, which is
		/// not the System.ComponentModel type because that namespace is not imported.
		/// </summary>
		[DispId(41)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			return (PropertyDescriptorCollection)_DataColumnSelectionConverter.GetProperties(value.UnwrapObject());
		}
		
		[DispId(42)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (PropertyDescriptorCollection)_DataColumnSelectionConverter.GetProperties(value.UnwrapObject());
		}
		
		[DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (PropertyDescriptorCollection)_DataColumnSelectionConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		[DispId(44)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			return (PropertyDescriptorCollection)_DataColumnSelectionConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		/// <summary>
		/// The attributes wrapper is cast to System.Attribute[] so that the framework filter
		/// overload can be called.
		/// </summary>
		[DispId(45)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_DataColumnSelectionConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
		}
		
		[DispId(46)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_DataColumnSelectionConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
		}
		
		/// <summary>
		/// The GetPropertiesSupported overloads forward the framework answer as is, and DispId 48
		/// adds only the context unwrap.
		/// </summary>
		[DispId(47)]
		public bool GetPropertiesSupported()
		{
			return _DataColumnSelectionConverter.GetPropertiesSupported();
		}
		
		[DispId(48)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _DataColumnSelectionConverter.GetPropertiesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
		}
		
		/// <summary>
		/// Unlike DispId 3, which uses a cast, this result is passed through
		/// Wrap&lt;ICollection&gt;.
		/// </summary>
		[DispId(49)]
		public ICollection GetStandardValues()
		{
			return _DataColumnSelectionConverter.GetStandardValues().Wrap<ICollection>();
		}
		
		[DispId(50)]
		public bool GetStandardValuesExclusive()
		{
			return _DataColumnSelectionConverter.GetStandardValuesExclusive();
		}
		
		[DispId(51)]
		public bool GetStandardValuesSupported()
		{
			return _DataColumnSelectionConverter.GetStandardValuesSupported();
		}
		
		/// <summary>
		/// Validity is decided by the framework converter on the unwrapped value. Paired overloads
		/// with ClrObject inputs behave the same way.
		/// </summary>
		[DispId(52)]
		public bool IsValid(object value)
		{
			return _DataColumnSelectionConverter.IsValid(value.UnwrapObject());
		}
		
		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _DataColumnSelectionConverter.IsValid(value.UnwrapObject());
		}
		
		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _DataColumnSelectionConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			return _DataColumnSelectionConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
		}
		
		/// <summary>
		/// Text, equality and hash code all come from the wrapped framework object, so two wrappers
		/// around one instance format and hash alike.
		/// </summary>
		[DispId(56)]
		public override string ToString()
		{
			return _DataColumnSelectionConverter.ToString();
		}
		
		/// <summary>
		/// Equality is decided by the wrapped instance's Equals after obj passes through
		/// UnwrapObject. GetHashCode below also comes from the wrapped instance, which keeps equal
		/// pairs hashing together.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return _DataColumnSelectionConverter.Equals(obj.UnwrapObject());
		}
		
		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _DataColumnSelectionConverter.Equals(obj.UnwrapObject());
		}
		
		[DispId(59)]
		public override int GetHashCode()
		{
			return _DataColumnSelectionConverter.GetHashCode();
		}
		
		/// <summary>
		/// Inverse of the TypeConverter constructor: it hands back the framework converter wrapped
		/// as the general TypeConverter type.
		/// </summary>
		[DispId(60)]
		public TypeConverter AsTypeConverter()
		{
			return _DataColumnSelectionConverter.Wrap<TypeConverter>();
		}
		
		/// <summary>
		/// This non-virtual method hides object.GetType and reports the framework converter's type.
		/// A call through an object-typed reference still reaches object.GetType.
		/// </summary>
		[DispId(61)]
		public Type GetType()
		{
			return (Type)_DataColumnSelectionConverter.GetType();
		}
		
		/// <summary>
		/// base.GetType() is object.GetType on this wrapper, so the result is the wrapper's own
		/// runtime type, while GetType above reports the framework type.
		/// </summary>
		[DispId(62)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the same reference as the implicit conversion to the framework type.
		/// </summary>
		[DispId(63)]
		public object Unwrap()
		{
			return _DataColumnSelectionConverter;
		}
		
		[DispId(64)]
		public IntPtr AsPointer()
		{
			return _DataColumnSelectionConverter.AsPointer();
		}
		
		/// <summary>
		/// Returns the same value as the implicit conversion to ClrObject, minus that operator's
		/// null check, since the instance is already non-null here.
		/// </summary>
		[DispId(65)]
		public ClrObject AsClrObject()
		{
			return _DataColumnSelectionConverter.AsClrObject();
		}
		
		#endregion
	}
}
