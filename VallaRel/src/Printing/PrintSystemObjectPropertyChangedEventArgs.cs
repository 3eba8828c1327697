/*
 * Wraps the printing system's property-changed event arguments for COM callers, with dispatch ids
 * from the enum at the end. The wrapper holds one inner instance, which it receives, builds from a
 * name, or takes out of a generic EventArgs wrapper. It forwards PropertyName, disposal, equality
 * and hashing to that instance. Implicit conversions map between the wrapper, the inner type and
 * ClrObject with null mapped to null, and AsEventArgs and AsIDisposable give other wrapper views
 * of the same instance.
 */
using System;
using System.Xml.Schema;
using System.Media;
using System.IO.Ports;
using System.Messaging;
using System.Web.Routing;
using System.Web.Security;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Printing;
using VallaRel.Common;

namespace VallaRel.Printing
{
    [Guid("3DA0ABF2-B762-4704-94E7-39D33A55AF6C")]
    [ClassInterface(ClassInterfaceType.None)]
	public class PrintSystemObjectPropertyChangedEventArgs : IClrObject
	{
        /// <summary>
        /// The only state; each member reads from or forwards to it.
        /// </summary>
        private System.Printing.PrintSystemObjectPropertyChangedEventArgs _PrintSystemObjectPropertyChangedEventArgs;
        
        #region constructors

        public PrintSystemObjectPropertyChangedEventArgs(System.Printing.PrintSystemObjectPropertyChangedEventArgs printSystemObjectPropertyChangedEventArgs)
		{
			_PrintSystemObjectPropertyChangedEventArgs = printSystemObjectPropertyChangedEventArgs;
		}
		
		public PrintSystemObjectPropertyChangedEventArgs(string eventName)
		{
			_PrintSystemObjectPropertyChangedEventArgs = new System.Printing.PrintSystemObjectPropertyChangedEventArgs(eventName);
		}
		
		/// <summary>
		/// Takes the inner arguments out of a generic EventArgs wrapper, reversing AsEventArgs
		/// below.
		/// </summary>
		public PrintSystemObjectPropertyChangedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Printing.PrintSystemObjectPropertyChangedEventArgs>())
		{}
		
		#endregion constructors
		
		#region type converters
		
		public static implicit operator PrintSystemObjectPropertyChangedEventArgs(System.Printing.PrintSystemObjectPropertyChangedEventArgs printSystemObjectPropertyChangedEventArgs)
		{
			return printSystemObjectPropertyChangedEventArgs != null ? new PrintSystemObjectPropertyChangedEventArgs(printSystemObjectPropertyChangedEventArgs) : null;
		}
		
		public static implicit operator System.Printing.PrintSystemObjectPropertyChangedEventArgs(PrintSystemObjectPropertyChangedEventArgs printSystemObjectPropertyChangedEventArgs)
		{
			return printSystemObjectPropertyChangedEventArgs != null ? printSystemObjectPropertyChangedEventArgs._PrintSystemObjectPropertyChangedEventArgs : null;
		}
		
		public static implicit operator PrintSystemObjectPropertyChangedEventArgs(ClrObject rObject)
		{
			// The cast fails with InvalidCastException for any other wrapped type; a null
			// ClrObject converts to null.
			return rObject != null ? new PrintSystemObjectPropertyChangedEventArgs((System.Printing.PrintSystemObjectPropertyChangedEventArgs)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(PrintSystemObjectPropertyChangedEventArgs printSystemObjectPropertyChangedEventArgs)
		{
			// Yields the inner instance's ClrObject, not one for this wrapper.
			return printSystemObjectPropertyChangedEventArgs != null ? printSystemObjectPropertyChangedEventArgs._PrintSystemObjectPropertyChangedEventArgs.AsClrObject() : null;
		}
		 
		#endregion
		
        #region Properties
        
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_PropertyName)]
        public string PropertyName
        {
            get { return this._PrintSystemObjectPropertyChangedEventArgs.PropertyName; }
        }
        
        #endregion
        
        #region methods
        
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_Dispose)]
        public void Dispose()
        {
            // Disposes the inner arguments; the wrapper keeps its reference, so a PropertyName
            // read afterwards goes to a disposed object.
            _PrintSystemObjectPropertyChangedEventArgs.Dispose();
        }
		
		#region IObject overrides

		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_ToString)]
		public override string ToString()
		{
		    return _PrintSystemObjectPropertyChangedEventArgs.ToString();
		}
		        
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_Equals)]
		public override bool Equals(object obj)
		{
		    // Unwraps the argument first, so wrappers are compared by their inner objects;
		    // GetHashCode below delegates likewise to keep the two consistent.
		    return _PrintSystemObjectPropertyChangedEventArgs.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_EqualsEx)]
		public bool Equals(ClrObject obj)
		{
		    return _PrintSystemObjectPropertyChangedEventArgs.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_GetHashCode)]
		public override int GetHashCode()
		{
		    return _PrintSystemObjectPropertyChangedEventArgs.GetHashCode();
		}
		#endregion IObject overrides
		#region interface converters
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_AsEventArgs)]
		public EventArgs AsEventArgs()
		{
		    // Gives the generic EventArgs wrapper view, which the EventArgs constructor above
		    // turns back into this type.
		    return _PrintSystemObjectPropertyChangedEventArgs.Wrap<EventArgs>();
		}
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_AsIDisposable)]
		public IDisposable AsIDisposable()
		{
		    return _PrintSystemObjectPropertyChangedEventArgs.Wrap<IDisposable>();
		}
		
		#endregion interface converters
		#region IClrObject implementation
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_GetType)]
		public Type GetType()
		{
			// Hides object.GetType to report the inner arguments' runtime type; GetWrappedType
			// below reaches the wrapper's own class through base.GetType.
			return (Type)this._PrintSystemObjectPropertyChangedEventArgs.GetType();
		}
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_GetWrappedType)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_Unwrap)]
		public Object Unwrap()
		{
		    return this._PrintSystemObjectPropertyChangedEventArgs;
		}
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_AsPointer)]
		public IntPtr AsPointer()
		{
		    return this._PrintSystemObjectPropertyChangedEventArgs.AsPointer();
		}
		
		[DispId((int)EnPrintSystemObjectPropertyChangedEventArgsDispId.Dsp_AsClrObject)]
		public ClrObject AsClrObject()
		{
		    return this._PrintSystemObjectPropertyChangedEventArgs.AsClrObject();
		}
		#endregion IClrObject implementation
		#endregion methods
		
	}

	/// <summary>
	/// The DispIds of PrintSystemObjectPropertyChangedEventArgs, numbered in the order its members stand.
	/// </summary>
	internal enum EnPrintSystemObjectPropertyChangedEventArgsDispId
	{
		/// <summary>
		/// Ids run from 0 in declaration order, Dsp_PropertyName 0 through Dsp_AsClrObject 12;
		/// inserting a member before the end shifts every id after it and breaks clients bound to
		/// the old numbers.
		/// </summary>
		Dsp_PropertyName,
		Dsp_Dispose,
		Dsp_ToString,
		Dsp_Equals,
		Dsp_EqualsEx,
		Dsp_GetHashCode,
		Dsp_AsEventArgs,
		Dsp_AsIDisposable,
		Dsp_GetType,
		Dsp_GetWrappedType,
		Dsp_Unwrap,
		Dsp_AsPointer,
		Dsp_AsClrObject,
	}
}
