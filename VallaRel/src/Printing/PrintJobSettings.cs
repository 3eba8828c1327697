/*
 * Wraps a System.Printing PrintJobSettings for the ClrObject interop layer and forwards every
 * member to one private field set by the constructor. The implicit conversions move between the
 * wrapper, the System.Printing type and ClrObject, mapping null to null, while Description and
 * CurrentPrintTicket read and write straight through to the wrapped settings.
 */
using System;
using System.Runtime.InteropServices;

using SP = System.Printing;

using VallaRel.Common;
namespace VallaRel.Printing
{
    public class PrintJobSettings : IClrObject
    {
        /// <summary>
        /// Only the constructor assigns this field, and every member reads it.
        /// </summary>
        SP.PrintJobSettings _PrintJobSettings = null;

        public PrintJobSettings(SP.PrintJobSettings printJobSettings)
        {
            _PrintJobSettings = printJobSettings;
        }

        #region implicit constructors
        public static implicit operator PrintJobSettings(SP.PrintJobSettings printJobSettings)
        {
            if (printJobSettings != null)
            {
                return new PrintJobSettings(printJobSettings);
            }

            return null;
        }

        public static implicit operator SP.PrintJobSettings(PrintJobSettings printJobSettings)
        {
            if (printJobSettings != null)
            {
                return printJobSettings._PrintJobSettings;
            }

            return null;
        }
        
        /// <summary>
        /// The unwrapped object is cast, so a ClrObject holding anything other than a
        /// System.Printing PrintJobSettings raises InvalidCastException.
        /// </summary>
        public static implicit operator PrintJobSettings(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrintJobSettings((SP.PrintJobSettings)rObject.UnwrapObject());
            }

            return null;
        }
        
        public static implicit operator ClrObject(PrintJobSettings printJobSettings)
        {
            if (printJobSettings != null)
            {
                return printJobSettings._PrintJobSettings.AsClrObject();
            }

            return null;
        }
        #endregion

        
        [DispId(0)]
        public string Description
        {
            get { return _PrintJobSettings.Description; }
            set { _PrintJobSettings.Description = value; }
        }
        
        /// <summary>
        /// Both accessors rely on implicit conversions between the library's PrintTicket and the
        /// System.Printing one, so the ticket crosses over in each direction.
        /// </summary>
        [DispId(1)]
        public PrintTicket CurrentPrintTicket
        {
            get { return _PrintJobSettings.CurrentPrintTicket; }
            set { _PrintJobSettings.CurrentPrintTicket = value; }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _PrintJobSettings.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before the comparison, so the wrapped PrintJobSettings decides
        /// equality.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _PrintJobSettings.Equals(obj.UnwrapObject());
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PrintJobSettings.Equals(obj.UnwrapObject());
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _PrintJobSettings.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType and returns the wrapped settings' type; GetWrappedType returns the
        /// wrapper's own runtime type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _PrintJobSettings.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(8)]
        public object Unwrap()
        {
            return _PrintJobSettings;
        }

        /// <summary>
        /// Returns the pointer that AsPointer gives for the wrapped settings, not one for this
        /// wrapper.
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _PrintJobSettings.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _PrintJobSettings.AsClrObject();
        }
    }
}
