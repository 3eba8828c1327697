/*
 * Gives late-bound hosts the full API of one WinForms ScrollableControl.DockPaddingEdgesConverter
 * through numbered DispId entries, so each C# overload becomes a separately addressable member. A
 * call comes in carrying VallaRel wrappers or ClrObject handles. ClrUtils unwraps them, the held
 * converter does the work, and the result is either returned as is, cast to a VallaRel type, or
 * wrapped with AsClrObject. The only state is the held converter, which is set at construction and
 * never reassigned. Implicit conversions let the wrapper, the raw converter and a ClrObject stand
 * in for one another at call sites.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

namespace VallaRel.Windows.Forms {
  /// <summary>
  /// Wraps a DockPaddingEdgesConverter so late-bound hosts can call it by DispId. Every member
  /// forwards to the single wrapped instance. Wrapper-typed arguments are unwrapped on the way in,
  /// and results are rewrapped where the signature asks for a ClrObject or a VallaRel type.
  /// </summary>
  public class ScrollableControl_DockPaddingEdgesConverter : IClrObject {
    /// <summary>
    /// The converter every member calls into; it is assigned only by the constructors. Nothing
    /// checks it for null, so a wrapper built around null fails with NullReferenceException on its
    /// first member call rather than at construction.
    /// </summary>
    private System.Windows.Forms.ScrollableControl.DockPaddingEdgesConverter _DockPaddingEdgesConverter;

    /// <summary>
    /// Stores the given converter reference without copying it, so this wrapper and any other
    /// holder of that converter share one instance.
    /// </summary>
    public ScrollableControl_DockPaddingEdgesConverter(System.Windows.Forms.ScrollableControl.DockPaddingEdgesConverter
        scrollableControl_DockPaddingEdgesConverter) {
      _DockPaddingEdgesConverter = scrollableControl_DockPaddingEdgesConverter;
    }

    /// <summary>
    /// Creates a fresh framework converter, so a host can get a working wrapper without first
    /// obtaining a converter elsewhere.
    /// </summary>
    public ScrollableControl_DockPaddingEdgesConverter() {
      _DockPaddingEdgesConverter = new System.Windows.Forms.ScrollableControl.DockPaddingEdgesConverter();
    }

    /// <summary>
    /// Asks ClrUtils.UnWrap for the DockPaddingEdgesConverter held by the VallaRel TypeConverter
    /// wrapper, then chains to the wrapping constructor. UnWrap decides what happens when the
    /// wrapper holds some other converter type.
    /// </summary>
    public ScrollableControl_DockPaddingEdgesConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
      : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ScrollableControl.DockPaddingEdgesConverter>(typeconverter)) {
    }

    /// <summary>
    /// Null maps to null, so optional arguments survive the conversion. Each non-null conversion
    /// builds a new wrapper, so converting the same converter twice gives two distinct wrapper
    /// objects, and reference comparison of wrappers says nothing about converter identity.
    /// </summary>
    public static implicit operator ScrollableControl_DockPaddingEdgesConverter
    (System.Windows.Forms.ScrollableControl.DockPaddingEdgesConverter scrollableControl_DockPaddingEdgesConverter) {
      return scrollableControl_DockPaddingEdgesConverter == null ? null :
             new ScrollableControl_DockPaddingEdgesConverter(scrollableControl_DockPaddingEdgesConverter);
    }

    /// <summary>
    /// Returns the held converter itself, not a copy.
    /// </summary>
    public static implicit operator System.Windows.Forms.ScrollableControl.DockPaddingEdgesConverter
    (ScrollableControl_DockPaddingEdgesConverter scrollableControl_DockPaddingEdgesConverter) {
      return scrollableControl_DockPaddingEdgesConverter == null ? null :
             scrollableControl_DockPaddingEdgesConverter._DockPaddingEdgesConverter;
    }

    /// <summary>
    /// The unwrapped object is cast to DockPaddingEdgesConverter. A ClrObject that unwraps to
    /// another type throws InvalidCastException here, while one that unwraps to null yields a
    /// wrapper with a null converter.
    /// </summary>
    public static implicit operator ScrollableControl_DockPaddingEdgesConverter(ClrObject rObject) {
      return rObject == null ? null :
             new ScrollableControl_DockPaddingEdgesConverter(
          (System.Windows.Forms.ScrollableControl.DockPaddingEdgesConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// The ClrObject is built from the held converter, not from this wrapper object.
    /// </summary>
    public static implicit operator ClrObject(ScrollableControl_DockPaddingEdgesConverter
        scrollableControl_DockPaddingEdgesConverter) {
      return scrollableControl_DockPaddingEdgesConverter == null ? null :
             VallaRel.Common.ClrUtils.AsClrObject
             (scrollableControl_DockPaddingEdgesConverter._DockPaddingEdgesConverter);
    }

    /// <summary>
    /// Each overload carries its own DispId because a late-bound caller picks members by number,
    /// not by C# overload resolution. This entry and DispId 1 differ only in whether value is typed
    /// object or ClrObject, and both pass it through UnwrapObject.
    /// </summary>
    [DispId(0)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties
    (VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes) {
      // The framework result is converted to the VallaRel collection type. The attribute array is
      // cast to System.Attribute[] before the call.
      return (VallaRel.ComponentModel.PropertyDescriptorCollection)
             _DockPaddingEdgesConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                 VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
    }

    /// <summary>
    /// Does the same forwarding as DispId 0 with value typed as ClrObject. The result gets the same
    /// cast to the VallaRel collection, and the attributes get the same array cast.
    /// </summary>
    [DispId(1)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties
    (VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) {
      return (VallaRel.ComponentModel.PropertyDescriptorCollection)
             _DockPaddingEdgesConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                 VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
    }

    /// <summary>
    /// The context wrapper is unwrapped to the framework ITypeDescriptorContext before the call,
    /// and the answer returned is the framework converter's own bool.
    /// </summary>
    [DispId(2)]
    public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
      return _DockPaddingEdgesConverter.GetPropertiesSupported(
               VallaRel.Common.ClrUtils.UnWrap
               <System.ComponentModel.ITypeDescriptorContext>(context));
    }

    /// <summary>
    /// The source type is passed on as System.Type. The answer comes back as a plain bool, which
    /// needs no wrapping.
    /// </summary>
    [DispId(3)]
    public bool CanConvertFrom(Type sourceType) {
      return _DockPaddingEdgesConverter.CanConvertFrom((System.Type)sourceType);
    }

    /// <summary>
    /// Unlike DispId 3, this also passes the unwrapped descriptor context, so the framework
    /// converter can take it into account.
    /// </summary>
    [DispId(4)]
    public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType) {
      return _DockPaddingEdgesConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                       (System.Type)sourceType);
    }

    /// <summary>
    /// Follows the same pattern as DispId 3: cast the type, forward it, return the bool.
    /// </summary>
    [DispId(5)]
    public bool CanConvertTo(Type destinationType) {
      return _DockPaddingEdgesConverter.CanConvertTo((System.Type)destinationType);
    }

    [DispId(6)]
    public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType) {
      return _DockPaddingEdgesConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                     (System.Type)destinationType);
    }

    /// <summary>
    /// Returns the framework result as is, while DispId 8 returns the same result wrapped in a
    /// ClrObject. No member catches anything, so exceptions from the framework conversion reach the
    /// caller unchanged.
    /// </summary>
    [DispId(7)]
    public object ConvertFrom(object value) {
      return _DockPaddingEdgesConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    /// <summary>
    /// Takes and returns ClrObject handles: the argument is unwrapped before the call, and
    /// AsClrObject wraps the result after it.
    /// </summary>
    [DispId(8)]
    public ClrObject ConvertFrom(ClrObject value) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
    }

    /// <summary>
    /// Context is unwrapped, the VallaRel CultureInfo is cast to the framework CultureInfo, and
    /// value goes through UnwrapObject. The arguments keep the framework's order.
    /// </summary>
    [DispId(9)]
    public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,
                              VallaRel.Globalization.CultureInfo culture, object value) {
      return _DockPaddingEdgesConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                    (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    /// <summary>
    /// Applies the same three argument conversions as DispId 9, then wraps the converted value as a
    /// ClrObject.
    /// </summary>
    [DispId(10)]
    public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,
                                 VallaRel.Globalization.CultureInfo culture, ClrObject value) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                     (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
    }

    /// <summary>
    /// Strings need no unwrapping, so text reaches the framework converter exactly as the host sent
    /// it.
    /// </summary>
    [DispId(11)]
    public object ConvertFromInvariantString(string text) {
      return _DockPaddingEdgesConverter.ConvertFromInvariantString(text);
    }

    /// <summary>
    /// The trailing underscore is needed because C# cannot overload on return type alone. This
    /// method has the same parameters as DispId 11 but returns a ClrObject.
    /// </summary>
    [DispId(12)]
    public ClrObject ConvertFromInvariantString_(string text) {
      return VallaRel.Common.ClrUtils.AsClrObject(_DockPaddingEdgesConverter.ConvertFromInvariantString(text));
    }

    /// <summary>
    /// Puts the unwrapped context ahead of the text, in the framework's parameter order.
    /// </summary>
    [DispId(13)]
    public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
      return _DockPaddingEdgesConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)
                                                                   , text);
    }

    /// <summary>
    /// The ClrObject-returning twin of DispId 13, named with an underscore for the same return-type
    /// reason as DispId 12.
    /// </summary>
    [DispId(14)]
    public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap
              <System.ComponentModel.ITypeDescriptorContext>(context), text));
    }

    /// <summary>
    /// Passes no context or culture, so the framework converter's default culture handling applies.
    /// DispId 19 is the form that lets the host choose a culture.
    /// </summary>
    [DispId(15)]
    public object ConvertFromString(string text) {
      return _DockPaddingEdgesConverter.ConvertFromString(text);
    }

    /// <summary>
    /// Makes the same call as DispId 15, with the result wrapped by AsClrObject.
    /// </summary>
    [DispId(16)]
    public ClrObject ConvertFromString_(string text) {
      return VallaRel.Common.ClrUtils.AsClrObject(_DockPaddingEdgesConverter.ConvertFromString(text));
    }

    /// <summary>
    /// The context-only form, which again leaves culture to the framework converter.
    /// </summary>
    [DispId(17)]
    public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
      return _DockPaddingEdgesConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap
                                                          <System.ComponentModel.ITypeDescriptorContext>(context), text);
    }

    /// <summary>
    /// The underscore twin of DispId 17, returning a ClrObject.
    /// </summary>
    [DispId(18)]
    public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap
              <System.ComponentModel.ITypeDescriptorContext>(context), text));
    }

    /// <summary>
    /// The full form: context is unwrapped, the VallaRel culture is cast to the framework
    /// CultureInfo, and text is passed through unchanged.
    /// </summary>
    [DispId(19)]
    public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,
                                    VallaRel.Globalization.CultureInfo culture, string text) {
      return _DockPaddingEdgesConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap
                                                          <System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture,
                                                          text);
    }

    /// <summary>
    /// Takes the same arguments as DispId 19; only the result wrapping differs.
    /// </summary>
    [DispId(20)]
    public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,
                                        VallaRel.Globalization.CultureInfo culture, string text) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap
              <System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
    }

    /// <summary>
    /// value is unwrapped and destinationType is cast to System.Type. Whether a given target is
    /// supported is up to the framework converter, which CanConvertTo (DispIds 5 and 6) reports.
    /// </summary>
    [DispId(21)]
    public object ConvertTo(object value, Type destinationType) {
      return _DockPaddingEdgesConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value),
                                                  (System.Type)destinationType);
    }

    /// <summary>
    /// Wraps the converted value in a ClrObject, so even a string target reaches the host as a
    /// ClrObject-typed result.
    /// </summary>
    [DispId(22)]
    public ClrObject ConvertTo(ClrObject value, Type destinationType) {
      return VallaRel.Common.ClrUtils.AsClrObject(_DockPaddingEdgesConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value),
                                                      (System.Type)destinationType));
    }

    /// <summary>
    /// The argument order is context, culture, value, destination, each converted exactly as in the
    /// ConvertFrom overloads.
    /// </summary>
    [DispId(23)]
    public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,
                            VallaRel.Globalization.CultureInfo culture, object value, Type destinationType) {
      return _DockPaddingEdgesConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap
                                                  <System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture,
                                                  VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
    }

    /// <summary>
    /// Same as DispId 23 with the result wrapped.
    /// </summary>
    [DispId(24)]
    public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,
                               VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap
              <System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture,
              VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
    }

    /// <summary>
    /// Returns a plain string, so the result needs no wrapping. DispIds 25 to 28 differ only in
    /// whether a context is passed and whether value is typed object or ClrObject, and all of them
    /// unwrap value the same way.
    /// </summary>
    [DispId(25)]
    public string ConvertToInvariantString(object value) {
      return _DockPaddingEdgesConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value))
      ;
    }

    [DispId(26)]
    public string ConvertToInvariantString(ClrObject value) {
      return _DockPaddingEdgesConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value))
      ;
    }

    [DispId(27)]
    public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
      return _DockPaddingEdgesConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                                 VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(28)]
    public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
      return _DockPaddingEdgesConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                                 VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    /// <summary>
    /// The culture-sensitive counterpart of the invariant forms above; without a culture argument,
    /// the framework converter picks the culture.
    /// </summary>
    [DispId(29)]
    public string ConvertToString(object value) {
      return _DockPaddingEdgesConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(30)]
    public string ConvertToString(ClrObject value) {
      return _DockPaddingEdgesConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(31)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
      return _DockPaddingEdgesConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                        VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(32)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
      return _DockPaddingEdgesConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                        VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    /// <summary>
    /// Only this entry and DispId 34 let the host choose a culture for string output.
    /// </summary>
    [DispId(33)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,
                                  VallaRel.Globalization.CultureInfo culture, object value) {
      return _DockPaddingEdgesConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap
                                                        <System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture,
                                                        VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(34)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,
                                  VallaRel.Globalization.CultureInfo culture, ClrObject value) {
      return _DockPaddingEdgesConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap
                                                        <System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture,
                                                        VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    /// <summary>
    /// The VallaRel dictionary wrapper is unwrapped to System.Collections.IDictionary before the
    /// framework converter receives it. The created instance is returned unwrapped.
    /// </summary>
    [DispId(35)]
    public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
      return _DockPaddingEdgesConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap
                                                       <System.Collections.IDictionary>(propertyValues));
    }

    /// <summary>
    /// The underscore twin of DispId 35, returning the created instance as a ClrObject.
    /// </summary>
    [DispId(36)]
    public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
    }

    /// <summary>
    /// The unwrapped context comes first, then the unwrapped dictionary, matching the framework
    /// signature.
    /// </summary>
    [DispId(37)]
    public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context,
                                 VallaRel.Collections.IDictionary propertyValues) {
      return _DockPaddingEdgesConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap
                                                       <System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap
                                                       <System.Collections.IDictionary>(propertyValues));
    }

    [DispId(38)]
    public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context,
                                     VallaRel.Collections.IDictionary propertyValues) {
      return VallaRel.Common.ClrUtils.AsClrObject
             (_DockPaddingEdgesConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap
              <System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap
              <System.Collections.IDictionary>(propertyValues)));
    }

    /// <summary>
    /// Reports whether the framework converter supports CreateInstance, so a host can check before
    /// calling DispIds 35 to 38.
    /// </summary>
    [DispId(39)]
    public bool GetCreateInstanceSupported() {
      return _DockPaddingEdgesConverter.GetCreateInstanceSupported();
    }

    [DispId(40)]
    public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
      return _DockPaddingEdgesConverter.GetCreateInstanceSupported(
               VallaRel.Common.ClrUtils.UnWrap
               <System.ComponentModel.ITypeDescriptorContext>(context));
    }

    /// <summary>
    /// The property overloads without attributes; results are cast to the VallaRel collection just
    /// as in DispIds 0 and 1.
    /// </summary>
    [DispId(41)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) {
      return (VallaRel.ComponentModel.PropertyDescriptorCollection)
             _DockPaddingEdgesConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(42)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value) {
      return (VallaRel.ComponentModel.PropertyDescriptorCollection)
             _DockPaddingEdgesConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(43)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties
    (VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
      return (VallaRel.ComponentModel.PropertyDescriptorCollection)
             _DockPaddingEdgesConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                 VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(44)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties
    (VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
      return (VallaRel.ComponentModel.PropertyDescriptorCollection)
             _DockPaddingEdgesConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                 VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    /// <summary>
    /// The no-context form of DispId 2.
    /// </summary>
    [DispId(45)]
    public bool GetPropertiesSupported() {
      return _DockPaddingEdgesConverter.GetPropertiesSupported();
    }

    /// <summary>
    /// This result is wrapped through ClrUtils.Wrap as a VallaRel ICollection, while DispId 47
    /// casts its result. The two standard-value overloads therefore return different VallaRel
    /// types.
    /// </summary>
    [DispId(46)]
    public VallaRel.Collections.ICollection GetStandardValues() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>
             (_DockPaddingEdgesConverter.GetStandardValues());
    }

    [DispId(47)]
    public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues
    (VallaRel.ComponentModel.ITypeDescriptorContext context) {
      // Result conversion relies on the VallaRel collection type accepting the framework
      // StandardValuesCollection.
      return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)
             _DockPaddingEdgesConverter.GetStandardValues
             (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>
              (context));
    }

    /// <summary>
    /// The Exclusive and Supported queries come in no-context and context pairs, and each returns
    /// the framework answer as a bool.
    /// </summary>
    [DispId(48)]
    public bool GetStandardValuesExclusive() {
      return _DockPaddingEdgesConverter.GetStandardValuesExclusive();
    }

    [DispId(49)]
    public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
      return _DockPaddingEdgesConverter.GetStandardValuesExclusive(
               VallaRel.Common.ClrUtils.UnWrap
               <System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [DispId(50)]
    public bool GetStandardValuesSupported() {
      return _DockPaddingEdgesConverter.GetStandardValuesSupported();
    }

    [DispId(51)]
    public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
      return _DockPaddingEdgesConverter.GetStandardValuesSupported(
               VallaRel.Common.ClrUtils.UnWrap
               <System.ComponentModel.ITypeDescriptorContext>(context));
    }

    /// <summary>
    /// The framework converter judges validity on the unwrapped value. DispIds 52 to 55 cover
    /// object and ClrObject values, with and without a context.
    /// </summary>
    [DispId(52)]
    public bool IsValid(object value) {
      return _DockPaddingEdgesConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(53)]
    public bool IsValid(ClrObject value) {
      return _DockPaddingEdgesConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(54)]
    public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
      return _DockPaddingEdgesConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [DispId(55)]
    public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
      return _DockPaddingEdgesConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    /// <summary>
    /// Reports the framework converter's text rather than the wrapper's type name.
    /// </summary>
    [DispId(56)]
    public override string ToString() {
      return _DockPaddingEdgesConverter.ToString();
    }

    /// <summary>
    /// Equality is delegated to the held converter after the argument passes through UnwrapObject.
    /// GetHashCode (DispId 59) also delegates to the held converter, so both follow the framework
    /// object.
    /// </summary>
    [DispId(57)]
    public override bool Equals(object obj) {
      return _DockPaddingEdgesConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// The ClrObject overload, which applies the same comparison as DispId 57 to a handle.
    /// </summary>
    [DispId(58)]
    public bool Equals(ClrObject obj) {
      return _DockPaddingEdgesConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(59)]
    public override int GetHashCode() {
      return _DockPaddingEdgesConverter.GetHashCode();
    }

    /// <summary>
    /// Exposes the same converter through the general VallaRel TypeConverter wrapper, the type the
    /// third constructor accepts.
    /// </summary>
    [DispId(60)]
    public VallaRel.ComponentModel.TypeConverter AsTypeConverter() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_DockPaddingEdgesConverter);
    }

    /// <summary>
    /// Hides object.GetType with new, so calls made through this type get the framework converter's
    /// type. Code holding the wrapper as object still gets the wrapper's type.
    /// </summary>
    [DispId(61)]
    public new Type GetType() {
      return (System.Type)_DockPaddingEdgesConverter.GetType();
    }

    /// <summary>
    /// base.GetType() is object.GetType on this instance, so this returns the wrapper class's
    /// runtime type, the reverse of what GetType above returns.
    /// </summary>
    [DispId(62)]
    public Type GetWrappedType() {
      return (System.Type)base.GetType();
    }

    /// <summary>
    /// Returns the held converter itself, the same object every member forwards to.
    /// </summary>
    [DispId(63)]
    public object Unwrap() {
      return _DockPaddingEdgesConverter;
    }

    /// <summary>
    /// Gives the pointer for the held converter, computed by ClrUtils.AsPointer, not for the
    /// wrapper.
    /// </summary>
    [DispId(64)]
    public IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_DockPaddingEdgesConverter);
    }

    /// <summary>
    /// Wraps the held converter the same way as the ClrObject implicit operator, minus its null
    /// check, since this instance exists.
    /// </summary>
    [DispId(65)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_DockPaddingEdgesConverter);
    }
  }
}
