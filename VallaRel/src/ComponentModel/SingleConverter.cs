/*
 * Exposes the framework's float type converter to callers that work with the library's own wrapper
 * types, such as ClrObject, ITypeDescriptorContext and CultureInfo. Each call first unwraps its
 * arguments through ClrUtils or a cast. It then forwards them to the one
 * System.ComponentModel.SingleConverter held in a private field. In the ClrObject overloads, the
 * result is wrapped again with ClrUtils.AsClrObject. Implicit operators move values between the
 * wrapper, the framework converter and ClrObject, so callers can pass either form. Most members
 * come in pairs that differ only in taking or returning System.Object versus ClrObject, and each
 * member carries its own DispId for late-bound dispatch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;

namespace VallaRel.ComponentModel
{
	// CLASS
	public class SingleConverter : IClrObject
	{
        #region Constructors
        /// <summary>
        /// The framework converter that every member forwards to; it is assigned only in the
        /// constructors, so one wrapper always speaks for one converter instance.
        /// </summary>
        private System.ComponentModel.SingleConverter _SingleConverter;


		/// <summary>
		/// Stores the given converter as it is, with no null check, so wrapping an existing
		/// instance shares that instance rather than copying it.
		/// </summary>
		public SingleConverter(System.ComponentModel.SingleConverter singleConverter)
		{
			_SingleConverter = singleConverter;
		}

        /// <summary>
        /// Owns a newly created framework converter that nothing else references.
        /// </summary>
        public SingleConverter()
        {
            _SingleConverter = new System.ComponentModel.SingleConverter();
        }

		/// <summary>
		/// Turns a BaseNumberConverter wrapper back into the framework SingleConverter through
		/// ClrUtils.UnWrap, then chains to the constructor above; AsBaseNumberConverter goes the
		/// other way over the same inner object.
		/// </summary>
		public SingleConverter(BaseNumberConverter basenumberconverter)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.SingleConverter>(basenumberconverter))
		{
		}

		#endregion

		#region Casting
		/// <summary>
		/// Casting to Object makes the null test a plain reference comparison, unaffected by any
		/// equality operator, so a null framework converter maps to a null wrapper rather than to a
		/// wrapper around null.
		/// </summary>
		public static implicit operator SingleConverter(System.ComponentModel.SingleConverter singleConverter)
		{
			if ((Object)(singleConverter) != null)
				return new SingleConverter(singleConverter);
			else
				return null;
		}

		/// <summary>
		/// Hands back the held framework instance itself, not a new converter, so both references
		/// reach the same object; a null wrapper yields null.
		/// </summary>
		public static implicit operator  System.ComponentModel.SingleConverter(SingleConverter singleConverter)
		{
			if ((Object)(singleConverter) != null)
				return singleConverter._SingleConverter;
			else
				return null;
		}

		/// <summary>
		/// The null test uses ClrObject's own == operator; a non-null value is unwrapped by
		/// ClrUtils.UnwrapObject and cast, so an unwrapped object of any other class makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public static implicit operator SingleConverter(VallaRel.ClrObject rObject)
		{
			if (!(rObject == (VallaRel.ClrObject)null))
				return new SingleConverter((System.ComponentModel.SingleConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Wraps the inner framework converter rather than this wrapper, so converting back through
		/// the operator above builds a new wrapper around the same converter.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(SingleConverter singleConverter)
		{
			if ((Object)(singleConverter) != null)
				return VallaRel.Common.ClrUtils.AsClrObject(singleConverter._SingleConverter);
			else
				return null;
		}
		#endregion

		#region Properties

		#endregion

		#region Methods

        /// <summary>
        /// All three arguments are converted before the call: context through ClrUtils.UnWrap,
        /// culture by an explicit cast to System.Globalization.CultureInfo, and value through
        /// ClrUtils.UnwrapObject. For example, the string "1.5" with the invariant culture comes
        /// back as a boxed float 1.5f; text the framework cannot parse as a float makes the
        /// framework throw, and the exception reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]		public System.Object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value)
        { return _SingleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Same conversion as the System.Object overload, but the boxed float passes through
        /// ClrUtils.AsClrObject before it is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]		public VallaRel.ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value))); }

        /// <summary>
        /// The framework answers true for typeof(string), the source type that the parsing
        /// overloads in this class accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]		public System.Boolean CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
        { return _SingleConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); }

        /// <summary>
        /// With destinationType typeof(string), a boxed 1.5f and the invariant culture, the result
        /// is "1.5"; the culture decides which decimal separator the text uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]		public System.Object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value, System.Type destinationType)
        { return _SingleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

        /// <summary>
        /// The result goes through ClrUtils.AsClrObject, so even a string result comes back
        /// wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]		public VallaRel.ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value, System.Type destinationType)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

        /// <summary>
        /// Context-aware form of CanConvertTo; the context is unwrapped before the framework sees
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]		public System.Boolean CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type t)
        { return _SingleConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)t); }

        /// <summary>
        /// Passes no context at all, unlike the context-taking overload above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]		public System.Boolean CanConvertFrom(System.Type sourceType)
        { return _SingleConverter.CanConvertFrom((System.Type)sourceType); }

        [System.Runtime.InteropServices.DispId(7)]		public System.Boolean CanConvertTo(System.Type destinationType)
        { return _SingleConverter.CanConvertTo((System.Type)destinationType); }

        /// <summary>
        /// With no culture argument, the framework converter falls back to the current culture when
        /// it parses a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]		public System.Object ConvertFrom(System.Object value)
        { return _SingleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// ClrObject form of the context-free ConvertFrom: the input is unwrapped and the output is
        /// wrapped again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]		public VallaRel.ClrObject ConvertFrom(VallaRel.ClrObject value)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value))); }

        /// <summary>
        /// Parses with the invariant culture whatever the thread's culture is, so "1.5" means one
        /// and a half on every machine.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Object ConvertFromInvariantString(System.String text)
        { return _SingleConverter.ConvertFromInvariantString(text); }

        /// <summary>
        /// The trailing underscore is needed because this overload has the same parameter list as
        /// ConvertFromInvariantString, and C# cannot overload on return type alone; the same holds
        /// for every other member name here that ends in an underscore.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]		public VallaRel.ClrObject ConvertFromInvariantString_(System.String text)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertFromInvariantString(text)); }

        /// <summary>
        /// The context is unwrapped first; parsing still uses the invariant culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]		public System.Object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        { return _SingleConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

        [System.Runtime.InteropServices.DispId(13)]		public VallaRel.ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

        /// <summary>
        /// Unlike ConvertFromInvariantString, this parses with the current culture, so the same
        /// text can give different floats, or fail, on machines that use different decimal
        /// separators.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]		public System.Object ConvertFromString(System.String text)
        { return _SingleConverter.ConvertFromString(text); }

        [System.Runtime.InteropServices.DispId(15)]		public VallaRel.ClrObject ConvertFromString_(System.String text)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertFromString(text)); }

        [System.Runtime.InteropServices.DispId(16)]		public System.Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        { return _SingleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

        [System.Runtime.InteropServices.DispId(17)]		public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

        /// <summary>
        /// The culture argument chooses the number format; passing the invariant culture gives the
        /// same result as ConvertFromInvariantString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]		public System.Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
        { return _SingleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }

        [System.Runtime.InteropServices.DispId(19)]		public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }

        /// <summary>
        /// Formats with the current culture, because no culture is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]		public System.Object ConvertTo(System.Object value, System.Type destinationType)
        { return _SingleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

        [System.Runtime.InteropServices.DispId(21)]		public VallaRel.ClrObject ConvertTo(VallaRel.ClrObject value, System.Type destinationType)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

        /// <summary>
        /// Formats with the invariant culture, so a boxed 1.5f becomes "1.5" whatever the current
        /// culture is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]		public System.String ConvertToInvariantString(System.Object value)
        { return _SingleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Needs no underscore, because its parameter type differs from the System.Object overload;
        /// both unwrap the value the same way and return a plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]		public System.String ConvertToInvariantString(VallaRel.ClrObject value)
        { return _SingleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(24)]		public System.String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        { return _SingleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(25)]		public System.String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        { return _SingleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Current-culture counterpart of ConvertToInvariantString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]		public System.String ConvertToString(System.Object value)
        { return _SingleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(27)]		public System.String ConvertToString(VallaRel.ClrObject value)
        { return _SingleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(28)]		public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        { return _SingleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(29)]		public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        { return _SingleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// The culture argument picks the decimal separator of the text that is produced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]		public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value)
        { return _SingleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(31)]		public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
        { return _SingleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// The property dictionary is unwrapped to System.Collections.IDictionary before the call;
        /// for this converter the framework keeps the TypeConverter default, so
        /// GetCreateInstanceSupported reports false and CreateInstance returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]		public System.Object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        { return _SingleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

        /// <summary>
        /// Same call as CreateInstance, with the framework result passed through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]		public VallaRel.ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

        [System.Runtime.InteropServices.DispId(34)]		public System.Object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        { return _SingleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

        [System.Runtime.InteropServices.DispId(35)]		public VallaRel.ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        { return VallaRel.Common.ClrUtils.AsClrObject( _SingleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

        /// <summary>
        /// Check this before CreateInstance; a false result means CreateInstance has nothing to
        /// build.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]		public System.Boolean GetCreateInstanceSupported()
        { return _SingleConverter.GetCreateInstanceSupported(); }

        [System.Runtime.InteropServices.DispId(37)]		public System.Boolean GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return _SingleConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// The framework result is cast to the PropertyDescriptorCollection return type;
        /// GetPropertiesSupported tells whether this converter exposes any properties at all.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]		public PropertyDescriptorCollection GetProperties(System.Object value)
        { return (PropertyDescriptorCollection)_SingleConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(39)]		public PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value)
        { return (PropertyDescriptorCollection)_SingleConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(40)]		public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        { return (PropertyDescriptorCollection)_SingleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(41)]		public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        { return (PropertyDescriptorCollection)_SingleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// The attribute array is cast explicitly to System.Attribute[], which the framework uses
        /// to filter the properties it returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]		public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value, VallaRel.AttributeArray attributes)
        { return (PropertyDescriptorCollection)_SingleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

        [System.Runtime.InteropServices.DispId(43)]		public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value, VallaRel.AttributeArray attributes)
        { return (PropertyDescriptorCollection)_SingleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

        /// <summary>
        /// Check this before calling any GetProperties overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]		public System.Boolean GetPropertiesSupported()
        { return _SingleConverter.GetPropertiesSupported(); }

        [System.Runtime.InteropServices.DispId(45)]		public System.Boolean GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return _SingleConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// This overload converts its result with ClrUtils.Wrap into ICollection, while the context
        /// overload below casts to TypeConverter_StandardValuesCollection, so the two return
        /// different wrapper types for the same kind of framework result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]		public VallaRel.Collections.ICollection GetStandardValues()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>( _SingleConverter.GetStandardValues()); }

        [System.Runtime.InteropServices.DispId(47)]		public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return (TypeConverter_StandardValuesCollection)_SingleConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// Exclusive means the standard values are the only accepted values; the answer only
        /// matters when GetStandardValuesSupported returns true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]		public System.Boolean GetStandardValuesExclusive()
        { return _SingleConverter.GetStandardValuesExclusive(); }

        [System.Runtime.InteropServices.DispId(49)]		public System.Boolean GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return _SingleConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// Query this before GetStandardValues.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]		public System.Boolean GetStandardValuesSupported()
        { return _SingleConverter.GetStandardValuesSupported(); }

        [System.Runtime.InteropServices.DispId(51)]		public System.Boolean GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return _SingleConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// Asks the framework converter whether the unwrapped value can be turned into a float, and
        /// reports the answer as a Boolean.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]		public System.Boolean IsValid(System.Object value)
        { return _SingleConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(53)]		public System.Boolean IsValid(VallaRel.ClrObject value)
        { return _SingleConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(54)]		public System.Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        { return _SingleConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(55)]		public System.Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        { return _SingleConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// The text comes from the framework converter, so it describes the inner converter rather
        /// than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]		public override System.String ToString()
        { return _SingleConverter.ToString(); }

        /// <summary>
        /// Equality is decided by the framework converter against the unwrapped argument, so this
        /// wrapper compares the way its inner converter would.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]		public override System.Boolean Equals(System.Object obj)
        { return _SingleConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(58)]		public System.Boolean Equals(VallaRel.ClrObject obj)
        { return _SingleConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Hashing defers to the inner converter, so wrappers over the same converter instance
        /// share one hash code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]		public override System.Int32 GetHashCode()
        { return _SingleConverter.GetHashCode(); }

        /// <summary>
        /// Wraps the same inner converter as a BaseNumberConverter; the constructor that takes a
        /// BaseNumberConverter reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]		public BaseNumberConverter AsBaseNumberConverter()
        { return VallaRel.Common.ClrUtils.Wrap<BaseNumberConverter>(_SingleConverter); }

        /// <summary>
        /// Hides object.GetType rather than overriding it. A call through a SingleConverter-typed
        /// reference returns the inner converter's type. A call through an object reference still
        /// returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]		public VallaRel.Type GetType()
        { return (System.Type)_SingleConverter.GetType(); }

        /// <summary>
        /// base.GetType() yields the runtime type of this wrapper object, the counterpart to
        /// GetType above, which reports the inner converter's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]		public System.Type GetWrappedType()
        { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the inner converter reference itself, the same object that the implicit operator
        /// to the framework type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]		public System.Object Unwrap()
        { return _SingleConverter; }

        /// <summary>
        /// The pointer is produced by ClrUtils from the inner converter, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]		public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_SingleConverter); }

        /// <summary>
        /// Same result as the implicit operator to ClrObject, but with no null check, since it runs
        /// on an existing instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]		public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_SingleConverter); }

		#endregion

		#region Events

		#endregion

		#region Overrides

		#endregion

	}
	// ENDCLASS
}
