/*
 * Wraps one System.ComponentModel.DateTimeConverter behind IClrObject so that late-bound callers
 * can use the standard converter through VallaRel types. Nearly every public method follows the
 * same path: it passes its arguments through ClrUtils (UnWrap<T> for contexts and dictionaries,
 * UnwrapObject for values), calls the matching method on the held converter, and returns the
 * result either as it is or rewrapped through ClrUtils.AsClrObject or ClrUtils.Wrap. The only
 * shared state is the inner converter, which a constructor sets. Implicit operators convert in
 * both directions between the wrapper, the System converter and ClrObject.
 */
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Drawing;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Resources;
using VallaRel.Runtime.Remoting;
using VallaRel.Globalization;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.Configuration.Internal;
using VallaRel.ServiceProcess;
using VallaRel.Xml;
using VallaRel.Data.OleDb;
using VallaRel.Data.Odbc;
using VallaRel.Data.SqlClient;
using VallaRel.Threading;
using VallaRel.Net;
using VallaRel.Diagnostics;

using System;
using System.ComponentModel;

namespace VallaRel.ComponentModel {
    /// <summary>
    /// Most members come in pairs: one takes or returns plain object, the other takes or returns
    /// ClrObject. Where the two differ only in return type, the ClrObject version gets a trailing
    /// underscore.
    /// </summary>
    public class DateTimeConverter : IClrObject 
	{
        /// <summary>
        /// The converter that every forwarding method calls. Only the constructors assign it, so
        /// one wrapper speaks for one converter for its whole life.
        /// </summary>
        private System.ComponentModel.DateTimeConverter _DateTimeConverter;
        // constructor
        public DateTimeConverter(System.ComponentModel.DateTimeConverter dateTimeConverter)
        {
            // The argument is stored without a null check. If it is null, each forwarding method
            // that dereferences the field throws NullReferenceException on its first call.
            _DateTimeConverter = dateTimeConverter;
        }
        // constructor
        public DateTimeConverter()
        {
            // Creates a new converter of its own, so a wrapper made this way shares no state with
            // any other converter.
            _DateTimeConverter = new System.ComponentModel.DateTimeConverter();
        }

        /// <summary>
        /// Gets the System converter out of the given TypeConverter through ClrUtils.UnWrap and
        /// then chains to the storing constructor. What that call returns for a null or mismatched
        /// argument decides what gets stored.
        /// </summary>
        public DateTimeConverter(TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.ComponentModel.DateTimeConverter>(typeconverter))
        {
        }
        // implicit casts
        static public implicit operator DateTimeConverter(System.ComponentModel.DateTimeConverter dateTimeConverter)
        {
            // A null System converter becomes a null wrapper, not a wrapper holding null. Because
            // of this, the implicit cast never produces a wrapper that would fail on its first
            // call.
            return dateTimeConverter != null ? new DateTimeConverter(dateTimeConverter) : null;
        }
        // implicit casts
        static public implicit operator System.ComponentModel.DateTimeConverter(DateTimeConverter dateTimeConverter)
        {
            // Returns the held instance itself, so the caller and the wrapper then share one
            // converter. A null wrapper gives null.
            return dateTimeConverter != null ? dateTimeConverter._DateTimeConverter : null;
        }
        // implicit casts
        static public implicit operator DateTimeConverter(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the object inside the ClrObject
            // is not a System.ComponentModel.DateTimeConverter or a type derived from it. A null
            // ClrObject becomes a null wrapper.
            return rObject != null ? new DateTimeConverter((System.ComponentModel.DateTimeConverter) ClrUtils.UnwrapObject(rObject)) : null;
        }
        // implicit casts
        static public implicit operator ClrObject(DateTimeConverter dateTimeConverter)
        {
            // Null maps to null here as well. Otherwise this gives the same result as the
            // AsClrObject method at the end of the class.
            return dateTimeConverter != null ? ClrUtils.AsClrObject(dateTimeConverter._DateTimeConverter) : null;
        }

		/// <summary>
		/// Dispatch ids run from 0 to 65 in declaration order, with one distinct id per public
		/// method. Renumbering them changes which member a late-bound caller reaches by id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) 
		{
			// The context is converted to the System interface before the call. The source type is
			// cast to System.Type because the inner method takes that type.
			return _DateTimeConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) sourceType);
		}

        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return _DateTimeConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The culture is passed through as it is. Only the context and the value go through
            // ClrUtils, and the converted result is returned unwrapped as a plain object.
            return _DateTimeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            // Same call as the object overload, but the result goes through ClrUtils.AsClrObject.
            // A parsed date therefore comes back inside a ClrObject rather than as a boxed value.
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return _DateTimeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type) destinationType));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            // The overloads without a context make the inner converter run with no context.
            return _DateTimeConverter.CanConvertFrom((System.Type) sourceType);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            // Cast to System.Type for the same reason as the context overload above.
            return _DateTimeConverter.CanConvertTo((System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value)
        {
            // Only the value is unwrapped. The inner converter picks the culture itself, because
            // none is passed in.
            return _DateTimeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            // Returns the parsed value as a plain object. The underscored twin below has the same
            // parameters, so it needs a different name to return ClrObject.
            return _DateTimeConverter.ConvertFromInvariantString(text);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // The same parse as the overload above, with the result put into a ClrObject.
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertFromInvariantString(text));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            // The context is the only argument that needs unwrapping, because text is already a
            // string.
            return _DateTimeConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text)
        {
            // No culture is passed in, so the inner converter chooses which culture to parse with.
            return _DateTimeConverter.ConvertFromString(text);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertFromString(text));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return _DateTimeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            // The culture reaches the inner converter as it is. Only the context is converted.
            return _DateTimeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            // The value is unwrapped and the destination cast to System.Type. The converted result
            // is returned without wrapping.
            return _DateTimeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            // Differs from the overload above only in taking a ClrObject value and wrapping the
            // converted result into a ClrObject.
            return ClrUtils.AsClrObject(_DateTimeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type) destinationType));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            // Both ConvertToInvariantString overloads return string, so no underscore is needed.
            // The object and ClrObject parameter types are enough to tell them apart.
            return _DateTimeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            // Goes through the same UnwrapObject call as the object overload, so both forms of a
            // value reach the inner converter the same way.
            return _DateTimeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return _DateTimeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _DateTimeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value)
        {
            // The string result needs no wrapping, so ConvertToString keeps one name for both
            // value forms.
            return _DateTimeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return _DateTimeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _DateTimeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _DateTimeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The culture passes straight through, as in the ConvertFromString overload with a
            // culture.
            return _DateTimeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return _DateTimeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(IDictionary propertyValues)
        {
            // The dictionary is converted with UnWrap to the System.Collections interface that the
            // inner CreateInstance takes. The created object is returned as it is.
            return _DateTimeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            // Same call, with the new instance wrapped into a ClrObject. The parameters match the
            // object overload, hence the underscore.
            return ClrUtils.AsClrObject(_DateTimeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return _DateTimeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_DateTimeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            // The answer comes from the inner converter without a context.
            return _DateTimeConverter.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _DateTimeConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            // The inner result is cast to the PropertyDescriptorCollection type that the method
            // declares it returns. The cast throws if the two types are not compatible.
            return (PropertyDescriptorCollection) _DateTimeConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection) _DateTimeConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return (PropertyDescriptorCollection) _DateTimeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection) _DateTimeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, VallaRel.AttributeArray attributes)
        {
            // The attributes argument goes to the inner call without any ClrUtils conversion,
            // unlike the context and the value.
            return (PropertyDescriptorCollection) _DateTimeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), attributes);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, VallaRel.AttributeArray attributes)
        {
            return (PropertyDescriptorCollection) _DateTimeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), attributes);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _DateTimeConverter.GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _DateTimeConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // The version without a context wraps the result through ClrUtils.Wrap as a VallaRel
            // ICollection.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DateTimeConverter.GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Unlike the version without a context, this one casts the result to
            // TypeConverter_StandardValuesCollection instead of wrapping it.
            return (TypeConverter_StandardValuesCollection) _DateTimeConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            // Passes on the inner converter's answer with no context.
            return _DateTimeConverter.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _DateTimeConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            // The inner converter answers again, with no context to base the answer on.
            return _DateTimeConverter.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _DateTimeConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            // The value is unwrapped first, so the inner converter tests the underlying object and
            // not its VallaRel wrapper.
            return _DateTimeConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _DateTimeConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            return _DateTimeConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _DateTimeConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            // Returns the inner converter's text, so printing a wrapper looks the same as printing
            // the converter it holds.
            return _DateTimeConverter.ToString();
        }
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            // Equality belongs to the inner converter. It compares itself with whatever
            // UnwrapObject returns for the argument, so the result depends on how that call
            // handles a wrapper or ClrObject.
            return _DateTimeConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the override above, for an argument already typed as ClrObject.
            return _DateTimeConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // The hash comes from the same inner object whose Equals is used above, which keeps
            // the two consistent with each other.
            return _DateTimeConverter.GetHashCode();
        }

		[System.Runtime.InteropServices.DispId(60)]
		public TypeConverter AsTypeConverter()
		{
			// Gives the held converter to ClrUtils.Wrap typed as TypeConverter, for callers that
			// work with the base converter type.
			return VallaRel.Common.ClrUtils.Wrap<TypeConverter>(_DateTimeConverter);
		}

        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
            // The new keyword hides Object.GetType and returns the inner converter's type. A call
            // through a reference typed as object still reaches the hidden method and returns the
            // wrapper's type.
            return (Type) _DateTimeConverter.GetType();
        }
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // Calls the base GetType instead of the hiding method above, so the inner converter is
            // not consulted here.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            // Returns the field itself. Changes made through the returned object are seen by this
            // wrapper and by every other holder of the same converter.
            return _DateTimeConverter;
        }
        // Return a pointer to the wrapped object.
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IntPtr AsPointer()
        {
            // Hands the inner converter, not this wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_DateTimeConverter);
        }
        // Return a ClrObject wrapper
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner converter, not this wrapper. With no null check it relies on the
            // field being set, unlike the implicit operator to ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DateTimeConverter);
        }
    }
}
