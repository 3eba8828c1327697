/*
 * Forwards the members of a System.Printing PrintInt32Property, held as one private inner
 * instance, to COM and ClrObject callers. Constructors either wrap an existing inner property or
 * create one from a name and an optional value. Overloads that take ClrObject unwrap their
 * argument with ClrUtils.UnwrapObject first, and the implicit operators move between the wrapper,
 * the inner type and ClrObject while keeping null as null.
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
    public class PrintInt32Property : IClrObject
    {
		/// <summary>
		/// Every property and method uses this field. Because it is never null-checked, a wrapper
		/// built around null throws NullReferenceException when a member is used.
		/// </summary>
		private System.Printing.IndexedProperties.PrintInt32Property _PrintInt32Property;

		public PrintInt32Property(System.Printing.IndexedProperties.PrintInt32Property printInt32Property) { _PrintInt32Property = printInt32Property;	}
		public PrintInt32Property(String attributeName, Object attributeValue) { _PrintInt32Property = new System.Printing.IndexedProperties.PrintInt32Property(attributeName, attributeValue); }
		public PrintInt32Property(String attributeName, ClrObject attributeValue) { _PrintInt32Property = new System.Printing.IndexedProperties.PrintInt32Property(attributeName, ClrUtils.UnwrapObject(attributeValue)); }
		/// <summary>
		/// Only the attribute name is given here, so the inner property starts with whatever value
		/// its own single-argument constructor sets.
		/// </summary>
		public PrintInt32Property(String attributeName) { _PrintInt32Property = new System.Printing.IndexedProperties.PrintInt32Property(attributeName); }
		public PrintInt32Property(PrintProperty printproperty) : this(ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintInt32Property>(printproperty)) { }

		public static implicit operator PrintInt32Property (System.Printing.IndexedProperties.PrintInt32Property printInt32Property) => printInt32Property != null ? new PrintInt32Property(printInt32Property) : null;
		public static implicit operator System.Printing.IndexedProperties.PrintInt32Property (PrintInt32Property printInt32Property) => printInt32Property?._PrintInt32Property;

		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds something
		/// other than a PrintInt32Property.
		/// </summary>
		public static implicit operator PrintInt32Property (ClrObject rObject) => rObject != null ? new PrintInt32Property((System.Printing.IndexedProperties.PrintInt32Property) ClrUtils.UnwrapObject(rObject)) : null;
		public static implicit operator ClrObject (PrintInt32Property printInt32Property) => printInt32Property != null ? ClrUtils.AsClrObject(printInt32Property._PrintInt32Property) : null;

        [DispId(0x0)] public Object	Value {	get { return _PrintInt32Property.Value;} set { _PrintInt32Property.Value = value; } }
        /// <summary>
        /// A ClrObject view of Value: the getter wraps the inner value with ClrUtils.AsClrObject,
        /// and the setter unwraps its argument before storing it.
        /// </summary>
        [DispId(0x1)] public ClrObject	Value_ {	get { return ClrUtils.AsClrObject(_PrintInt32Property.Value);} set { _PrintInt32Property.Value = ClrUtils.UnwrapObject(value); } }
        [DispId(0x2)] public String	Name {	get { return _PrintInt32Property.Name;} }
					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x3)] public void	OnDeserialization( Object sender)
        {
 // The sender is unwrapped before it is passed on, so the inner callback gets the underlying
 // object even if a ClrObject handle was given.
 _PrintInt32Property.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

					/// <summary>
					///     Occurs after the object has been deserialized.
					/// </summary>
        [DispId(0x4)] public void	OnDeserialization( ClrObject sender)
        {
 _PrintInt32Property.OnDeserialization( ClrUtils.UnwrapObject(sender) ); 
        }

        [DispId(0x5)] public void	Dispose()
        {
 ((System.Printing.IndexedProperties.PrintProperty)_PrintInt32Property).Dispose(); 
        }

        [DispId(0x6)] public override String	ToString()
        {
 return _PrintInt32Property.ToString(); 
        }

        [DispId(0x7)] public override Boolean	Equals( Object obj)
        {
 return _PrintInt32Property.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        [DispId(0x8)] public Boolean	Equals( ClrObject obj)
        {
 return _PrintInt32Property.Equals( ClrUtils.UnwrapObject(obj) ); 
        }

        /// <summary>
        /// The hash comes from the inner property, which matches Equals delegating to the same
        /// instance.
        /// </summary>
        [DispId(0x9)] public override Int32	GetHashCode()
        {
 return _PrintInt32Property.GetHashCode(); 
        }

        [DispId(0xA)] public PrintProperty	AsPrintProperty()
        {
 return ClrUtils.Wrap<PrintProperty>(_PrintInt32Property); 
        }

        /// <summary>
        /// Wraps the inner instance as IDisposable with ClrUtils.Wrap, which gives callers a handle
        /// limited to that interface.
        /// </summary>
        [DispId(0xB)] public IDisposable	AsIDisposable()
        {
 return ClrUtils.Wrap<IDisposable>(_PrintInt32Property); 
        }

        [DispId(0xC)] public IDeserializationCallback	AsIDeserializationCallback()
        {
 return ClrUtils.Wrap<IDeserializationCallback>(_PrintInt32Property); 
        }

        /// <summary>
        /// This hides object.GetType with new and returns the inner property's runtime type;
        /// through an object reference the wrapper's own type is returned instead.
        /// </summary>
        [DispId(0xD)] new public Type	GetType()
        {
 return (Type)_PrintInt32Property.GetType(); 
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
 return _PrintInt32Property; 
        }

        /// <summary>
        /// ClrUtils.AsPointer is given the inner property, not the wrapper, so the pointer refers
        /// to the System.Printing object.
        /// </summary>
        [DispId(0x10)] public IntPtr	AsPointer()
        {
 return ClrUtils.AsPointer(_PrintInt32Property); 
        }

        [DispId(0x11)] public ClrObject	AsClrObject()
        {
 return ClrUtils.AsClrObject(_PrintInt32Property); 
        }
	}
}
