/*
 * Exposes System.Drawing's point converter and point arithmetic to callers that work through the
 * VallaRel wrapper layer. PointConverter holds one System.Drawing.PointConverter and forwards its
 * calls to it. On the way in, VallaRel arguments (contexts, cultures, types, dictionaries,
 * ClrObject values) are unwrapped through ClrUtils or cast. The ClrObject-returning overloads wrap
 * the result again on the way out. Four implicit operators move values between the wrapper, the
 * raw converter and ClrObject, and each maps null to null. PointFHelper and PointHelper hold no
 * state and turn the static PointF and Point members into instance members, casting their
 * arguments to the System.Drawing types and casting the results back.
 */
namespace VallaRel.Drawing
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using VallaRel.Common;
	using VallaRel.Drawing;
	using VallaRel.Collections;
	using VallaRel.Globalization;
	using VallaRel.ComponentModel;
	
	#region class pointconverter
	/// <summary>
	/// Holds a single System.Drawing.PointConverter. Apart from GetWrappedType, every member reads
	/// that field, so a wrapper is only as usable as the converter it was given.
	/// </summary>
	public class PointConverter : IClrObject
	{
		/// <summary>
		/// The wrapped converter, assigned only by the constructors; the forwarding members,
		/// Unwrap, AsPointer and AsClrObject all read it.
		/// </summary>
		private System.Drawing.PointConverter _PointConverter;
		/// <summary>
		/// Stores the argument as given, with no null check; a wrapper built around null throws
		/// NullReferenceException from any member that dereferences the field.
		/// </summary>
		public PointConverter(System.Drawing.PointConverter pointConverter)
		{
			this._PointConverter = pointConverter;
		}
		/// <summary>
		/// Creates a fresh System.Drawing.PointConverter, so a wrapper built this way shares its
		/// converter with no other wrapper.
		/// </summary>
		public PointConverter()
		{
			this._PointConverter = new System.Drawing.PointConverter();
		}
		
		/// <summary>
		/// Extracts a System.Drawing.PointConverter from the VallaRel TypeConverter through
		/// ClrUtils.UnWrap, then chains to the wrapping constructor with whatever UnWrap returns.
		/// </summary>
		public PointConverter(VallaRel.ComponentModel.TypeConverter typeconverter) :
			this(ClrUtils.UnWrap<System.Drawing.PointConverter>(typeconverter))
		{
		}
	
		/// <summary>
		/// A non-null converter gets a new wrapper on every conversion, so converting the same
		/// converter twice yields two distinct wrapper objects.
		/// </summary>
		public static implicit operator PointConverter(System.Drawing.PointConverter pointConverter)
		{
			if(pointConverter != null)
				return new PointConverter(pointConverter);
			return null;
		}
		
		/// <summary>
		/// Returns the stored reference itself, the same object Unwrap hands back.
		/// </summary>
		public static implicit operator System.Drawing.PointConverter(PointConverter pointConverter)
		{
			if(pointConverter != null)
				return pointConverter._PointConverter;
			return null;
		}
		
		/// <summary>
		/// The null literal is cast to ClrObject so the comparison is resolved with ClrObject
		/// operands. The explicit cast to System.Drawing.PointConverter throws InvalidCastException
		/// when ClrUtils.UnwrapObject yields an object of another type.
		/// </summary>
		public static implicit operator PointConverter(ClrObject rObject)
		{
			if((ClrObject)null != rObject)
				return new PointConverter((System.Drawing.PointConverter)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		/// <summary>
		/// Uses the same ClrUtils.AsClrObject path as the AsClrObject method at DispId 65.
		/// </summary>
		public static implicit operator ClrObject(PointConverter pointConverter)
		{
			if(pointConverter != null)
				return ClrUtils.AsClrObject(pointConverter._PointConverter);
			return null;
		}		
		
		/// <summary>
		/// Each member carries a DispId so late-bound COM callers reach it by a fixed number. In
		/// this class the numbers run from 0 to 65 and must stay unique and unchanged, or callers
		/// bound by number reach a different member. Context overloads unwrap the VallaRel context
		/// with ClrUtils.UnWrap and cast the type argument to System.Type before calling the
		/// converter.
		/// </summary>
		[DispId(0)]
		public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
		{
			return _PointConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
		}
		
		[DispId(1)]
		public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
		{
			return _PointConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
		}
		
		/// <summary>
		/// Returns the raw converter result as object, while the DispId 3 overload takes a
		/// ClrObject and returns the result wrapped by ClrUtils.AsClrObject. Both pass the value
		/// through ClrUtils.UnwrapObject first.
		/// </summary>
		[DispId(2)]
		public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _PointConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
		
		[DispId(3)]
		public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
		}
		
		[DispId(4)]
		public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return _PointConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
		
		[DispId(5)]
		public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
		
		/// <summary>
		/// CreateInstance and CreateInstance_ have identical parameters and differ only in return
		/// type. C# cannot overload on return type alone, so the ClrObject variant carries a
		/// trailing underscore; ConvertFromInvariantString_ and ConvertFromString_ follow the same
		/// pattern.
		/// </summary>
		[DispId(6)]
		public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return _PointConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[DispId(7)]
		public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_PointConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		[DispId(8)]
		public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _PointConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// The attribute array is cast to System.Attribute[], and the returned collection is cast
		/// into the VallaRel PropertyDescriptorCollection. DispId 10 differs only in taking a
		/// ClrObject value, which goes through the same UnwrapObject call.
		/// </summary>
		[DispId(9)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_PointConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		
		[DispId(10)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_PointConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		
		[DispId(11)]
		public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _PointConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// From here on, the overloads without a context call the matching context-free
		/// System.Drawing.PointConverter overload directly rather than passing a null context.
		/// </summary>
		[DispId(12)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _PointConverter.CanConvertFrom((System.Type)sourceType);
		}
		
		[DispId(13)]
		public bool CanConvertTo(Type destinationType)
		{
			return _PointConverter.CanConvertTo((System.Type)destinationType);
		}
		
		[DispId(14)]
		public object ConvertFrom(object value)
		{
			return _PointConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(15)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}
		
		/// <summary>
		/// Parses with the invariant culture, whose list separator is a comma, so text such as "3,
		/// 4" becomes a Point with X 3 and Y 4 whatever the current culture is.
		/// </summary>
		[DispId(16)]
		public object ConvertFromInvariantString(string text)
		{
			return _PointConverter.ConvertFromInvariantString(text);
		}
		
		[DispId(17)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertFromInvariantString(text));
		}
		
		[DispId(18)]
		public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return _PointConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		[DispId(19)]
		public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		/// <summary>
		/// Parses with the current culture's list separator, so the same text can fail or parse
		/// differently from the invariant variants when that separator is not a comma.
		/// </summary>
		[DispId(20)]
		public object ConvertFromString(string text)
		{
			return _PointConverter.ConvertFromString(text);
		}
		
		[DispId(21)]
		public ClrObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertFromString(text));
		}
		
		[DispId(22)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return _PointConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		[DispId(23)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		/// <summary>
		/// The culture argument is cast to System.Globalization.CultureInfo, and that culture's
		/// list separator then decides how the text is split.
		/// </summary>
		[DispId(24)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return _PointConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
		}
		
		[DispId(25)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
		}
		
		/// <summary>
		/// The value is unwrapped before conversion; the DispId 27 overload wraps the converted
		/// result as a ClrObject instead of returning it raw.
		/// </summary>
		[DispId(26)]
		public object ConvertTo(object value, Type destinationType)
		{
			return _PointConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
		
		[DispId(27)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_PointConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
		
		/// <summary>
		/// Formats with the invariant culture, so Point(3, 4) becomes "3, 4" on every machine; the
		/// ConvertToString overloads below use the current or the supplied culture instead.
		/// </summary>
		[DispId(28)]
		public string ConvertToInvariantString(object value)
		{
			return _PointConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(29)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _PointConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(30)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return _PointConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(31)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return _PointConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(32)]
		public string ConvertToString(object value)
		{
			return _PointConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(33)]
		public string ConvertToString(ClrObject value)
		{
			return _PointConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(34)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return _PointConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(35)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return _PointConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(36)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _PointConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
		
		[DispId(37)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _PointConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// System.Drawing.PointConverter builds the Point from the X and Y entries of the
		/// dictionary, which is first unwrapped through ClrUtils.UnWrap.
		/// </summary>
		[DispId(38)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
		{
			return _PointConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[DispId(39)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_PointConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		[DispId(40)]
		public bool GetCreateInstanceSupported()
		{
			return _PointConverter.GetCreateInstanceSupported();
		}
		
		[DispId(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_PointConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_PointConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_PointConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(44)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_PointConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(45)]
		public bool GetPropertiesSupported()
		{
			return _PointConverter.GetPropertiesSupported();
		}
		
		/// <summary>
		/// The context-free overload wraps the result with ClrUtils.Wrap as a VallaRel ICollection,
		/// while the context overload at DispId 47 casts it to
		/// TypeConverter_StandardValuesCollection. The two therefore return different VallaRel
		/// types for the same underlying call.
		/// </summary>
		[DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PointConverter.GetStandardValues());
		}
		
		[DispId(47)]
		public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return (TypeConverter_StandardValuesCollection)_PointConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return _PointConverter.GetStandardValuesExclusive();
		}
		
		[DispId(49)]
		public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _PointConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return _PointConverter.GetStandardValuesSupported();
		}
		
		[DispId(51)]
		public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _PointConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// The value is unwrapped first, so validity is judged by the System.Drawing converter on
		/// the raw object.
		/// </summary>
		[DispId(52)]
		public bool IsValid(object value)
		{
			return _PointConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _PointConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(54)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return _PointConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(55)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return _PointConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Reports the wrapped converter's text rather than the wrapper's own type name.
		/// </summary>
		[DispId(56)]
		public override string ToString()
		{
			return _PointConverter.ToString();
		}
		
		/// <summary>
		/// Equality and GetHashCode both come from the wrapped converter, which keeps the pair
		/// consistent; change them together. The argument is unwrapped before the comparison.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return _PointConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _PointConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(59)]
		public override int GetHashCode()
		{
			return _PointConverter.GetHashCode();
		}
		
		[DispId(60)]
		public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_PointConverter);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped converter's runtime type, cast to the
		/// return type. GetWrappedType below does the opposite: it calls base.GetType and so
		/// returns the type of this wrapper class.
		/// </summary>
		[DispId(61)]
		public new VallaRel.Type GetType()
		{
			return (Type)_PointConverter.GetType();
		}
		
		[DispId(62)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the field itself, the same reference the implicit operator to
		/// System.Drawing.PointConverter returns.
		/// </summary>
		[DispId(63)]
		public new object Unwrap()
		{
			return _PointConverter;
		}
		
		/// <summary>
		/// Passes the wrapped converter, not the wrapper, to ClrUtils.AsPointer.
		/// </summary>
		[DispId(64)]
		public new VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PointConverter);
		}
		
		[DispId(65)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PointConverter);
		}
	}
	#endregion
	
	#region class pointfhelper
	/// <summary>
	/// Stateless. Its instance members stand in for the static PointF members so callers holding an
	/// instance can reach them, and each casts its arguments to System.Drawing types and the result
	/// back.
	/// </summary>
	public class PointFHelper
	{	
		/// <summary>
		/// Yields the origin (0, 0).
		/// </summary>
		[DispId(0)]
		public PointF Empty
		{
			get
			{
				return (PointF)System.Drawing.PointF.Empty;
			}
		}
		
		
		/// <summary>
		/// Adds Width to X and Height to Y: (1.5, 2) plus Size(3, 4) gives (4.5, 6). The SizeF
		/// overload at DispId 3 computes the same way with fractional sizes.
		/// </summary>
		[DispId(1)]
		public PointF Add(PointF pt, Size sz)
		{
			return (PointF)System.Drawing.PointF.Add((System.Drawing.PointF)pt, (System.Drawing.Size)sz);
		}
		
		/// <summary>
		/// Subtracts Width from X and Height from Y: (1.5, 2) minus Size(3, 4) gives (-1.5, -2).
		/// </summary>
		[DispId(2)]
		public PointF Subtract(PointF pt, Size sz)
		{
			return (PointF)System.Drawing.PointF.Subtract((System.Drawing.PointF)pt, (System.Drawing.Size)sz);
		}
		
		[DispId(3)]
		public PointF Add(PointF pt, SizeF sz)
		{
			return (PointF)System.Drawing.PointF.Add((System.Drawing.PointF)pt, (System.Drawing.SizeF)sz);
		}
		
		[DispId(4)]
		public PointF Subtract(PointF pt, SizeF sz)
		{
			return (PointF)System.Drawing.PointF.Subtract((System.Drawing.PointF)pt, (System.Drawing.SizeF)sz);
		}
	}
	#endregion
	#region class pointhelper
	/// <summary>
	/// Stateless counterpart of PointFHelper for integer points, adding the three ways of turning a
	/// PointF into a Point.
	/// </summary>
	public class PointHelper
	{
		[DispId(0)]
		public Point Empty
		{
			get
			{
				return (Point)System.Drawing.Point.Empty;
			}
		}
		
		/// <summary>
		/// Integer addition per coordinate: (1, 2) plus Size(3, 4) gives (4, 6).
		/// </summary>
		[DispId(1)]
		 public Point Add(Point pt, Size sz)
		 {
			return (Point)System.Drawing.Point.Add((System.Drawing.Point)pt, (System.Drawing.Size)sz);
		}
		
		/// <summary>
		/// Integer subtraction per coordinate: (1, 2) minus Size(3, 4) gives (-2, -2).
		/// </summary>
		[DispId(2)]
		 public Point Subtract(Point pt, Size sz)
		 {
			return (Point)System.Drawing.Point.Subtract((System.Drawing.Point)pt, (System.Drawing.Size)sz);
		}
		
		/// <summary>
		/// Rounds each coordinate up toward positive infinity: (1.2, -1.7) gives (2, -1).
		/// </summary>
		[DispId(3)]
		 public Point Ceiling(PointF value)
		 {
			return (Point)System.Drawing.Point.Ceiling((System.Drawing.PointF)value);
		}
		
		/// <summary>
		/// Drops the fraction toward zero: (1.7, -1.7) gives (1, -1), unlike Ceiling, which would
		/// give (2, -1).
		/// </summary>
		[DispId(4)]
		 public Point Truncate(PointF value)
		 {
			return (Point)System.Drawing.Point.Truncate((System.Drawing.PointF)value);
		}
		
		/// <summary>
		/// Uses Math.Round's default midpoint rule, which rounds halves to the even integer: (2.5,
		/// 3.5) gives (2, 4). Ceiling or Truncate give different results for the same input.
		/// </summary>
		[DispId(5)]
		 public Point Round(PointF value)
		 {
			return (Point)System.Drawing.Point.Round((System.Drawing.PointF)value);
		}
	}
	#endregion
}
