/*
 * Exposes the framework byte-array print property to COM clients through one held instance. The
 * constructors either adopt an existing framework object or build a new one, and the implicit
 * operators convert between this wrapper, the framework type and the generic ClrObject. The
 * properties and methods pass each call to that instance, unwrapping incoming ClrObject arguments
 * first. Each DispId attribute takes its number from the enum at the end of the file.
 */
using System;
using System.Xml.Schema;
using System.Media;
using System.IO.Ports;
using System.Messaging;
using System.Web.Routing;
using System.Web.Security;
using System.Runtime.InteropServices;
using System.Printing;
using VallaRel.Common;
using System.Printing.IndexedProperties;

namespace VallaRel.Printing.IndexedProperties
{
    /// <summary>
    /// Wraps a framework byte-array print property for COM clients; all members forward to the held
    /// framework object.
    /// </summary>
    [Guid("99F8D6E0-524F-44B4-A97F-61DA7A50CF0B")]
    [ClassInterface(ClassInterfaceType.None)]
	public class PrintByteArrayProperty : IClrObject
	{
        /// <summary>
        /// Set only by the constructors and never reassigned; every member dereferences it, so a
        /// null adopted at construction fails on first use.
        /// </summary>
        private System.Printing.IndexedProperties.PrintByteArrayProperty _PrintByteArrayProperty;
        
        #region constructors

        public PrintByteArrayProperty(System.Printing.IndexedProperties.PrintByteArrayProperty printByteArrayProperty)
		{
			// Stores the reference itself, so changes made through this wrapper are seen by every
			// other holder of the same framework object.
			_PrintByteArrayProperty = printByteArrayProperty;
		}
		
		public PrintByteArrayProperty(string attributeName, object attributeValue)
		{
			_PrintByteArrayProperty = new System.Printing.IndexedProperties.PrintByteArrayProperty(attributeName, attributeValue);
		}
		
		public PrintByteArrayProperty(string attributeName, ClrObject attributeValue)
		{
			// Unwraps the generic value so the framework receives the plain object rather than its
			// wrapper.
			_PrintByteArrayProperty = new System.Printing.IndexedProperties.PrintByteArrayProperty(attributeName, attributeValue.UnwrapObject());
		}
		
		/// <summary>
		/// Creates a property carrying only the attribute name; its value can be set later through
		/// Value or Value_.
		/// </summary>
		public PrintByteArrayProperty(string attributeName)
		{
			_PrintByteArrayProperty = new System.Printing.IndexedProperties.PrintByteArrayProperty(attributeName);
		}
		
		/// <summary>
		/// The generic property wrapper must hold a byte-array property, or the unwrap fails.
		/// </summary>
		public PrintByteArrayProperty(PrintProperty printproperty) : this(printproperty.UnWrap<System.Printing.IndexedProperties.PrintByteArrayProperty>())
		{}
		
		#endregion constructors
		
		#region type converters
		
		public static implicit operator PrintByteArrayProperty(System.Printing.IndexedProperties.PrintByteArrayProperty printByteArrayProperty)
		{
			// Null maps to null. Each conversion from the framework type allocates a new wrapper,
			// so two wrappers over one framework object are distinct references.
			return printByteArrayProperty != null ? new PrintByteArrayProperty(printByteArrayProperty) : null;
		}
		
		public static implicit operator System.Printing.IndexedProperties.PrintByteArrayProperty(PrintByteArrayProperty printByteArrayProperty)
		{
			// Hands back the held instance, so converting a wrapper to the framework type and back
			// gives a new wrapper over the same object.
			return printByteArrayProperty != null ? printByteArrayProperty._PrintByteArrayProperty : null;
		}
		
		public static implicit operator PrintByteArrayProperty(ClrObject rObject)
		{
			// The cast throws when the generic wrapper holds another property type.
			return rObject != null ? new PrintByteArrayProperty((System.Printing.IndexedProperties.PrintByteArrayProperty)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(PrintByteArrayProperty printByteArrayProperty)
		{
			// Converts the held framework object rather than this wrapper, so the result unwraps
			// to the framework instance.
			return printByteArrayProperty != null ? printByteArrayProperty._PrintByteArrayProperty.AsClrObject() : null;
		}
		 
		#endregion
		
        #region Properties
        
		/// <summary>
		/// Untyped access for variant-based clients; Value_ returns the same value in wrapped form.
		/// </summary>
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_Value2)]
        public object Value
        {
			get { return this._PrintByteArrayProperty.Value; }
			// The value is passed on exactly as given, without unwrapping; callers holding a
			// ClrObject should use Value_.
			set { this._PrintByteArrayProperty.Value = value; }
        }
        
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_Value)]
        public ClrObject Value_
        {
			// Each read wraps the current framework value anew.
			get { return this._PrintByteArrayProperty.Value.AsClrObject(); }
			// The wrapper is unwrapped so the framework stores the underlying object.
			set { this._PrintByteArrayProperty.Value = value.UnwrapObject(); }
        }
        
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_Name)]
        public string Name
        {
            // Read-only here; the name is fixed when the framework object is constructed.
            get { return this._PrintByteArrayProperty.Name; }
        }
        #endregion
        
        #region methods
        
		#region __protected_members__

		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_OnDeserialization)]
		public void OnDeserialization(object sender)
		{
		   // The sender is unwrapped so wrapped and plain senders behave alike.
		   _PrintByteArrayProperty.OnDeserialization(sender.UnwrapObject());
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_OnDeserializationEx)]
		public void OnDeserialization(ClrObject sender)
		{
		    // Reaches the same framework call as the object overload above, for clients that pass
		    // a wrapped sender.
		    _PrintByteArrayProperty.OnDeserialization(sender.UnwrapObject());
		}
		            
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_Dispose)]
		public void Dispose()
		{
		    // Disposes the held framework instance, which any other wrapper or conversion over it
		    // shares.
		    _PrintByteArrayProperty.Dispose();
		}
		#endregion __protected_members__
		#region IObject overrides

		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_ToString)]
		public override string ToString()
		{
		    return _PrintByteArrayProperty.ToString();
		}
		        
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_Equals)]
		public override bool Equals(object obj)
		{
		    return _PrintByteArrayProperty.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_EqualsEx)]
		public bool Equals(ClrObject obj)
		{
		    // Overload for clients holding a wrapped argument; the result matches the object
		    // overload above.
		    return _PrintByteArrayProperty.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_GetHashCode)]
		public override int GetHashCode()
		{
		    // Taken from the framework object, so it stays consistent with Equals, which also
		    // compares on that object.
		    return _PrintByteArrayProperty.GetHashCode();
		}
		#endregion IObject overrides
		#region interface converters
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_AsPrintProperty)]
		public PrintProperty AsPrintProperty()
		{
		    // Gives a base-property wrapper over the same framework instance.
		    return _PrintByteArrayProperty.Wrap<PrintProperty>();
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_AsIDisposable)]
		public IDisposable AsIDisposable()
		{
		    // The returned wrapper holds this same instance, so disposing through it disposes the
		    // property seen here.
		    return _PrintByteArrayProperty.Wrap<IDisposable>();
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_AsIDeserializationCallback)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
		    return _PrintByteArrayProperty.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>();
		}
		
		#endregion interface converters
		#region IClrObject implementation
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_GetType)]
		public Type GetType()
		{
			// Hides the inherited GetType, so callers of this member get the framework type;
			// GetWrappedType below gives the wrapper type.
			return (Type)this._PrintByteArrayProperty.GetType();
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_GetWrappedType)]
		public Type GetWrappedType()
		{
			// The base call returns the wrapper's own type, because GetType is hidden to report
			// the framework type.
			return (Type)base.GetType();
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_Unwrap)]
		public Object Unwrap()
		{
		    // Returns the held instance itself, the same object the implicit conversion to the
		    // framework type yields.
		    return this._PrintByteArrayProperty;
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_AsPointer)]
		public IntPtr AsPointer()
		{
		    return this._PrintByteArrayProperty.AsPointer();
		}
		
		[DispId((int)EnPrintByteArrayPropertyDispId.Dsp_AsClrObject)]
		public ClrObject AsClrObject()
		{
		    return this._PrintByteArrayProperty.AsClrObject();
		}
		#endregion IClrObject implementation
		#endregion methods
		
	}

	/// <summary>
	/// The DispIds of PrintByteArrayProperty, numbered in the order its members stand.
	/// </summary>
	internal enum EnPrintByteArrayPropertyDispId
	{
		/// <summary>
		/// No value is given explicitly, so each entry counts from zero in declaration order:
		/// Dsp_Value2 is 0, Dsp_Value is 1 and Dsp_AsClrObject is 17. Inserting or moving an entry
		/// shifts the DispId of every member after it.
		/// </summary>
		Dsp_Value2,
		Dsp_Value,
		Dsp_Name,
		Dsp_OnDeserialization,
		Dsp_OnDeserializationEx,
		Dsp_Dispose,
		Dsp_ToString,
		Dsp_Equals,
		Dsp_EqualsEx,
		Dsp_GetHashCode,
		Dsp_AsPrintProperty,
		Dsp_AsIDisposable,
		Dsp_AsIDeserializationCallback,
		Dsp_GetType,
		Dsp_GetWrappedType,
		Dsp_Unwrap,
		Dsp_AsPointer,
		Dsp_AsClrObject,
	}
}
