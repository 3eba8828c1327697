/*
 * Wraps a framework System.Configuration.InfiniteIntConverter so it can be used through the
 * VallaRel type system and by late-bound callers. Every public member forwards to the one wrapped
 * instance. VallaRel-typed arguments are first turned back into framework objects, either through
 * ClrUtils or by a cast. The framework method then runs, and its result is returned raw as object,
 * bool or string, or rewrapped as ClrObject or a VallaRel collection type. The class keeps no
 * other state, so its methods need no particular call order. Implicit operators let callers move
 * between the wrapper, the framework converter and ClrObject without explicit calls.
 */
using System;

namespace VallaRel.Configuration
{
   using VallaRel.Collections;
   using VallaRel.ComponentModel;
   using VallaRel.Common;
   using VallaRel.Globalization;

   /// <summary>
   /// DispId values run from 0 to 65 with one per member, so late-bound callers reach each overload
   /// by its number. Inserting a member and renumbering the rest changes what existing numeric
   /// calls reach. The members from DispId 60 onward expose or reinterpret the wrapped instance
   /// rather than running a conversion.
   /// </summary>
   public class InfiniteIntConverter : IClrObject
   {
      /// <summary>
      /// The only state. Only the constructors assign it, so it stays the same for the wrapper's
      /// lifetime. It is a reference, so wrappers built from the same framework object share one
      /// converter.
      /// </summary>
      private System.Configuration.InfiniteIntConverter _InfiniteIntConverter;
      /// <summary>
      /// Stores the given converter as it is. The implicit operator from the framework type calls
      /// this only after it has filtered out null.
      /// </summary>
      public InfiniteIntConverter(System.Configuration.InfiniteIntConverter infiniteIntConverter)
      {
         _InfiniteIntConverter = infiniteIntConverter;
      }

      /// <summary>
      /// Builds a fresh framework converter for callers that have none to wrap.
      /// </summary>
      public InfiniteIntConverter()
      {
         _InfiniteIntConverter = new System.Configuration.InfiniteIntConverter();
      }

      /// <summary>
      /// Reuses a converter that is seen through its ConfigurationConverterBase wrapper.
      /// ClrUtils.UnWrap must yield the framework InfiniteIntConverter, which is then passed to the
      /// wrapping constructor. AsConfigurationConverterBase goes the other way.
      /// </summary>
      public InfiniteIntConverter(ConfigurationConverterBase configurationconverterbase) : this(ClrUtils.UnWrap<System.Configuration.InfiniteIntConverter>(configurationconverterbase)) { }
      /// <summary>
      /// Null maps to null, so a null framework reference stays null on the VallaRel side. Any
      /// other value gets a new wrapper on every conversion, and each new wrapper shares the same
      /// inner converter.
      /// </summary>
      public static implicit operator InfiniteIntConverter(System.Configuration.InfiniteIntConverter infiniteIntConverter)
      {
         if (infiniteIntConverter != null)
         {
            return new InfiniteIntConverter(infiniteIntConverter);
         }

         return null;
      }

      /// <summary>
      /// Hands back the exact inner instance, not a new one. So converting wrapper to framework to
      /// wrapper gives a different wrapper over the same converter. A null wrapper gives null.
      /// </summary>
      public static implicit operator System.Configuration.InfiniteIntConverter(InfiniteIntConverter infiniteIntConverter)
      {
         if (infiniteIntConverter != null)
         {
             return infiniteIntConverter._InfiniteIntConverter;
         }

         return null;
      }

      /// <summary>
      /// Only a null rObject maps to null; the check does not look at the unwrapped result. The
      /// explicit cast throws InvalidCastException when the unwrapped object is some other non-null
      /// type.
      /// </summary>
      public static implicit operator InfiniteIntConverter(ClrObject rObject)
      {
         if (rObject != null)
         {
             return new InfiniteIntConverter((System.Configuration.InfiniteIntConverter)ClrUtils.UnwrapObject(rObject));
          }
          return null;
      }

      /// <summary>
      /// A null wrapper yields a null ClrObject. Otherwise the result is the same as calling
      /// AsClrObject.
      /// </summary>
      public static implicit operator ClrObject(InfiniteIntConverter infiniteIntConverter)
      {
          if (infiniteIntConverter != null)
          {
              return ClrUtils.AsClrObject(infiniteIntConverter._InfiniteIntConverter);
          }
          return null;
      }
      /// <summary>
      /// The context is unwrapped and the culture is cast to framework types before the call, and
      /// data is unwrapped. The framework converter's result comes back raw. For that converter,
      /// the text "infinite" yields int.MaxValue, and other text is parsed as a base-10 int, so
      /// "30" gives 30.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public object ConvertFrom(ITypeDescriptorContext ctx, CultureInfo ci, object data)
      {
          return _InfiniteIntConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(data));
      }

      /// <summary>
      /// Does the same conversion as DispId 0, but takes and returns ClrObject; the boxed result is
      /// wrapped with ClrUtils.AsClrObject.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      public ClrObject ConvertFrom(ITypeDescriptorContext ctx, CultureInfo ci, ClrObject data)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(data)));
      }

      /// <summary>
      /// Converts in the reverse direction: the framework converter renders int.MaxValue as
      /// "infinite" and other ints as digits, so 30 becomes "30". Unqualified Type in this file
      /// binds to VallaRel.Type, because the enclosing VallaRel namespaces are searched before the
      /// file-level using System. That is why every Type argument is cast to System.Type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      public object ConvertTo(ITypeDescriptorContext ctx, CultureInfo ci, object value, Type type)
      {
          return _InfiniteIntConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(value), (System.Type)type);
      }

      [System.Runtime.InteropServices.DispId(3)]
      public ClrObject ConvertTo(ITypeDescriptorContext ctx, CultureInfo ci, ClrObject value, Type type)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(value), (System.Type)type));
      }

      /// <summary>
      /// The context overloads of CanConvertTo and CanConvertFrom unwrap ctx and return the
      /// framework converter's answer unchanged.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public bool CanConvertTo(ITypeDescriptorContext ctx, Type type)
      {
         return _InfiniteIntConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
      }

      [System.Runtime.InteropServices.DispId(5)]
      public bool CanConvertFrom(ITypeDescriptorContext ctx, Type type)
      {
         return _InfiniteIntConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
      }

      /// <summary>
      /// The context-free checks pass only the cast type, leaving the context to the framework's
      /// defaults.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public bool CanConvertFrom(Type sourceType)
      {
         return _InfiniteIntConverter.CanConvertFrom((System.Type)sourceType);
      }

      [System.Runtime.InteropServices.DispId(7)]
      public bool CanConvertTo(Type destinationType)
      {
          return _InfiniteIntConverter.CanConvertTo((System.Type)destinationType);
      }

      /// <summary>
      /// The single-argument forms skip both context and culture, so the framework converter picks
      /// its own defaults for them.
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      public object ConvertFrom(object value)
      {
          return _InfiniteIntConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(9)]
      public ClrObject ConvertFrom(ClrObject value)
      {
          return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
      }

      /// <summary>
      /// The text passes straight through, since a string needs no unwrapping.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      public object ConvertFromInvariantString(string text)
      {
          return _InfiniteIntConverter.ConvertFromInvariantString(text);
      }

      /// <summary>
      /// C# cannot overload on return type alone. So a ClrObject-returning variant whose parameters
      /// match an object-returning one gets a trailing underscore. The same pattern names
      /// ConvertFromString_ and CreateInstance_.
      /// </summary>
      [System.Runtime.InteropServices.DispId(11)]
      public ClrObject ConvertFromInvariantString_(string text)
      {
          return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertFromInvariantString(text));
      }

      [System.Runtime.InteropServices.DispId(12)]
      public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
      {
         return _InfiniteIntConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
      }

      [System.Runtime.InteropServices.DispId(13)]
      public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
      }

      /// <summary>
      /// These context-free string parses mirror DispIds 10 to 13, but use the framework's
      /// culture-aware entry point instead of the invariant one.
      /// </summary>
      [System.Runtime.InteropServices.DispId(14)]
      public object ConvertFromString(string text)
      {
          return _InfiniteIntConverter.ConvertFromString(text);
      }

      [System.Runtime.InteropServices.DispId(15)]
      public ClrObject ConvertFromString_(string text)
      {
          return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertFromString(text));
      }

      [System.Runtime.InteropServices.DispId(16)]
      public object ConvertFromString(ITypeDescriptorContext context, string text)
      {
         return _InfiniteIntConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
      }

      [System.Runtime.InteropServices.DispId(17)]
      public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
      }

      /// <summary>
      /// The culture is cast to System.Globalization.CultureInfo, which relies on a conversion from
      /// the VallaRel CultureInfo type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(18)]
      public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
      {
         return _InfiniteIntConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
      }

      [System.Runtime.InteropServices.DispId(19)]
      public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
      }

      /// <summary>
      /// No context or culture is passed here; only the value is unwrapped and the destination type
      /// is cast.
      /// </summary>
      [System.Runtime.InteropServices.DispId(20)]
      public object ConvertTo(object value, Type destinationType)
      {
          return _InfiniteIntConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
      }

      [System.Runtime.InteropServices.DispId(21)]
      public ClrObject ConvertTo(ClrObject value, Type destinationType)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
      }

      /// <summary>
      /// The object and ClrObject overloads unwrap the value the same way. They differ only in
      /// which one overload resolution picks for the caller's static type. The string result is
      /// returned without wrapping.
      /// </summary>
      [System.Runtime.InteropServices.DispId(22)]
      public string ConvertToInvariantString(object value)
      {
         return _InfiniteIntConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(23)]
      public string ConvertToInvariantString(ClrObject value)
      {
         return _InfiniteIntConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(24)]
      public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
      {
          return _InfiniteIntConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(25)]
      public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
      {
         return _InfiniteIntConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      /// <summary>
      /// The ConvertToString family mirrors ConvertToInvariantString, and DispIds 30 and 31 add a
      /// culture argument.
      /// </summary>
      [System.Runtime.InteropServices.DispId(26)]
      public string ConvertToString(object value)
      {
         return _InfiniteIntConverter.ConvertToString(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(27)]
      public string ConvertToString(ClrObject value)
      {
         return _InfiniteIntConverter.ConvertToString(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(28)]
      public string ConvertToString(ITypeDescriptorContext context, object value)
      {
          return _InfiniteIntConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(29)]
      public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
      {
         return _InfiniteIntConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(30)]
      public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
      {
         return _InfiniteIntConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(31)]
      public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
      {
         return _InfiniteIntConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
      }

      /// <summary>
      /// propertyValues is unwrapped to System.Collections.IDictionary. The framework result is
      /// returned raw, and GetCreateInstanceSupported (DispIds 36 and 37) reports whether the
      /// framework converter supports this call.
      /// </summary>
      [System.Runtime.InteropServices.DispId(32)]
      public object CreateInstance(IDictionary propertyValues)
      {
         return _InfiniteIntConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
      }

      [System.Runtime.InteropServices.DispId(33)]
      public ClrObject CreateInstance_(IDictionary propertyValues)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
      }

      [System.Runtime.InteropServices.DispId(34)]
      public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
      {
         return _InfiniteIntConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
      }

      [System.Runtime.InteropServices.DispId(35)]
      public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
      {
         return ClrUtils.AsClrObject(_InfiniteIntConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
      }

      [System.Runtime.InteropServices.DispId(36)]
      public bool GetCreateInstanceSupported()
      {
         return _InfiniteIntConverter.GetCreateInstanceSupported();
      }

      [System.Runtime.InteropServices.DispId(37)]
      public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
      {
         return _InfiniteIntConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
      }

      /// <summary>
      /// The framework PropertyDescriptorCollection result is cast to the VallaRel
      /// PropertyDescriptorCollection, which relies on a conversion between the two types.
      /// </summary>
      [System.Runtime.InteropServices.DispId(38)]
      public PropertyDescriptorCollection GetProperties(object value)
      {
          return (PropertyDescriptorCollection)_InfiniteIntConverter.GetProperties(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(39)]
      public PropertyDescriptorCollection GetProperties(ClrObject value)
      {
          return (PropertyDescriptorCollection)_InfiniteIntConverter.GetProperties(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(40)]
      public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
      {
         return (PropertyDescriptorCollection)_InfiniteIntConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(41)]
      public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
      {
         return (PropertyDescriptorCollection)_InfiniteIntConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      /// <summary>
      /// The VallaRel AttributeArray is cast to System.Attribute[] before the call.
      /// </summary>
      [System.Runtime.InteropServices.DispId(42)]
      public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
      {
          return (PropertyDescriptorCollection)_InfiniteIntConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
      }

      [System.Runtime.InteropServices.DispId(43)]
      public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
      {
         return (PropertyDescriptorCollection)_InfiniteIntConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
      }

      [System.Runtime.InteropServices.DispId(44)]
      public bool GetPropertiesSupported()
      {
         return _InfiniteIntConverter.GetPropertiesSupported();
      }

      [System.Runtime.InteropServices.DispId(45)]
      public bool GetPropertiesSupported(ITypeDescriptorContext context)
      {
         return _InfiniteIntConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
      }

      /// <summary>
      /// The context-free form wraps its result with ClrUtils.Wrap as a VallaRel ICollection.
      /// DispId 47 instead casts to TypeConverter_StandardValuesCollection, so the two return
      /// different wrapper types.
      /// </summary>
      [System.Runtime.InteropServices.DispId(46)]
      public ICollection GetStandardValues()
      {
         return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_InfiniteIntConverter.GetStandardValues());
      }

      [System.Runtime.InteropServices.DispId(47)]
      public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
      {
          return (TypeConverter_StandardValuesCollection)_InfiniteIntConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
      }

      [System.Runtime.InteropServices.DispId(48)]
      public bool GetStandardValuesExclusive()
      {
         return _InfiniteIntConverter.GetStandardValuesExclusive();
      }

      [System.Runtime.InteropServices.DispId(49)]
      public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
      {
         return _InfiniteIntConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
      }
      [System.Runtime.InteropServices.DispId(50)]
      public bool GetStandardValuesSupported()
      {
         return _InfiniteIntConverter.GetStandardValuesSupported();
      }

      [System.Runtime.InteropServices.DispId(51)]
      public bool GetStandardValuesSupported(ITypeDescriptorContext context)
      {
         return _InfiniteIntConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
      }

      /// <summary>
      /// The value is unwrapped, and validity is judged entirely by the framework converter.
      /// </summary>
      [System.Runtime.InteropServices.DispId(52)]
      public bool IsValid(object value)
      {
          return _InfiniteIntConverter.IsValid(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(53)]
      public bool IsValid(ClrObject value)
      {
         return _InfiniteIntConverter.IsValid(ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(54)]
      public bool IsValid(ITypeDescriptorContext context, object value)
      {
          return _InfiniteIntConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      [System.Runtime.InteropServices.DispId(55)]
      public bool IsValid(ITypeDescriptorContext context, ClrObject value)
      {
         return _InfiniteIntConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
      }

      /// <summary>
      /// ToString, Equals and GetHashCode all delegate to the inner converter, so the wrapper
      /// reports the inner converter's text and hash.
      /// </summary>
      [System.Runtime.InteropServices.DispId(56)]
      public override string ToString()
      {
          return _InfiniteIntConverter.ToString();
      }
      /// <summary>
      /// obj is unwrapped first, so the framework converter compares itself with the unwrapped
      /// value rather than with a wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(57)]
      public override bool Equals(object obj)
      {
          return _InfiniteIntConverter.Equals(ClrUtils.UnwrapObject(obj));
      }

      [System.Runtime.InteropServices.DispId(58)]
      public bool Equals(ClrObject obj)
      {
          return _InfiniteIntConverter.Equals(ClrUtils.UnwrapObject(obj));
      }

      /// <summary>
      /// Uses the inner converter's hash, which keeps it consistent with Equals, since Equals also
      /// compares the inner instance.
      /// </summary>
      [System.Runtime.InteropServices.DispId(59)]
      public override int GetHashCode()
      {
          return _InfiniteIntConverter.GetHashCode();
      }

      /// <summary>
      /// Views the same inner converter as a ConfigurationConverterBase. The constructor that takes
      /// ConfigurationConverterBase reverses this.
      /// </summary>
      [System.Runtime.InteropServices.DispId(60)]
      public VallaRel.Configuration.ConfigurationConverterBase AsConfigurationConverterBase()
      {
          return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationConverterBase>(_InfiniteIntConverter);
      }

      /// <summary>
      /// `new` hides object.GetType only for callers holding this class's static type. It reports
      /// the wrapped converter's runtime type as a VallaRel Type, while calls made through object
      /// still see the wrapper's type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(61)]
      public new Type GetType()
      {
          return (Type)_InfiniteIntConverter.GetType();
      }

      /// <summary>
      /// base.GetType() yields the wrapper class's own type, which is the opposite of what GetType
      /// above reports.
      /// </summary>
      [System.Runtime.InteropServices.DispId(62)]
      public Type GetWrappedType()
      {
          return (VallaRel.Type)base.GetType();
      }

      /// <summary>
      /// Returns the inner instance typed as object. This is the same reference that the implicit
      /// conversion to the framework type gives.
      /// </summary>
      [System.Runtime.InteropServices.DispId(63)]
      public object Unwrap()
      {
          return _InfiniteIntConverter;
      }

      /// <summary>
      /// Passes the inner converter to ClrUtils.AsPointer and returns its result.
      /// </summary>
      [System.Runtime.InteropServices.DispId(64)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_InfiniteIntConverter);
      }
      /// <summary>
      /// Gives the same result as the implicit ClrObject conversion does for a non-null wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(65)]
      public ClrObject AsClrObject()
      {
          return ClrUtils.AsClrObject(_InfiniteIntConverter);
      }
   }
}
