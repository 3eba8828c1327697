/*
 * Wraps a System.Web.UI.Design.DataFieldConverter in a class that exposes each of its converter
 * operations under a fixed COM dispatch id. Every call follows the same path. Arguments in
 * VallaRel types are turned into framework types through ClrUtils or casts. The one held converter
 * does the work. Results come back raw, cast to a VallaRel type, or packed as a ClrObject.
 * Implicit operators let the wrapper, the framework converter and a ClrObject stand in for one
 * another, mapping null to null. The held converter is the only state, and it is set once at
 * construction.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Web.UI.Design;

namespace VallaRel.Web.UI.Design
{
	/// <summary>
	/// Implements IClrObject. The members at the end give callers the held converter as an object,
	/// a pointer, a ClrObject or a VallaRel TypeConverter.
	/// </summary>
	public class DataFieldConverter : IClrObject
	{
			/// <summary>
			/// The one converter that every member forwards to. Only constructors assign it, so it
			/// never changes after construction. Several wrappers can share one instance, because
			/// the constructor and the implicit operators store the reference they are given.
			/// </summary>
			private System.Web.UI.Design.DataFieldConverter _DataFieldConverter;
			
			/// <summary>
			/// Stores the given reference without a null check. A null here makes each forwarding
			/// method throw NullReferenceException on its first use.
			/// </summary>
			public DataFieldConverter (System.Web.UI.Design.DataFieldConverter dataFieldConverter)
			{
				this._DataFieldConverter = dataFieldConverter;
			}
			
			/// <summary>
			/// Builds a new framework converter, so this wrapper holds an instance that no other
			/// code has yet.
			/// </summary>
			public DataFieldConverter ()
			{
				this._DataFieldConverter = new System.Web.UI.Design.DataFieldConverter ();
			}
			/// <summary>
			/// Gets the framework converter from a VallaRel TypeConverter through ClrUtils.UnWrap,
			/// then chains to the storing constructor, so the stored reference is whatever that
			/// call returns.
			/// </summary>
			public DataFieldConverter (VallaRel.ComponentModel.TypeConverter typeconverter) : this (VallaRel.Common.ClrUtils.UnWrap  <System.Web.UI.Design.DataFieldConverter>  (typeconverter))
			{
			}
	
			/// <summary>
			/// Each conversion allocates a new wrapper, so converting the same framework converter
			/// twice gives two distinct wrappers around one shared instance. Null stays null
			/// instead of producing a wrapper with a null field.
			/// </summary>
			public static implicit operator DataFieldConverter (System.Web.UI.Design.DataFieldConverter dataFieldConverter)
			{
				if (dataFieldConverter != null)
					return new DataFieldConverter (dataFieldConverter);
				return null;
			}

			/// <summary>
			/// Returns the held instance itself, so anything done through the result acts on the
			/// same converter this wrapper uses.
			/// </summary>
			public static implicit operator System.Web.UI.Design.DataFieldConverter (DataFieldConverter dataFieldConverter)
			{
				if (dataFieldConverter != null)
					return dataFieldConverter._DataFieldConverter;
				return null;
			}
			
			
			/// <summary>
			/// The direct cast throws InvalidCastException if the object taken from the ClrObject
			/// is not a DataFieldConverter or a subclass of it.
			/// </summary>
			public static implicit operator DataFieldConverter (ClrObject rObject)
			{
				if (rObject != null)
					return new DataFieldConverter ((System.Web.UI.Design.DataFieldConverter)VallaRel.Common.ClrUtils.UnwrapObject (rObject));
				return null;
			}
			
			/// <summary>
			/// Packs the held converter into the ClrObject, not the wrapper, so converting back
			/// through the operator above builds a new wrapper around the same converter.
			/// </summary>
			public static implicit operator ClrObject (DataFieldConverter dataFieldConverter)	
			{
				if (dataFieldConverter != null)
					return VallaRel.Common.ClrUtils.AsClrObject (dataFieldConverter._DataFieldConverter);
				return null;
			}
						
			
    
    /// <summary>
    /// Dispatch ids run from 0 upward in declaration order, one per member. Late-bound COM callers
    /// invoke members by these numbers, so renumbering or reusing an id changes which method such a
    /// caller reaches.
    /// </summary>
    [DispId(0)]
    public bool  CanConvertFrom (VallaRel.ComponentModel.ITypeDescriptorContext  context, Type sourceType)
    {
	        // The context goes through ClrUtils.UnWrap to the framework interface before the call,
	        // and every context-taking overload below does the same.
	        return this._DataFieldConverter.CanConvertFrom (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Type) sourceType);
    }
    
    [DispId(1)]
    public object  ConvertFrom (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, object value)
    {
	        // Returns the converted value as a raw object. The overload that takes a ClrObject
	        // value makes the same framework call but packs the result through AsClrObject.
	        return this._DataFieldConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(2)]
    public ClrObject  ConvertFrom (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, ClrObject value)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value)));
    }
    
    [DispId(3)]
    public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection  GetStandardValues (VallaRel.ComponentModel.ITypeDescriptorContext  context)
    {
	        // The result is cast to the VallaRel collection type, which compiles only because a
	        // conversion from the framework collection type exists. The parameterless
	        // GetStandardValues further down wraps its result through ClrUtils.Wrap instead.
	        return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) this._DataFieldConverter.GetStandardValues (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context));
    }
    
    [DispId(4)]
    public bool  GetStandardValuesExclusive (VallaRel.ComponentModel.ITypeDescriptorContext  context)
    {
	        // Returns the framework answer unchanged, as does every bool-returning member here.
	        return this._DataFieldConverter.GetStandardValuesExclusive (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context));
    }
    
    [DispId(5)]
    public bool  GetStandardValuesSupported (VallaRel.ComponentModel.ITypeDescriptorContext  context)
    {
	        return this._DataFieldConverter.GetStandardValuesSupported (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context));
    }
    
    [DispId(6)]
    public bool  CanConvertFrom (Type sourceType)
    {
	        return this._DataFieldConverter.CanConvertFrom ((System.Type) sourceType);
    }
    
    [DispId(7)]
    public bool  CanConvertTo (Type destinationType)
    {
	        // The destination type is cast to System.Type before the call, and each member taking
	        // a Type does the same.
	        return this._DataFieldConverter.CanConvertTo ((System.Type) destinationType);
    }
    
    [DispId(8)]
    public bool  CanConvertTo (VallaRel.ComponentModel.ITypeDescriptorContext  context, Type destinationType)
    {
	        return this._DataFieldConverter.CanConvertTo (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Type) destinationType);
    }
    
    [DispId(9)]
    public object  ConvertFrom (object value)
    {
	        // The object and ClrObject overloads differ only in the declared type of value. Both
	        // send it through ClrUtils.UnwrapObject before the framework call.
	        return this._DataFieldConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(10)]
    public ClrObject  ConvertFrom (ClrObject value)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnwrapObject (value)));
    }
    
    [DispId(11)]
    public object  ConvertFromInvariantString (string text)
    {
	        // Text is passed on unchanged, since a string needs no unwrapping.
	        return this._DataFieldConverter.ConvertFromInvariantString (text);
    }
    
    /// <summary>
    /// The trailing underscore is needed because this overload has the same parameters as the one
    /// above, and C# cannot overload on return type alone. The suffix marks the variant that
    /// returns a ClrObject.
    /// </summary>
    [DispId(12)]
    public ClrObject  ConvertFromInvariantString_ (string text)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertFromInvariantString (text));
    }
    
    [DispId(13)]
    public object  ConvertFromInvariantString (VallaRel.ComponentModel.ITypeDescriptorContext  context, string text)
    {
	        return this._DataFieldConverter.ConvertFromInvariantString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), text);
    }
    
    [DispId(14)]
    public ClrObject  ConvertFromInvariantString_ (VallaRel.ComponentModel.ITypeDescriptorContext  context, string text)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertFromInvariantString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), text));
    }
    
    [DispId(15)]
    public object  ConvertFromString (string text)
    {
	        // Same forwarding shape as ConvertFromInvariantString, but it calls the framework
	        // ConvertFromString, which uses the current culture where the invariant form does not.
	        return this._DataFieldConverter.ConvertFromString (text);
    }
    
    [DispId(16)]
    public ClrObject  ConvertFromString_ (string text)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertFromString (text));
    }
    
    [DispId(17)]
    public object  ConvertFromString (VallaRel.ComponentModel.ITypeDescriptorContext  context, string text)
    {
	        return this._DataFieldConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), text);
    }
    
    [DispId(18)]
    public ClrObject  ConvertFromString_ (VallaRel.ComponentModel.ITypeDescriptorContext  context, string text)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), text));
    }
    
    [DispId(19)]
    public object  ConvertFromString (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, string text)
    {
	        // The culture is cast from the VallaRel culture type to
	        // System.Globalization.CultureInfo, a conversion that every culture-taking member
	        // relies on.
	        return this._DataFieldConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, text);
    }
    
    [DispId(20)]
    public ClrObject  ConvertFromString_ (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, string text)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, text));
    }
    
    [DispId(21)]
    public object  ConvertTo (object value, Type destinationType)
    {
	        return this._DataFieldConverter.ConvertTo (VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType);
    }
    
    [DispId(22)]
    public ClrObject  ConvertTo (ClrObject value, Type destinationType)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertTo (VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType));
    }
    
    [DispId(23)]
    public object  ConvertTo (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, object value, Type destinationType)
    {
	        // Framework parameter order is kept: the context is unwrapped, the culture cast, the
	        // value unwrapped and the destination cast.
	        return this._DataFieldConverter.ConvertTo (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType);
    }
    
    [DispId(24)]
    public ClrObject  ConvertTo (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, ClrObject value, Type destinationType)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.ConvertTo (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType));
    }
    
    [DispId(25)]
    public string  ConvertToInvariantString (object value)
    {
	        // The string-producing conversions return a plain string, so unlike the
	        // object-producing ones they need no underscore variant that packs the result.
	        return this._DataFieldConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(26)]
    public string  ConvertToInvariantString (ClrObject value)
    {
	        return this._DataFieldConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(27)]
    public string  ConvertToInvariantString (VallaRel.ComponentModel.ITypeDescriptorContext  context, object value)
    {
	        return this._DataFieldConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(28)]
    public string  ConvertToInvariantString (VallaRel.ComponentModel.ITypeDescriptorContext  context, ClrObject value)
    {
	        return this._DataFieldConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(29)]
    public string  ConvertToString (object value)
    {
	        return this._DataFieldConverter.ConvertToString (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(30)]
    public string  ConvertToString (ClrObject value)
    {
	        return this._DataFieldConverter.ConvertToString (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(31)]
    public string  ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext  context, object value)
    {
	        return this._DataFieldConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(32)]
    public string  ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext  context, ClrObject value)
    {
	        return this._DataFieldConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(33)]
    public string  ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, object value)
    {
	        return this._DataFieldConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(34)]
    public string  ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Globalization.CultureInfo  culture, ClrObject value)
    {
	        return this._DataFieldConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(35)]
    public object  CreateInstance (VallaRel.Collections.IDictionary propertyValues)
    {
	        // The property dictionary goes through ClrUtils.UnWrap to the framework IDictionary
	        // before the framework call.
	        return this._DataFieldConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap  <System.Collections.IDictionary>  (propertyValues));
    }
    
    [DispId(36)]
    public ClrObject  CreateInstance_ (VallaRel.Collections.IDictionary propertyValues)
    {
	        // Same call as the overload above, with the created object packed through AsClrObject.
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap  <System.Collections.IDictionary>  (propertyValues)));
    }
    
    [DispId(37)]
    public object  CreateInstance (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Collections.IDictionary propertyValues)
    {
	        return this._DataFieldConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnWrap  <System.Collections.IDictionary>  (propertyValues));
    }
    
    [DispId(38)]
    public ClrObject  CreateInstance_ (VallaRel.ComponentModel.ITypeDescriptorContext  context, VallaRel.Collections.IDictionary propertyValues)
    {
	        return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnWrap  <System.Collections.IDictionary>  (propertyValues)));
    }
    
    [DispId(39)]
    public bool  GetCreateInstanceSupported ()
    {
	        // Parameterless overloads like this one call the framework method with no context
	        // argument at all, rather than passing a context through UnWrap.
	        return this._DataFieldConverter.GetCreateInstanceSupported ();
    }
    
    [DispId(40)]
    public bool  GetCreateInstanceSupported (VallaRel.ComponentModel.ITypeDescriptorContext  context)
    {
	        return this._DataFieldConverter.GetCreateInstanceSupported (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context));
    }
    
    [DispId(41)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection  GetProperties (object value)
    {
	        // The result is cast to the VallaRel PropertyDescriptorCollection rather than wrapped
	        // through ClrUtils.
	        return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._DataFieldConverter.GetProperties (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(42)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection  GetProperties (ClrObject value)
    {
	        return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._DataFieldConverter.GetProperties (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(43)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection  GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext  context, object value)
    {
	        return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._DataFieldConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(44)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection  GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext  context, ClrObject value)
    {
	        return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._DataFieldConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(45)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection  GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext  context, object value, AttributeArray attributes)
    {
	        // The VallaRel AttributeArray is cast to a System.Attribute array for the framework
	        // call.
	        return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._DataFieldConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Attribute[]) attributes);
    }
    
    [DispId(46)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection  GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext  context, ClrObject value, AttributeArray attributes)
    {
	        return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._DataFieldConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Attribute[]) attributes);
    }
    
    [DispId(47)]
    public bool  GetPropertiesSupported ()
    {
	        return this._DataFieldConverter.GetPropertiesSupported ();
    }
    
    [DispId(48)]
    public bool  GetPropertiesSupported (VallaRel.ComponentModel.ITypeDescriptorContext  context)
    {
	        return this._DataFieldConverter.GetPropertiesSupported (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context));
    }
    
    [DispId(49)]
    public VallaRel.Collections.ICollection  GetStandardValues ()
    {
	        // The context overload of GetStandardValues casts its result, but this one wraps it
	        // through ClrUtils.Wrap as a VallaRel ICollection.
	        return VallaRel.Common.ClrUtils.Wrap <VallaRel.Collections.ICollection> (this._DataFieldConverter.GetStandardValues ());
    }
    
    [DispId(50)]
    public bool  GetStandardValuesExclusive ()
    {
	        return this._DataFieldConverter.GetStandardValuesExclusive ();
    }
    
    [DispId(51)]
    public bool  GetStandardValuesSupported ()
    {
	        return this._DataFieldConverter.GetStandardValuesSupported ();
    }
    
    [DispId(52)]
    public bool  IsValid (object value)
    {
	        // Validity is decided entirely by the framework converter, after the value passes
	        // through UnwrapObject.
	        return this._DataFieldConverter.IsValid (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(53)]
    public bool  IsValid (ClrObject value)
    {
	        return this._DataFieldConverter.IsValid (VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(54)]
    public bool  IsValid (VallaRel.ComponentModel.ITypeDescriptorContext  context, object value)
    {
	        return this._DataFieldConverter.IsValid (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(55)]
    public bool  IsValid (VallaRel.ComponentModel.ITypeDescriptorContext  context, ClrObject value)
    {
	        return this._DataFieldConverter.IsValid (VallaRel.Common.ClrUtils.UnWrap  <System.ComponentModel.ITypeDescriptorContext>  (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
    }
    
    [DispId(56)]
    public override string  ToString ()
    {
	        // Returns the held converter's text, not a description of the wrapper.
	        return this._DataFieldConverter.ToString ();
    }
    
    [DispId(57)]
    public override bool  Equals (object obj)
    {
	        // The argument is unwrapped and compared against the held converter, so equality is
	        // decided by the framework converter's Equals and not by the identity of the wrapper.
	        return this._DataFieldConverter.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
    }

    [DispId(58)]
    public bool  Equals (ClrObject obj)
    {
	        return this._DataFieldConverter.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
    }

    [DispId(59)]
    public override int GetHashCode ()
    {
	        // Hashes the held converter, matching Equals, which also defers to it. Two wrappers
	        // around one instance therefore hash alike.
	        return this._DataFieldConverter.GetHashCode ();
    }
        
    [DispId(60)]
    public VallaRel.ComponentModel.TypeConverter AsTypeConverter ()
    {
                // Wraps the held converter as a VallaRel TypeConverter, the type that the third
                // constructor accepts back.
                return VallaRel.Common.ClrUtils.Wrap <VallaRel.ComponentModel.TypeConverter> (this._DataFieldConverter);
    }
    
    [DispId(61)]
    public new Type GetType ()
    {
                // Hides object.GetType with new rather than overriding it. A call through a
                // reference typed as this class reports the held converter's runtime type, while a
                // call through an object reference still reports the wrapper's own type.
                return (Type) this._DataFieldConverter.GetType ();
    }
    
    [DispId(62)]
    public Type GetWrappedType ()
    {
	        // base.GetType() reaches the inherited object.GetType, so this reports the wrapper's
	        // runtime type. That is the reverse of GetType above.
	        return (Type) base.GetType();
    }
        
    [DispId(63)]
    public object Unwrap ()
    {
	        // Returns the held instance itself, still shared with this wrapper.
	        return this._DataFieldConverter;
    }
    
    [DispId(64)]
    public IntPtr AsPointer ()
    {
                // Passes the held converter to ClrUtils.AsPointer, not the wrapper.
                return VallaRel.Common.ClrUtils.AsPointer (this._DataFieldConverter);
    }
    [DispId(65)]
    public ClrObject AsClrObject()
    {
                // Makes the same ClrUtils call as the implicit conversion to ClrObject, but can be
                // reached by dispatch id on an existing instance.
                return VallaRel.Common.ClrUtils.AsClrObject (this._DataFieldConverter);
    }
    
    }
}
