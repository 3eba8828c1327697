/*
 * Wraps a System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter held in one private field
 * and re-exposes its TypeConverter members with COM dispatch IDs, so callers that use VallaRel
 * wrapper types can reach it. Each forwarding method turns its VallaRel arguments into CLR ones
 * through ClrUtils.UnWrap, ClrUtils.UnwrapObject or a cast. It then calls the matching
 * TypeConverter member on the inner converter and either returns the raw result or passes it
 * through ClrUtils.AsClrObject. Four implicit operators move between this wrapper, the CLR
 * converter and ClrObject, and each maps null to null. Only the constructors set the field and
 * every other member reads it.
 */
using System;

namespace VallaRel.Web.UI.Design.WebControls {
    /// <summary>
    /// Dispatch IDs run from 0 to 65 in declaration order. Late-bound COM callers bind to these
    /// numbers, so inserting, removing or renumbering members changes which method an existing
    /// caller invokes. No member of this class catches exceptions, so any failure inside the inner
    /// converter reaches the caller unchanged.
    /// </summary>
    public class TreeNodeBindingDepthConverter : IClrObject {
        /// <summary>
        /// Stores the given converter as it is, with no null check. The implicit operator from the
        /// CLR type filters out null before it calls here, but a direct caller must pass a non-null
        /// converter, because every forwarding method dereferences the field.
        /// </summary>
        public TreeNodeBindingDepthConverter(System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter treeNodeBindingDepthConverter)
        {
            _TreeNodeBindingDepthConverter = treeNodeBindingDepthConverter;
        }
        /// <summary>
        /// Builds a new inner converter with its parameterless constructor, so this wrapper gets a
        /// converter that no other wrapper was given.
        /// </summary>
        public TreeNodeBindingDepthConverter()
        {
            _TreeNodeBindingDepthConverter = new System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter();
        }
        /// <summary>
        /// Takes a VallaRel Int32Converter wrapper, gets its CLR object with ClrUtils.UnWrap typed
        /// as the System TreeNodeBindingDepthConverter, and chains to the storing constructor. The
        /// incoming wrapper is expected to hold this converter type rather than some other
        /// Int32Converter. AsInt32Converter produces a wrapper of this kind.
        /// </summary>
        public TreeNodeBindingDepthConverter(VallaRel.ComponentModel.Int32Converter nt32converter) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter>(nt32converter))
        {
        }
        /// <summary>
        /// Lets a CLR converter be used wherever this wrapper is expected. Null gives null rather
        /// than a wrapper around null. Each conversion creates a new wrapper, so converting the
        /// same converter twice gives two distinct wrapper objects, and reference equality between
        /// them fails.
        /// </summary>
        public static implicit operator TreeNodeBindingDepthConverter(System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter treeNodeBindingDepthConverter)
        {
            if (treeNodeBindingDepthConverter!=null)
                return new TreeNodeBindingDepthConverter(treeNodeBindingDepthConverter);
            return null;
        }
        /// <summary>
        /// Returns the stored field itself, so converting a wrapper back gives the very instance it
        /// was built around. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter(TreeNodeBindingDepthConverter treeNodeBindingDepthConverter)
        {
            if (treeNodeBindingDepthConverter!=null)
                return treeNodeBindingDepthConverter._TreeNodeBindingDepthConverter;
            return null;
        }
        /// <summary>
        /// Casting null to ClrObject makes the test compare two ClrObject operands instead of going
        /// through a conversion this class defines. The object from UnwrapObject is then cast to
        /// the CLR converter type, and that cast throws InvalidCastException when the ClrObject
        /// holds some other type.
        /// </summary>
        public static implicit operator TreeNodeBindingDepthConverter(VallaRel.ClrObject rObject)
        {
            if (rObject!=(VallaRel.ClrObject)null)
                return new TreeNodeBindingDepthConverter((System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Builds the ClrObject from the inner converter, not from this wrapper. A null wrapper
        /// gives null.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(TreeNodeBindingDepthConverter treeNodeBindingDepthConverter)
        {
            if (treeNodeBindingDepthConverter!=null)
                return VallaRel.Common.ClrUtils.AsClrObject(treeNodeBindingDepthConverter._TreeNodeBindingDepthConverter);
            return null;
        }

        /// <summary>
        /// The context goes through UnWrap to the CLR ITypeDescriptorContext, the culture is cast
        /// to the CLR CultureInfo, and the value goes through UnwrapObject. The upcast to
        /// TypeConverter binds the call to the base member, but ConvertFrom is virtual there, so
        /// the wrapped converter's own override still runs. The result is returned raw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFrom((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Same call as DispId 0, but the value is typed ClrObject and the result goes through
        /// AsClrObject. The compiler picks this overload whenever the caller's argument is
        /// statically a ClrObject, and DispId 0 otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFrom((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        /// <summary>
        /// Converts the unwrapped value to destinationType with an explicit culture and context,
        /// and returns the raw result. destinationType is cast to System.Type before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertTo((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        /// <summary>
        /// ClrObject form of DispId 2. Only the static type of the value and the wrapping of the
        /// result differ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertTo((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        /// <summary>
        /// Asks the inner converter's virtual CanConvertFrom, so the answer reflects that
        /// converter's override for the given context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CanConvertFrom((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }
        /// <summary>
        /// The parameter t is the destination type. It is cast to System.Type before the query,
        /// just as destinationType is elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type t)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CanConvertTo((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)t);
        }
        /// <summary>
        /// The one-argument TypeConverter form is called without any context, so the result cannot
        /// depend on a property or instance being edited.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CanConvertFrom((System.Type)sourceType);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CanConvertTo((System.Type)destinationType);
        }
        /// <summary>
        /// TypeConverter.ConvertFrom(object) uses the thread's current culture, so results for
        /// culture-sensitive text can differ between machines. DispId 0 takes an explicit culture
        /// for fixed behaviour.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject form of DispId 8. The result goes through AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ClrObject ConvertFrom(VallaRel.ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        /// <summary>
        /// Parses with the invariant culture, so the same text gives the same result whatever the
        /// thread's culture is. Use this form for persisted or machine-written values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromInvariantString(text);
        }
        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone. This
        /// method takes the same single string as DispId 10 and differs only in returning
        /// ClrObject. ConvertFromString_ and CreateInstance_ carry the underscore for the same
        /// reason.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject ConvertFromInvariantString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromInvariantString(text));
        }
        /// <summary>
        /// Invariant-culture parse that also passes the unwrapped context to the inner converter.
        /// The text is passed on as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        /// <summary>
        /// Context form of DispId 11. The result goes through AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        /// <summary>
        /// Parses with the thread's current culture, like DispId 8, so text written under one
        /// culture may fail or give another value under a different one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromString(text);
        }
        /// <summary>
        /// ClrObject-returning twin of DispId 14. The name carries the underscore because the
        /// parameter list is identical.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject ConvertFromString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromString(text));
        }
        /// <summary>
        /// Current-culture parse with an unwrapped context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        /// <summary>
        /// Context form of DispId 15.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        /// <summary>
        /// Parses with the culture the caller supplies, cast to the CLR CultureInfo, together with
        /// the unwrapped context. This is the fully explicit string parse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, text);
        }
        /// <summary>
        /// ClrObject form of DispId 18. The parameters are converted the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, text));
        }
        /// <summary>
        /// TypeConverter.ConvertTo(object, Type) uses the thread's current culture and no context.
        /// DispId 2 gives control over both.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        /// <summary>
        /// ClrObject form of DispId 20. Only the value is unwrapped differently and the result
        /// wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject ConvertTo(VallaRel.ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        /// <summary>
        /// Returns a plain string, so no ClrObject-returning variant is needed. DispIds 22 and 23
        /// differ only in the static type of the value, and both pass it through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Chosen by the compiler when the argument is statically a ClrObject. Otherwise it behaves
        /// the same as DispId 22.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(VallaRel.ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Invariant-culture formatting with an unwrapped context passed to the inner converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-argument form of DispId 24.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Formats with the thread's current culture. Use DispId 22 when the string will be stored
        /// or read back on another machine.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-argument form of DispId 26. The returned string is not wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(VallaRel.ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Current-culture formatting with an unwrapped context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-argument form of DispId 28.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Formats with the caller's culture and context. Both are converted to their CLR types
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-argument form of DispId 30.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// The property dictionary goes through UnWrap typed as the CLR IDictionary. The base
        /// TypeConverter returns null when it does not support creation, so callers should check
        /// GetCreateInstanceSupported (DispId 36 or 37) before relying on the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        /// <summary>
        /// ClrObject form of DispId 32. The name carries the underscore because the parameters
        /// match exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        /// <summary>
        /// Same as DispId 32, with the unwrapped context passed along.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CreateInstance((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        /// <summary>
        /// Context form of DispId 33.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).CreateInstance((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        /// <summary>
        /// Reports whether CreateInstance can build a value for this converter without a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetCreateInstanceSupported();
        }
        /// <summary>
        /// Context form. The answer comes from the inner converter's virtual method for that
        /// context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetCreateInstanceSupported((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// The CLR PropertyDescriptorCollection is cast to the VallaRel collection type. Pair this
        /// call with GetPropertiesSupported (DispId 44 or 45), because converters that do not
        /// expose sub-properties return no collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-argument form of DispId 38.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Adds the unwrapped context to the property query.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-argument form of DispId 40.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// The attributes array is cast to System.Attribute[] and acts as a filter, so only
        /// properties that carry matching attributes are returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        /// <summary>
        /// ClrObject-argument form of DispId 42.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                                    VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        /// <summary>
        /// Reports whether GetProperties returns anything for this converter without a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetPropertiesSupported();
        }
        /// <summary>
        /// Context form of DispId 44.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetPropertiesSupported((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// TypeConverter's context-free GetStandardValues is typed ICollection, so its result goes
        /// through ClrUtils.Wrap as a VallaRel ICollection. The context form below is typed
        /// StandardValuesCollection and uses a cast instead, so the two overloads return different
        /// VallaRel types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetStandardValues());
        }
        /// <summary>
        /// The CLR StandardValuesCollection is cast to the VallaRel
        /// TypeConverter_StandardValuesCollection wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetStandardValues((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// When this is true, only the standard values count as valid entries, so a designer should
        /// offer a fixed list rather than free text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetStandardValuesExclusive();
        }
        /// <summary>
        /// Context form of DispId 48.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetStandardValuesExclusive((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// Reports whether GetStandardValues offers a list at all. Check it before reading DispId
        /// 46 or 47.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetStandardValuesSupported();
        }
        /// <summary>
        /// Context form of DispId 50.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).GetStandardValuesSupported((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// The value goes through UnwrapObject, and the inner converter decides whether it can be
        /// converted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Chosen when the argument is statically a ClrObject. Otherwise it behaves the same as
        /// DispId 52.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(VallaRel.ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Validity check with the unwrapped context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).IsValid((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-argument form of DispId 54.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_TreeNodeBindingDepthConverter).IsValid((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Forwards to the inner converter, so the wrapper prints the same text as the CLR
        /// converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            return _TreeNodeBindingDepthConverter.ToString();
        }
        /// <summary>
        /// The argument goes through UnwrapObject and is then compared with the inner converter's
        /// Equals, not the wrapper's reference. GetHashCode (DispId 59) also reads the inner
        /// converter, so both follow the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            return _TreeNodeBindingDepthConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Overload the compiler picks for a ClrObject argument. It compares the same way as DispId
        /// 57.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _TreeNodeBindingDepthConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Hashes the inner converter, to match Equals, which also compares through the inner
        /// converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            return _TreeNodeBindingDepthConverter.GetHashCode();
        }
        /// <summary>
        /// Wraps the same inner converter as a VallaRel Int32Converter through ClrUtils.Wrap. The
        /// constructor that takes an Int32Converter accepts such a wrapper and unwraps it back to
        /// this converter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.Int32Converter AsInt32Converter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Int32Converter>(_TreeNodeBindingDepthConverter);
        }
        /// <summary>
        /// The new modifier hides object.GetType, which is not virtual. Calls through a reference
        /// typed as this class get the inner converter's type. Calls through an object or
        /// IClrObject reference get object.GetType instead, which is the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
            return (Type)_TreeNodeBindingDepthConverter.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of this wrapper
        /// class, not of the inner converter. That is the reverse of the hiding GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored field itself, like the implicit operator to the CLR type. It needs no
        /// null mapping because it is called on an existing wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            return _TreeNodeBindingDepthConverter;
        }
        /// <summary>
        /// Passes the inner converter, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TreeNodeBindingDepthConverter);
        }
        /// <summary>
        /// Same result as the implicit operator to ClrObject, without its null check, since the
        /// wrapper itself cannot be null here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TreeNodeBindingDepthConverter);
        }

        /// <summary>
        /// The wrapped converter that every member reads. Only the two storing constructors assign
        /// it, and the Int32Converter constructor reaches it by chaining. It is not readonly, but
        /// nothing else in the class writes it.
        /// </summary>
        private System.Web.UI.Design.WebControls.TreeNodeBindingDepthConverter _TreeNodeBindingDepthConverter;
    }
}
