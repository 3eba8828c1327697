/*
 * Wraps a System.Printing PrintDateTimeProperty for callers that work through ClrObject handles or
 * COM late binding, and forwards every member to one inner instance. Arguments that may arrive as
 * ClrObject are unwrapped with ClrUtils.UnwrapObject before they reach the inner object, and
 * results are turned back into handles with ClrUtils helpers. The implicit operators let the
 * wrapper, the inner type and ClrObject stand in for one another, and each maps null to null.
 */
using VallaRel.Common;
using System;
using System.Printing;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System.Printing.IndexedProperties;
using VallaRel.Printing.IndexedProperties;

namespace VallaRel.Printing.IndexedProperties
{
    public class PrintDateTimeProperty : IClrObject
    {
		/// <summary>
		/// The one inner instance that every member reads or forwards to. No constructor checks it
		/// for null, so a wrapper built around null throws NullReferenceException on first use.
		/// </summary>
		private System.Printing.IndexedProperties.PrintDateTimeProperty _PrintDateTimeProperty;

		public PrintDateTimeProperty(System.Printing.IndexedProperties.PrintDateTimeProperty printDateTimeProperty) { _PrintDateTimeProperty = printDateTimeProperty;	}
		public PrintDateTimeProperty(String attributeName, Object attributeValue) { _PrintDateTimeProperty = new System.Printing.IndexedProperties.PrintDateTimeProperty(attributeName, attributeValue); }
		public PrintDateTimeProperty(String attributeName, ClrObject attributeValue) { _PrintDateTimeProperty = new System.Printing.IndexedProperties.PrintDateTimeProperty(attributeName, ClrUtils.UnwrapObject(attributeValue)); }
		public PrintDateTimeProperty(String attributeName) { _PrintDateTimeProperty = new System.Printing.IndexedProperties.PrintDateTimeProperty(attributeName); }
		/// <summary>
		/// Pulls the inner PrintDateTimeProperty out of a generic PrintProperty wrapper with
		/// ClrUtils.UnWrap, then chains to the wrapping constructor, so no new inner property is
		/// created.
		/// </summary>
		public PrintDateTimeProperty(PrintProperty printproperty) : this(ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintDateTimeProperty>(printproperty)) { }

		public static implicit operator PrintDateTimeProperty (System.Printing.IndexedProperties.PrintDateTimeProperty printDateTimeProperty) => printDateTimeProperty != null ? new PrintDateTimeProperty(printDateTimeProperty) : null;
		public static implicit operator System.Printing.IndexedProperties.PrintDateTimeProperty (PrintDateTimeProperty printDateTimeProperty) => printDateTimeProperty?._PrintDateTimeProperty;

		/// <summary>
		/// The unwrapped object is cast explicitly, so a ClrObject that holds any other type throws
		/// InvalidCastException here rather than giving null.
		/// </summary>
		public static implicit operator PrintDateTimeProperty (ClrObject rObject) => rObject != null ? new PrintDateTimeProperty((System.Printing.IndexedProperties.PrintDateTimeProperty) ClrUtils.UnwrapObject(rObject)) : null;
		public static implicit operator ClrObject (PrintDateTimeProperty printDateTimeProperty) => printDateTimeProperty != null ? ClrUtils.AsClrObject(printDateTimeProperty._PrintDateTimeProperty) : null;

        /// <summary>
        /// The DispId values from 0x0 to 0x11 fix the dispatch numbers that late-bound COM callers
        /// use, so renumbering them changes which member such a caller reaches.
        /// </summary>
        [DispId(0x0)] public Object	Value {	get { return _PrintDateTimeProperty.Value;} set { _PrintDateTimeProperty.Value = value; } }
        /// <summary>
        /// Both the getter and the setter work on the same inner Value as the Object property
        /// above; only the ClrObject wrapping and unwrapping differ.
        /// </summary>
        [DispId(0x1)] public ClrObject	Value_ {	get { return ClrUtils.AsClrObject(_PrintDateTimeProperty.Value);} set { _PrintDateTimeProperty.Value = ClrUtils.UnwrapObject(value); } }
        [DispId(0x2)] public String	Name {	get { return _PrintDateTimeProperty.Name;} }
					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x3)] public void	OnDeserialization( Object sender)
        {
 _PrintDateTimeProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x4)] public void	OnDeserialization( ClrObject sender)
        {
 _PrintDateTimeProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

        [DispId(0x5)] public void	Dispose()
        {
 ((System.Printing.IndexedProperties.PrintProperty)_PrintDateTimeProperty).Dispose(); 
        }

        [DispId(0x6)] public override String	ToString()
        {
 return _PrintDateTimeProperty.ToString(); 
        }

        /// <summary>
        /// The argument is unwrapped first, so the inner property compares itself with the
        /// underlying object. GetHashCode also comes from the inner property, which keeps the two
        /// consistent.
        /// </summary>
        [DispId(0x7)] public override Boolean	Equals( Object obj)
        {
 return _PrintDateTimeProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x8)] public Boolean	Equals( ClrObject obj)
        {
 return _PrintDateTimeProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x9)] public override Int32	GetHashCode()
        {
 return _PrintDateTimeProperty.GetHashCode(); 
        }

        [DispId(0xA)] public PrintProperty	AsPrintProperty()
        {
 return ClrUtils.Wrap<PrintProperty>(_PrintDateTimeProperty); 
        }

        [DispId(0xB)] public IDisposable	AsIDisposable()
        {
 return ClrUtils.Wrap<IDisposable>(_PrintDateTimeProperty); 
        }

        [DispId(0xC)] public IDeserializationCallback	AsIDeserializationCallback()
        {
 return ClrUtils.Wrap<IDeserializationCallback>(_PrintDateTimeProperty); 
        }

        /// <summary>
        /// Because this is declared with new, it reports the inner property's runtime type only
        /// through a PrintDateTimeProperty reference; a call through object still returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(0xD)] new public Type	GetType()
        {
 return (Type)_PrintDateTimeProperty.GetType(); 
        }

        [DispId(0xE)] public Type	GetWrappedType()
        {
 return (Type)base.GetType(); 
        }
					/// <summary>
					/// 	Used to obtain the object that this proxy object wraps 
					/// </summary>
        [DispId(0xF)] public Object	Unwrap()
        {
 // Returns the live inner instance, so changes made through it show up in this wrapper.
 return _PrintDateTimeProperty; 
        }

        [DispId(0x10)] public IntPtr	AsPointer()
        {
 return ClrUtils.AsPointer(_PrintDateTimeProperty); 
        }

        [DispId(0x11)] public ClrObject	AsClrObject()
        {
 return ClrUtils.AsClrObject(_PrintDateTimeProperty); 
        }
	}
}
