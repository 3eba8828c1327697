/*
 * Stands between COM or ClrObject callers and a System.Printing PrintJobStatusProperty, keeping
 * one inner instance and sending each member call on to it. Where an overload takes ClrObject, the
 * argument is unwrapped first so the inner property always sees plain objects. Return values are
 * turned into ClrObject handles or typed wrappers by ClrUtils, and the implicit operators convert
 * among the wrapper, the inner type and ClrObject, with null always mapped to null.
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
    public class PrintJobStatusProperty : IClrObject
    {
		/// <summary>
		/// Holds the job-status property that every member works on. It is not null-checked, so a
		/// wrapper made from null throws NullReferenceException on first use.
		/// </summary>
		private System.Printing.IndexedProperties.PrintJobStatusProperty _PrintJobStatusProperty;

		public PrintJobStatusProperty(System.Printing.IndexedProperties.PrintJobStatusProperty printJobStatusProperty) { _PrintJobStatusProperty = printJobStatusProperty;	}
		public PrintJobStatusProperty(String attributeName, Object attributeValue) { _PrintJobStatusProperty = new System.Printing.IndexedProperties.PrintJobStatusProperty(attributeName, attributeValue); }
		/// <summary>
		/// Unwraps the ClrObject value before building the inner property, so the handle itself is
		/// never stored as the value.
		/// </summary>
		public PrintJobStatusProperty(String attributeName, ClrObject attributeValue) { _PrintJobStatusProperty = new System.Printing.IndexedProperties.PrintJobStatusProperty(attributeName, ClrUtils.UnwrapObject(attributeValue)); }
		public PrintJobStatusProperty(String attributeName) { _PrintJobStatusProperty = new System.Printing.IndexedProperties.PrintJobStatusProperty(attributeName); }
		public PrintJobStatusProperty(PrintProperty printproperty) : this(ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintJobStatusProperty>(printproperty)) { }

		public static implicit operator PrintJobStatusProperty (System.Printing.IndexedProperties.PrintJobStatusProperty printJobStatusProperty) => printJobStatusProperty != null ? new PrintJobStatusProperty(printJobStatusProperty) : null;
		public static implicit operator System.Printing.IndexedProperties.PrintJobStatusProperty (PrintJobStatusProperty printJobStatusProperty) => printJobStatusProperty?._PrintJobStatusProperty;

		/// <summary>
		/// An explicit cast follows the unwrap, so a ClrObject holding any other type raises
		/// InvalidCastException rather than giving null.
		/// </summary>
		public static implicit operator PrintJobStatusProperty (ClrObject rObject) => rObject != null ? new PrintJobStatusProperty((System.Printing.IndexedProperties.PrintJobStatusProperty) ClrUtils.UnwrapObject(rObject)) : null;
		/// <summary>
		/// The handle is made from the inner property, not from this wrapper, so converting back
		/// gives the System.Printing object.
		/// </summary>
		public static implicit operator ClrObject (PrintJobStatusProperty printJobStatusProperty) => printJobStatusProperty != null ? ClrUtils.AsClrObject(printJobStatusProperty._PrintJobStatusProperty) : null;

        [DispId(0x0)] public Object	Value {	get { return _PrintJobStatusProperty.Value;} set { _PrintJobStatusProperty.Value = value; } }
        /// <summary>
        /// Reads and writes the same inner Value as the Object property, but the getter wraps it in
        /// a ClrObject and the setter unwraps its argument first.
        /// </summary>
        [DispId(0x1)] public ClrObject	Value_ {	get { return ClrUtils.AsClrObject(_PrintJobStatusProperty.Value);} set { _PrintJobStatusProperty.Value = ClrUtils.UnwrapObject(value); } }
        [DispId(0x2)] public String	Name {	get { return _PrintJobStatusProperty.Name;} }
					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x3)] public void	OnDeserialization( Object sender)
        {
 _PrintJobStatusProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x4)] public void	OnDeserialization( ClrObject sender)
        {
 // Unwraps the ClrObject sender so the inner OnDeserialization gets the underlying object.
 _PrintJobStatusProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

        [DispId(0x5)] public void	Dispose()
        {
 ((System.Printing.IndexedProperties.PrintProperty)_PrintJobStatusProperty).Dispose(); 
        }

        [DispId(0x6)] public override String	ToString()
        {
 return _PrintJobStatusProperty.ToString(); 
        }

        /// <summary>
        /// The argument is unwrapped and compared by the inner property, and GetHashCode below uses
        /// the same inner instance, so the two stay consistent.
        /// </summary>
        [DispId(0x7)] public override Boolean	Equals( Object obj)
        {
 return _PrintJobStatusProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x8)] public Boolean	Equals( ClrObject obj)
        {
 return _PrintJobStatusProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x9)] public override Int32	GetHashCode()
        {
 return _PrintJobStatusProperty.GetHashCode(); 
        }

        [DispId(0xA)] public PrintProperty	AsPrintProperty()
        {
 return ClrUtils.Wrap<PrintProperty>(_PrintJobStatusProperty); 
        }

        [DispId(0xB)] public IDisposable	AsIDisposable()
        {
 return ClrUtils.Wrap<IDisposable>(_PrintJobStatusProperty); 
        }

        [DispId(0xC)] public IDeserializationCallback	AsIDeserializationCallback()
        {
 return ClrUtils.Wrap<IDeserializationCallback>(_PrintJobStatusProperty); 
        }

        [DispId(0xD)] new public Type	GetType()
        {
 return (Type)_PrintJobStatusProperty.GetType(); 
        }

        [DispId(0xE)] public Type	GetWrappedType()
        {
 // Returns the wrapper class's own type, while GetType above reports the inner property's type.
 return (Type)base.GetType(); 
        }
					/// <summary>
					/// 	Used to obtain the object that this proxy object wraps 
					/// </summary>
        [DispId(0xF)] public Object	Unwrap()
        {
 // Hands back the live inner instance, so changes made through it are shared with this wrapper.
 return _PrintJobStatusProperty; 
        }

        [DispId(0x10)] public IntPtr	AsPointer()
        {
 return ClrUtils.AsPointer(_PrintJobStatusProperty); 
        }

        /// <summary>
        /// Makes a new ClrObject handle from the inner property, just as the implicit ClrObject
        /// conversion does for a non-null wrapper.
        /// </summary>
        [DispId(0x11)] public ClrObject	AsClrObject()
        {
 return ClrUtils.AsClrObject(_PrintJobStatusProperty); 
        }
	}
}
