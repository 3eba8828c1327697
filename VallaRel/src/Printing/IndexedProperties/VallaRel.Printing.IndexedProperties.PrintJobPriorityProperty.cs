/*
 * Makes a System.Printing PrintJobPriorityProperty available to late-bound COM clients and to
 * ClrObject-based code through a thin forwarding class. The single inner instance receives every
 * call, and any ClrObject argument is first reduced to its underlying object with
 * ClrUtils.UnwrapObject. Results go back out as ClrObject handles or typed wrappers built by
 * ClrUtils. Implicit operators turn a null source into null and otherwise convert in both
 * directions.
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
    public class PrintJobPriorityProperty : IClrObject
    {
		/// <summary>
		/// The wrapped job-priority property. Constructors set it and nothing else changes it, so
		/// every wrapper stays bound to one inner object.
		/// </summary>
		private System.Printing.IndexedProperties.PrintJobPriorityProperty _PrintJobPriorityProperty;

		public PrintJobPriorityProperty(System.Printing.IndexedProperties.PrintJobPriorityProperty printJobPriorityProperty) { _PrintJobPriorityProperty = printJobPriorityProperty;	}
		public PrintJobPriorityProperty(String attributeName, Object attributeValue) { _PrintJobPriorityProperty = new System.Printing.IndexedProperties.PrintJobPriorityProperty(attributeName, attributeValue); }
		public PrintJobPriorityProperty(String attributeName, ClrObject attributeValue) { _PrintJobPriorityProperty = new System.Printing.IndexedProperties.PrintJobPriorityProperty(attributeName, ClrUtils.UnwrapObject(attributeValue)); }
		public PrintJobPriorityProperty(String attributeName) { _PrintJobPriorityProperty = new System.Printing.IndexedProperties.PrintJobPriorityProperty(attributeName); }
		/// <summary>
		/// Takes a generic PrintProperty wrapper, extracts its inner PrintJobPriorityProperty with
		/// ClrUtils.UnWrap, and chains to the wrapping constructor instead of creating a new
		/// property.
		/// </summary>
		public PrintJobPriorityProperty(PrintProperty printproperty) : this(ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintJobPriorityProperty>(printproperty)) { }

		/// <summary>
		/// Returns null for a null source; otherwise it allocates a new wrapper, so wrappers for
		/// the same inner property are not reference-equal.
		/// </summary>
		public static implicit operator PrintJobPriorityProperty (System.Printing.IndexedProperties.PrintJobPriorityProperty printJobPriorityProperty) => printJobPriorityProperty != null ? new PrintJobPriorityProperty(printJobPriorityProperty) : null;
		/// <summary>
		/// The null-conditional access makes a null wrapper convert to a null inner property
		/// instead of throwing.
		/// </summary>
		public static implicit operator System.Printing.IndexedProperties.PrintJobPriorityProperty (PrintJobPriorityProperty printJobPriorityProperty) => printJobPriorityProperty?._PrintJobPriorityProperty;

		public static implicit operator PrintJobPriorityProperty (ClrObject rObject) => rObject != null ? new PrintJobPriorityProperty((System.Printing.IndexedProperties.PrintJobPriorityProperty) ClrUtils.UnwrapObject(rObject)) : null;
		public static implicit operator ClrObject (PrintJobPriorityProperty printJobPriorityProperty) => printJobPriorityProperty != null ? ClrUtils.AsClrObject(printJobPriorityProperty._PrintJobPriorityProperty) : null;

        /// <summary>
        /// The fixed DispId numbers are what COM dispatch callers bind to, so changing or reusing
        /// one changes which member they call.
        /// </summary>
        [DispId(0x0)] public Object	Value {	get { return _PrintJobPriorityProperty.Value;} set { _PrintJobPriorityProperty.Value = value; } }
        [DispId(0x1)] public ClrObject	Value_ {	get { return ClrUtils.AsClrObject(_PrintJobPriorityProperty.Value);} set { _PrintJobPriorityProperty.Value = ClrUtils.UnwrapObject(value); } }
        [DispId(0x2)] public String	Name {	get { return _PrintJobPriorityProperty.Name;} }
					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x3)] public void	OnDeserialization( Object sender)
        {
 // ClrUtils.UnwrapObject is applied even on this Object overload, so a ClrObject passed as a plain
 // object is still unwrapped before the inner callback runs.
 _PrintJobPriorityProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x4)] public void	OnDeserialization( ClrObject sender)
        {
 _PrintJobPriorityProperty.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

        [DispId(0x5)] public void	Dispose()
        {
 ((System.Printing.IndexedProperties.PrintProperty)_PrintJobPriorityProperty).Dispose(); 
        }

        [DispId(0x6)] public override String	ToString()
        {
 return _PrintJobPriorityProperty.ToString(); 
        }

        [DispId(0x7)] public override Boolean	Equals( Object obj)
        {
 return _PrintJobPriorityProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        /// <summary>
        /// Unwraps the ClrObject argument, then lets the inner property decide equality against the
        /// underlying object.
        /// </summary>
        [DispId(0x8)] public Boolean	Equals( ClrObject obj)
        {
 return _PrintJobPriorityProperty.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x9)] public override Int32	GetHashCode()
        {
 return _PrintJobPriorityProperty.GetHashCode(); 
        }

        [DispId(0xA)] public PrintProperty	AsPrintProperty()
        {
 return ClrUtils.Wrap<PrintProperty>(_PrintJobPriorityProperty); 
        }

        [DispId(0xB)] public IDisposable	AsIDisposable()
        {
 return ClrUtils.Wrap<IDisposable>(_PrintJobPriorityProperty); 
        }

        [DispId(0xC)] public IDeserializationCallback	AsIDeserializationCallback()
        {
 // Wraps the inner instance as IDeserializationCallback with ClrUtils.Wrap, which gives a handle
 // limited to that interface.
 return ClrUtils.Wrap<IDeserializationCallback>(_PrintJobPriorityProperty); 
        }

        [DispId(0xD)] new public Type	GetType()
        {
 // Declared with new, so the inner property's type is reported only when the call is made through
 // this class.
 return (Type)_PrintJobPriorityProperty.GetType(); 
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
 // Returns the inner instance itself, so callers get the live System.Printing object.
 return _PrintJobPriorityProperty; 
        }

        [DispId(0x10)] public IntPtr	AsPointer()
        {
 return ClrUtils.AsPointer(_PrintJobPriorityProperty); 
        }

        [DispId(0x11)] public ClrObject	AsClrObject()
        {
 return ClrUtils.AsClrObject(_PrintJobPriorityProperty); 
        }
	}
}
