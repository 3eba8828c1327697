/*
 * Exposes a System.Printing PrintDriverProperty through a proxy that keeps one inner instance and
 * passes each call on to it. Values and senders that come in as ClrObject are unwrapped before the
 * call, and outgoing objects are turned into ClrObject handles or typed wrappers by ClrUtils. Four
 * implicit operators convert between the proxy, the inner type and ClrObject; each one returns
 * null for a null source.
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
    public class PrintDriverProperty : IClrObject
    {
		/// <summary>
		/// The only state the proxy holds. It is set once by a constructor and never replaced, and
		/// a null value here makes every member fail.
		/// </summary>
		private System.Printing.IndexedProperties.PrintDriverProperty _PrintDriverProperty;

		public PrintDriverProperty(System.Printing.IndexedProperties.PrintDriverProperty printDriverProperty) { _PrintDriverProperty = printDriverProperty;	}
		public PrintDriverProperty(String attributeName, Object attributeValue) { _PrintDriverProperty = new System.Printing.IndexedProperties.PrintDriverProperty(attributeName, attributeValue); }
		/// <summary>
		/// The attribute value is unwrapped from its ClrObject handle before construction, so the
		/// inner property receives the underlying object and not the handle.
		/// </summary>
		public PrintDriverProperty(String attributeName, ClrObject attributeValue) { _PrintDriverProperty = new System.Printing.IndexedProperties.PrintDriverProperty(attributeName, ClrUtils.UnwrapObject(attributeValue)); }
		public PrintDriverProperty(String attributeName) { _PrintDriverProperty = new System.Printing.IndexedProperties.PrintDriverProperty(attributeName); }
		public PrintDriverProperty(PrintProperty printproperty) : this(ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintDriverProperty>(printproperty)) { }

		/// <summary>
		/// Every conversion allocates a fresh proxy, so two conversions of the same inner property
		/// give different proxy references that share one inner object.
		/// </summary>
		public static implicit operator PrintDriverProperty (System.Printing.IndexedProperties.PrintDriverProperty printDriverProperty) => printDriverProperty != null ? new PrintDriverProperty(printDriverProperty) : null;
		public static implicit operator System.Printing.IndexedProperties.PrintDriverProperty (PrintDriverProperty printDriverProperty) => printDriverProperty?._PrintDriverProperty;

		public static implicit operator PrintDriverProperty (ClrObject rObject) => rObject != null ? new PrintDriverProperty((System.Printing.IndexedProperties.PrintDriverProperty) ClrUtils.UnwrapObject(rObject)) : null;
		public static implicit operator ClrObject (PrintDriverProperty printDriverProperty) => printDriverProperty != null ? ClrUtils.AsClrObject(printDriverProperty._PrintDriverProperty) : null;

        /// <summary>
        /// Plain pass-through of the inner Value, with no unwrapping. Use Value_ when the value is
        /// a ClrObject handle.
        /// </summary>
        [DispId(0x0)] public Object	Value {	get { return _PrintDriverProperty.Value;} set { _PrintDriverProperty.Value = value; } }
        [DispId(0x1)] public ClrObject	Value_ {	get { return ClrUtils.AsClrObject(_PrintDriverProperty.Value);} set { _PrintDriverProperty.Value = ClrUtils.UnwrapObject(value); } }
        [DispId(0x2)] public String	Name {	get { return _PrintDriverProperty.Name;} }
					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x3)] public void	OnDeserialization( Object sender)
        {
 _PrintDriverProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x4)] public void	OnDeserialization( ClrObject sender)
        {
 _PrintDriverProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

        /// <summary>
        /// Disposes the inner property through its PrintProperty base type. The proxy holds nothing
        /// else to release.
        /// </summary>
        [DispId(0x5)] public void	Dispose()
        {
 ((System.Printing.IndexedProperties.PrintProperty)_PrintDriverProperty).Dispose(); 
        }

        [DispId(0x6)] public override String	ToString()
        {
 return _PrintDriverProperty.ToString(); 
        }

        /// <summary>
        /// The proxy passes the inner property and the unwrapped argument to the inner Equals, so
        /// the result is whatever the inner property decides.
        /// </summary>
        [DispId(0x7)] public override Boolean	Equals( Object obj)
        {
 return _PrintDriverProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x8)] public Boolean	Equals( ClrObject obj)
        {
 return _PrintDriverProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x9)] public override Int32	GetHashCode()
        {
 return _PrintDriverProperty.GetHashCode(); 
        }

        /// <summary>
        /// Builds a PrintProperty wrapper with ClrUtils.Wrap around the same inner instance, which
        /// gives base-type access to this driver property.
        /// </summary>
        [DispId(0xA)] public PrintProperty	AsPrintProperty()
        {
 return ClrUtils.Wrap<PrintProperty>(_PrintDriverProperty); 
        }

        [DispId(0xB)] public IDisposable	AsIDisposable()
        {
 return ClrUtils.Wrap<IDisposable>(_PrintDriverProperty); 
        }

        [DispId(0xC)] public IDeserializationCallback	AsIDeserializationCallback()
        {
 return ClrUtils.Wrap<IDeserializationCallback>(_PrintDriverProperty); 
        }

        [DispId(0xD)] new public Type	GetType()
        {
 return (Type)_PrintDriverProperty.GetType(); 
        }

        /// <summary>
        /// Returns the type of the proxy class itself, while GetType above reports the inner
        /// property's type.
        /// </summary>
        [DispId(0xE)] public Type	GetWrappedType()
        {
 return (Type)base.GetType(); 
        }
					/// <summary>
					/// 	Used to obtain the object that this proxy object wraps 
					/// </summary>
        [DispId(0xF)] public Object	Unwrap()
        {
 return _PrintDriverProperty; 
        }

        [DispId(0x10)] public IntPtr	AsPointer()
        {
 // The pointer comes from the inner instance, not from this proxy object.
 return ClrUtils.AsPointer(_PrintDriverProperty); 
        }

        [DispId(0x11)] public ClrObject	AsClrObject()
        {
 return ClrUtils.AsClrObject(_PrintDriverProperty); 
        }
	}
}
