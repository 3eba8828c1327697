/*
 * Wraps a System.Printing boolean print property for COM callers, giving its members fixed
 * dispatch ids through the enum at the end. The wrapper holds one inner property, which it can
 * create from a name with or without a value, and forwards reads, writes, deserialization and
 * disposal to it. Implicit conversions move between the wrapper, the inner type and ClrObject,
 * each mapping null to null. The As methods give base-class and interface wrapper views of the
 * same inner object.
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
    [Guid("BBDFB99B-AABE-483E-9C33-DB83F459C3B1")]
    [ClassInterface(ClassInterfaceType.None)]
	public class PrintBooleanProperty : IClrObject
	{
        /// <summary>
        /// The single wrapped property; the wrapper keeps no state besides this reference.
        /// </summary>
        private System.Printing.IndexedProperties.PrintBooleanProperty _PrintBooleanProperty;
        
        #region constructors

        public PrintBooleanProperty(System.Printing.IndexedProperties.PrintBooleanProperty printBooleanProperty)
		{
			_PrintBooleanProperty = printBooleanProperty;
		}
		
		public PrintBooleanProperty(string attributeName, object attributeValue)
		{
			_PrintBooleanProperty = new System.Printing.IndexedProperties.PrintBooleanProperty(attributeName, attributeValue);
		}
		
		public PrintBooleanProperty(string attributeName, ClrObject attributeValue)
		{
			// The ClrObject is unwrapped first, so the inner constructor receives the underlying
			// value rather than the ClrObject itself.
			_PrintBooleanProperty = new System.Printing.IndexedProperties.PrintBooleanProperty(attributeName, attributeValue.UnwrapObject());
		}
		
		public PrintBooleanProperty(string attributeName)
		{
			_PrintBooleanProperty = new System.Printing.IndexedProperties.PrintBooleanProperty(attributeName);
		}
		
		/// <summary>
		/// Narrows a PrintProperty wrapper back to the boolean type, the reverse of AsPrintProperty
		/// below.
		/// </summary>
		public PrintBooleanProperty(PrintProperty printproperty) : this(printproperty.UnWrap<System.Printing.IndexedProperties.PrintBooleanProperty>())
		{}
		
		#endregion constructors
		
		#region type converters
		
		public static implicit operator PrintBooleanProperty(System.Printing.IndexedProperties.PrintBooleanProperty printBooleanProperty)
		{
			return printBooleanProperty != null ? new PrintBooleanProperty(printBooleanProperty) : null;
		}
		
		public static implicit operator System.Printing.IndexedProperties.PrintBooleanProperty(PrintBooleanProperty printBooleanProperty)
		{
			return printBooleanProperty != null ? printBooleanProperty._PrintBooleanProperty : null;
		}
		
		public static implicit operator PrintBooleanProperty(ClrObject rObject)
		{
			return rObject != null ? new PrintBooleanProperty((System.Printing.IndexedProperties.PrintBooleanProperty)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(PrintBooleanProperty printBooleanProperty)
		{
			return printBooleanProperty != null ? printBooleanProperty._PrintBooleanProperty.AsClrObject() : null;
		}
		 
		#endregion
		
        #region Properties
        
		/// <summary>
		/// Object-typed accessor that passes values through unchanged; it takes dispatch id
		/// Dsp_Value2, while the ClrObject accessor below takes Dsp_Value.
		/// </summary>
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_Value2)]
        public object Value
        {
			get { return this._PrintBooleanProperty.Value; }
			set { this._PrintBooleanProperty.Value = value; }
        }
        
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_Value)]
        public ClrObject Value_
        {
			// The getter wraps the inner value into a ClrObject and the setter unwraps one, so COM
			// callers that hold only ClrObject handles can read and write the value.
			get { return this._PrintBooleanProperty.Value.AsClrObject(); }
			set { this._PrintBooleanProperty.Value = value.UnwrapObject(); }
        }
        
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_Name)]
        public string Name
        {
            get { return this._PrintBooleanProperty.Name; }
        }
        #endregion
        
        #region methods
        
		#region __protected_members__

		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_OnDeserialization)]
		public void OnDeserialization(object sender)
		{
		   // sender goes through UnwrapObject before it reaches the inner property, the same step
		   // the ClrObject overload below takes.
		   _PrintBooleanProperty.OnDeserialization(sender.UnwrapObject());
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_OnDeserializationEx)]
		public void OnDeserialization(ClrObject sender)
		{
		    _PrintBooleanProperty.OnDeserialization(sender.UnwrapObject());
		}
		            
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_Dispose)]
		public void Dispose()
		{
		    // Disposes the inner property; the wrapper keeps its reference afterwards, so later
		    // calls still reach the disposed object.
		    _PrintBooleanProperty.Dispose();
		}
		#endregion __protected_members__
		#region IObject overrides

		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_ToString)]
		public override string ToString()
		{
		    return _PrintBooleanProperty.ToString();
		}
		        
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_Equals)]
		public override bool Equals(object obj)
		{
		    // Unwraps the argument before comparing, so a wrapper is compared by its inner
		    // property rather than by the wrapper object.
		    return _PrintBooleanProperty.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_EqualsEx)]
		public bool Equals(ClrObject obj)
		{
		    return _PrintBooleanProperty.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_GetHashCode)]
		public override int GetHashCode()
		{
		    return _PrintBooleanProperty.GetHashCode();
		}
		#endregion IObject overrides
		#region interface converters
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_AsPrintProperty)]
		public PrintProperty AsPrintProperty()
		{
		    // Gives the base-class wrapper view of this property, which the PrintProperty
		    // constructor above can narrow again.
		    return _PrintBooleanProperty.Wrap<PrintProperty>();
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_AsIDisposable)]
		public IDisposable AsIDisposable()
		{
		    return _PrintBooleanProperty.Wrap<IDisposable>();
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_AsIDeserializationCallback)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
		    return _PrintBooleanProperty.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>();
		}
		
		#endregion interface converters
		#region IClrObject implementation
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_GetType)]
		public Type GetType()
		{
			// Type of the wrapped printing property; GetWrappedType below returns this wrapper's
			// own class through base.GetType.
			return (Type)this._PrintBooleanProperty.GetType();
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_GetWrappedType)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_Unwrap)]
		public Object Unwrap()
		{
		    return this._PrintBooleanProperty;
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_AsPointer)]
		public IntPtr AsPointer()
		{
		    return this._PrintBooleanProperty.AsPointer();
		}
		
		[DispId((int)EnPrintBooleanPropertyDispId.Dsp_AsClrObject)]
		public ClrObject AsClrObject()
		{
		    return this._PrintBooleanProperty.AsClrObject();
		}
		#endregion IClrObject implementation
		#endregion methods
		
	}

	/// <summary>
	/// The DispIds of PrintBooleanProperty, numbered in the order its members stand.
	/// </summary>
	internal enum EnPrintBooleanPropertyDispId
	{
		/// <summary>
		/// Inserting or reordering members here renumbers every later id and changes the dispatch
		/// ids COM clients bind to; Dsp_Value2 is 0 and Dsp_AsClrObject is 17.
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
