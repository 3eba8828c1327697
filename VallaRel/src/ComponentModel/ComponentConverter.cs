/*
 * Wraps a System.ComponentModel.ComponentConverter, the ReferenceConverter subclass for component
 * references, so it can be used as an IClrObject through wrapper types. Each method forwards to
 * the single inner converter. Context arguments pass through
 * ClrUtils.UnWrap<ITypeDescriptorContext>, plain values through ClrUtils.UnwrapObject, and Type,
 * CultureInfo and attribute arrays through casts to their system types. Most operations come in
 * pairs: one takes and returns Object, the other takes ClrObject and wraps its result with
 * ClrUtils.AsClrObject. Implicit operators convert to and from the system converter and ClrObject,
 * mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;

using System.ComponentModel;



namespace VallaRel.ComponentModel
{
  public class ComponentConverter : IClrObject
  {
    /// <summary>
    /// This is the wrapped converter. Only the constructors assign it, so every conversion, view
    /// and comparison made from one wrapper refers to this same object.
    /// </summary>
    System.ComponentModel.ComponentConverter _ComponentConverter;

    // system-constructor
    public ComponentConverter(System.ComponentModel.ComponentConverter componentConverter)
    {
      _ComponentConverter = componentConverter;
    }


    // wrapper-constructors


    public ComponentConverter(Type type)
    {
      // Creates a new system converter associated with the given type. The cast depends on a
      // conversion defined for this library's Type.
      _ComponentConverter = new System.ComponentModel.ComponentConverter((System.Type)type);
    }


    public ComponentConverter(ReferenceConverter referenceconverter)
      : this(ClrUtils.UnWrap<System.ComponentModel.ComponentConverter>(referenceconverter))
    {
      // Nothing is left to do here, because the chained constructor has already stored the
      // converter that ClrUtils.UnWrap took out of the ReferenceConverter wrapper. This lets the
      // result of AsReferenceConverter be turned back into this class.
      ;
    }


    #region conversion operators

    // conversions to system-object
    public static implicit operator ComponentConverter(System.ComponentModel.ComponentConverter componentConverter)
    {
      return componentConverter == null ? null : new ComponentConverter(componentConverter);
    }

    public static implicit operator System.ComponentModel.ComponentConverter(ComponentConverter componentConverter)
    {
      return componentConverter == null ? null : componentConverter._ComponentConverter;
    }


    // conversion to ClrObject
    public static implicit operator ComponentConverter(ClrObject rObject)
    {
      // A null ClrObject yields null without reaching the cast. Any ClrObject holding something
      // other than a system ComponentConverter throws InvalidCastException.
      return (rObject == null) ? null : new ComponentConverter((System.ComponentModel.ComponentConverter)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(ComponentConverter componentConverter)
    {
      return componentConverter == null ? null : ClrUtils.AsClrObject(componentConverter._ComponentConverter);
    }

 
    #endregion
  
    #region methods delegated to virtual object

    /// <summary>
    /// DispIds number the members from zero in declaration order, and each overload has its own id.
    /// Late-bound COM callers invoke members by these ids, so inserting a member and renumbering
    /// changes which method existing callers reach.
    /// </summary>
    [DispId(0)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, AttributeArray attributes)
    {
      // The attributes are cast to System.Attribute[] and used by the system converter as a filter
      // on the properties of the unwrapped value. The cast on the result turns the system
      // collection into this library's PropertyDescriptorCollection.
      return (PropertyDescriptorCollection)_ComponentConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
    }

    [DispId(1)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
    {
      // This overload differs from the previous one only in taking the value as a ClrObject. Both
      // end in the same UnwrapObject call, so they behave alike for the same underlying value.
      return (PropertyDescriptorCollection)_ComponentConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
    }

    [DispId(2)]
    public Boolean GetPropertiesSupported(ITypeDescriptorContext context)
    {
      return _ComponentConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [DispId(3)]
    public Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return _ComponentConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
    }

    [DispId(4)]
    public Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
    {
      return _ComponentConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
    }

    [DispId(5)]
    public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
    {
      // This overload differs from the Object overload only in wrapping the system result with
      // ClrUtils.AsClrObject, so callers receive a ClrObject instead of a raw object.
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
    }

    [DispId(6)]
    public Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
    {
      return _ComponentConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
    }

    [DispId(7)]
    public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
    }

    [DispId(8)]
    public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      // With a context, the system result is cast to TypeConverter_StandardValuesCollection. The
      // overload without a context further down routes its result through
      // ClrUtils.Wrap<ICollection> instead, so the two return different wrapper types.
      return (TypeConverter_StandardValuesCollection)_ComponentConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [DispId(9)]
    public Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
    {
      return _ComponentConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [DispId(10)]
    public Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return _ComponentConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [DispId(11)]
    public Boolean CanConvertFrom(Type sourceType)
    {
      // The overloads without a context call the system methods that supply a null context, so an
      // answer that depends on a container or reference service may differ from the context
      // overloads above.
      return _ComponentConverter.CanConvertFrom((System.Type)sourceType);
    }

    [DispId(12)]
    public Boolean CanConvertTo(Type destinationType)
    {
      return _ComponentConverter.CanConvertTo((System.Type)destinationType);
    }

    [DispId(13)]
    public Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return _ComponentConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
    }

    [DispId(14)]
    public Object ConvertFrom(Object value)
    {
      // Without a culture argument, the system ConvertFrom uses the current culture. The wrapper
      // adds nothing but unwrapping the value.
      return _ComponentConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
    }

    [DispId(15)]
    public ClrObject ConvertFrom(ClrObject value)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
    }

    [DispId(16)]
    public Object ConvertFromInvariantString(String text)
    {
      // Parses with the invariant culture, so the same text gives the same result whatever the
      // thread's culture is. ConvertFromString below uses the current culture instead.
      return _ComponentConverter.ConvertFromInvariantString(text);
    }

    /// <summary>
    /// The trailing underscore is needed because this method has the same parameters as the one
    /// above, and C# cannot overload on return type alone. The same naming is used for the other
    /// ClrObject-returning ConvertFromString and CreateInstance methods.
    /// </summary>
    [DispId(17)]
    public ClrObject ConvertFromInvariantString_(String text)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertFromInvariantString(text));
    }

    [DispId(18)]
    public Object ConvertFromInvariantString(ITypeDescriptorContext context, String text)
    {
      return _ComponentConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
    }

    [DispId(19)]
    public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, String text)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
    }

    [DispId(20)]
    public Object ConvertFromString(String text)
    {
      // The text is passed as a plain String without unwrapping. Because the current culture is
      // used, text formatted under one culture may fail to parse, or parse differently, under
      // another.
      return _ComponentConverter.ConvertFromString(text);
    }

    [DispId(21)]
    public ClrObject ConvertFromString_(String text)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertFromString(text));
    }

    [DispId(22)]
    public Object ConvertFromString(ITypeDescriptorContext context, String text)
    {
      return _ComponentConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
    }

    [DispId(23)]
    public ClrObject ConvertFromString_(ITypeDescriptorContext context, String text)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
    }

    [DispId(24)]
    public Object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, String text)
    {
      return _ComponentConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
    }

    [DispId(25)]
    public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, String text)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
    }

    [DispId(26)]
    public Object ConvertTo(Object value, Type destinationType)
    {
      return _ComponentConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
    }

    [DispId(27)]
    public ClrObject ConvertTo(ClrObject value, Type destinationType)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
    }

    [DispId(28)]
    public String ConvertToInvariantString(Object value)
    {
      // Formats with the invariant culture. Paired with ConvertFromInvariantString, this gives a
      // round trip that does not depend on the thread's culture.
      return _ComponentConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
    }

    [DispId(29)]
    public String ConvertToInvariantString(ClrObject value)
    {
      return _ComponentConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
    }

    [DispId(30)]
    public String ConvertToInvariantString(ITypeDescriptorContext context, Object value)
    {
      return _ComponentConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(31)]
    public String ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
    {
      return _ComponentConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(32)]
    public String ConvertToString(Object value)
    {
      return _ComponentConverter.ConvertToString(ClrUtils.UnwrapObject(value));
    }

    [DispId(33)]
    public String ConvertToString(ClrObject value)
    {
      return _ComponentConverter.ConvertToString(ClrUtils.UnwrapObject(value));
    }

    [DispId(34)]
    public String ConvertToString(ITypeDescriptorContext context, Object value)
    {
      return _ComponentConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(35)]
    public String ConvertToString(ITypeDescriptorContext context, ClrObject value)
    {
      return _ComponentConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(36)]
    public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, Object value)
    {
      return _ComponentConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
    }

    [DispId(37)]
    public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
    {
      return _ComponentConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
    }

    [DispId(38)]
    public Object CreateInstance(IDictionary propertyValues)
    {
      // propertyValues goes through ClrUtils.UnWrap<System.Collections.IDictionary> because the
      // system method needs a typed dictionary. Unless the inner converter overrides it, the
      // TypeConverter implementation returns null, so check GetCreateInstanceSupported first.
      return _ComponentConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
    }

    [DispId(39)]
    public ClrObject CreateInstance_(IDictionary propertyValues)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
    }

    [DispId(40)]
    public Object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
    {
      return _ComponentConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
    }

    [DispId(41)]
    public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
    {
      return ClrUtils.AsClrObject(_ComponentConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
    }

    [DispId(42)]
    public Boolean GetCreateInstanceSupported()
    {
      // Reports whether CreateInstance above produces anything for this converter. The next
      // overload asks the same question with a context.
      return _ComponentConverter.GetCreateInstanceSupported();
    }

    [DispId(43)]
    public Boolean GetCreateInstanceSupported(ITypeDescriptorContext context)
    {
      return _ComponentConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [DispId(44)]
    public PropertyDescriptorCollection GetProperties(Object value)
    {
      // The value is unwrapped first, so the system converter looks up the properties of the real
      // component and not of its wrapper.
      return (PropertyDescriptorCollection)_ComponentConverter.GetProperties(ClrUtils.UnwrapObject(value));
    }

    [DispId(45)]
    public PropertyDescriptorCollection GetProperties(ClrObject value)
    {
      return (PropertyDescriptorCollection)_ComponentConverter.GetProperties(ClrUtils.UnwrapObject(value));
    }

    [DispId(46)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value)
    {
      return (PropertyDescriptorCollection)_ComponentConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(47)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
    {
      return (PropertyDescriptorCollection)_ComponentConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(48)]
    public Boolean GetPropertiesSupported()
    {
      return _ComponentConverter.GetPropertiesSupported();
    }

    [DispId(49)]
    public ICollection GetStandardValues()
    {
      // Without a context, the system converter has no container or reference service to search,
      // so the set of components it can offer may be smaller than with one.
      return ClrUtils.Wrap<ICollection>(_ComponentConverter.GetStandardValues());
    }

    [DispId(50)]
    public Boolean GetStandardValuesExclusive()
    {
      return _ComponentConverter.GetStandardValuesExclusive();
    }

    [DispId(51)]
    public Boolean GetStandardValuesSupported()
    {
      return _ComponentConverter.GetStandardValuesSupported();
    }

    [DispId(52)]
    public Boolean IsValid(Object value)
    {
      return _ComponentConverter.IsValid(ClrUtils.UnwrapObject(value));
    }

    [DispId(53)]
    public Boolean IsValid(ClrObject value)
    {
      return _ComponentConverter.IsValid(ClrUtils.UnwrapObject(value));
    }

    [DispId(54)]
    public Boolean IsValid(ITypeDescriptorContext context, Object value)
    {
      return _ComponentConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(55)]
    public Boolean IsValid(ITypeDescriptorContext context, ClrObject value)
    {
      return _ComponentConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
    }

    [DispId(56)]
    public override String ToString()
    {
      return _ComponentConverter.ToString();
    }

    [DispId(57)]
    public override bool Equals(Object obj)
    {
      // Equality is the inner converter's Equals, applied to whatever ClrUtils.UnwrapObject
      // returns for obj, so the wrapper itself never takes part. GetHashCode below uses the same
      // inner object, which keeps the two consistent.
      return _ComponentConverter.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(58)]
    public Boolean Equals(ClrObject obj)
    {
      return _ComponentConverter.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(59)]
    public override Int32 GetHashCode()
    {
      return _ComponentConverter.GetHashCode();
    }



    [DispId(60)]
    public ReferenceConverter AsReferenceConverter()
    {
      // Returns a view of the same inner converter as its ReferenceConverter base. The
      // ReferenceConverter constructor above converts such a view back into this class.
      return ClrUtils.Wrap<ReferenceConverter>(_ComponentConverter);
    }


    [DispId(61)]
    public Type GetType()
    {
      // Reports the type of the wrapped system converter, not of this class. It has the name and
      // parameters of object.GetType, so it hides that method for callers that hold this class.
      return (Type)_ComponentConverter.GetType();
    }


    [DispId(62)]
    public Type GetWrappedType()
    {
      // base.GetType() is object.GetType called on this instance, so it yields the wrapper class,
      // the counterpart of GetType above.
      return (Type)base.GetType();
    }


    [DispId(63)]
    public Object Unwrap()
    {
      return (Object)_ComponentConverter;
    }


    [DispId(64)]
    public IntPtr AsPointer()
    {
      // Passes the inner converter, not the wrapper, to ClrUtils.AsPointer, as Unwrap and
      // AsClrObject do next to it.
      return ClrUtils.AsPointer(_ComponentConverter);
    }


    [DispId(65)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ComponentConverter);
    }

    #endregion 


  }
}
