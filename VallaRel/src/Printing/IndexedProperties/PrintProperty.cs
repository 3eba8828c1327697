/*
 * Wraps the base printing property type for COM callers, with fixed dispatch ids from the enum at
 * the end. Unlike the boolean wrapper it has no constructor that creates a property, so it can
 * only wrap an instance that already exists, such as one handed out by a derived wrapper's
 * AsPrintProperty. Reads, writes, deserialization and disposal are forwarded to the inner
 * property. Implicit conversions map between the wrapper, the inner type and ClrObject, with null
 * mapped to null.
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
    [Guid("94318875-9217-4C57-8A69-119A7A267F44")]
    [ClassInterface(ClassInterfaceType.None)]
	public class PrintProperty : IClrObject
	{
        /// <summary>
        /// The wrapped property, often of a derived type, so Value and Name dispatch to that
        /// derived instance's own implementation.
        /// </summary>
        private System.Printing.IndexedProperties.PrintProperty _PrintProperty;
        
        #region constructors

        public PrintProperty(System.Printing.IndexedProperties.PrintProperty printProperty)
		{
			_PrintProperty = printProperty;
		}
		
		#endregion constructors
		
		#region type converters
		
		public static implicit operator PrintProperty(System.Printing.IndexedProperties.PrintProperty printProperty)
		{
			return printProperty != null ? new PrintProperty(printProperty) : null;
		}
		
		public static implicit operator System.Printing.IndexedProperties.PrintProperty(PrintProperty printProperty)
		{
			return printProperty != null ? printProperty._PrintProperty : null;
		}
		
		public static implicit operator PrintProperty(ClrObject rObject)
		{
			// Throws InvalidCastException when the ClrObject holds an object that is not a
			// PrintProperty; a null ClrObject gives null.
			return rObject != null ? new PrintProperty((System.Printing.IndexedProperties.PrintProperty)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(PrintProperty printProperty)
		{
			return printProperty != null ? printProperty._PrintProperty.AsClrObject() : null;
		}
		 
		#endregion
		
        #region Properties
        
		[DispId((int)EnPrintPropertyDispId.Dsp_Value2)]
        public object Value
        {
			// Plain object accessor; the value is handed to and from the inner property unchanged.
			get { return this._PrintProperty.Value; }
			set { this._PrintProperty.Value = value; }
        }
        
		[DispId((int)EnPrintPropertyDispId.Dsp_Value)]
        public ClrObject Value_
        {
			// ClrObject form of Value: the getter wraps the inner value and the setter unwraps the
			// argument before storing it.
			get { return this._PrintProperty.Value.AsClrObject(); }
			set { this._PrintProperty.Value = value.UnwrapObject(); }
        }
        
		[DispId((int)EnPrintPropertyDispId.Dsp_Name)]
        public string Name
        {
            get { return this._PrintProperty.Name; }
        }
        #endregion
        
        #region methods
        
		#region __protected_members__

		[DispId((int)EnPrintPropertyDispId.Dsp_OnDeserialization)]
		public void OnDeserialization(object sender)
		{
		   _PrintProperty.OnDeserialization(sender.UnwrapObject());
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_OnDeserializationEx)]
		public void OnDeserialization(ClrObject sender)
		{
		    _PrintProperty.OnDeserialization(sender.UnwrapObject());
		}
		            
		[DispId((int)EnPrintPropertyDispId.Dsp_Dispose)]
		public void Dispose()
		{
		    // After disposal the wrapper still refers to the inner property, so further calls
		    // reach a disposed object.
		    _PrintProperty.Dispose();
		}
		#endregion __protected_members__
		#region IObject overrides

		[DispId((int)EnPrintPropertyDispId.Dsp_ToString)]
		public override string ToString()
		{
		    return _PrintProperty.ToString();
		}
		        
		[DispId((int)EnPrintPropertyDispId.Dsp_Equals)]
		public override bool Equals(object obj)
		{
		    // The argument is unwrapped, so the comparison runs between inner objects; GetHashCode
		    // below delegates the same way to stay consistent.
		    return _PrintProperty.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_EqualsEx)]
		public bool Equals(ClrObject obj)
		{
		    return _PrintProperty.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_GetHashCode)]
		public override int GetHashCode()
		{
		    return _PrintProperty.GetHashCode();
		}
		#endregion IObject overrides
		#region interface converters
		
		[DispId((int)EnPrintPropertyDispId.Dsp_AsIDisposable)]
		public IDisposable AsIDisposable()
		{
		    // Both interface converters view the same inner property through interface wrappers.
		    return _PrintProperty.Wrap<IDisposable>();
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_AsIDeserializationCallback)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
		    return _PrintProperty.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>();
		}
		
		#endregion interface converters
		#region IClrObject implementation
		
		[DispId((int)EnPrintPropertyDispId.Dsp_GetType)]
		public Type GetType()
		{
			return (Type)this._PrintProperty.GetType();
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_GetWrappedType)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's class, whereas GetType above reports the inner property's
			// runtime type.
			return (Type)base.GetType();
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_Unwrap)]
		public Object Unwrap()
		{
		    return this._PrintProperty;
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_AsPointer)]
		public IntPtr AsPointer()
		{
		    return this._PrintProperty.AsPointer();
		}
		
		[DispId((int)EnPrintPropertyDispId.Dsp_AsClrObject)]
		public ClrObject AsClrObject()
		{
		    return this._PrintProperty.AsClrObject();
		}
		#endregion IClrObject implementation
		#endregion methods
		
	}

	/// <summary>
	/// The DispIds of PrintProperty, numbered in the order its members stand.
	/// </summary>
	internal enum EnPrintPropertyDispId
	{
		/// <summary>
		/// Values follow declaration order from 0; adding a member anywhere but the end shifts the
		/// ids of all those after it.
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
		/// <summary>
		/// This enum has no Dsp_AsPrintProperty, so from here on the ids are one lower than the
		/// same names in the boolean wrapper's enum: Dsp_AsIDisposable is 10 here and 11 there.
		/// </summary>
		Dsp_AsIDisposable,
		Dsp_AsIDeserializationCallback,
		Dsp_GetType,
		Dsp_GetWrappedType,
		Dsp_Unwrap,
		Dsp_AsPointer,
		Dsp_AsClrObject,
	}
}
