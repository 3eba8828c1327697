/*
 * Wraps a System.Drawing.Printing.PrinterResolution behind IClrObject, forwarding its kind, X and
 * Y and its object methods to one inner field, with dispatch ids numbered from 0 in declaration
 * order. The implicit operators convert between the wrapper, the framework type and ClrObject, and
 * each maps null to null. PageSettings.PrinterResolution relies on these operators, so each read
 * there yields a new wrapper, and each write stores the inner framework object.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing
{
    public class PrinterResolution : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper built around null fails on first use.
        /// </summary>
        private System.Drawing.Printing.PrinterResolution _PrinterResolution;

        /// <summary>
        /// Stores the given reference as it is, so changes made through this wrapper land on the
        /// caller's framework object.
        /// </summary>
        public PrinterResolution(System.Drawing.Printing.PrinterResolution printerResolution)
        {
            _PrinterResolution = printerResolution;
        }
        public PrinterResolution()
        {
            _PrinterResolution = new System.Drawing.Printing.PrinterResolution();
        }
        public static implicit operator PrinterResolution(System.Drawing.Printing.PrinterResolution printerResolution)
        {
            if (printerResolution != null)
            {
                return new PrinterResolution(printerResolution);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator System.Drawing.Printing.PrinterResolution(PrinterResolution printerResolution)
        {
            if (printerResolution != null)
            {
                return printerResolution._PrinterResolution;
            }
            else
            {
                return null;
            }
        }
        public static implicit operator PrinterResolution(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped value must be a framework PrinterResolution or null. Any other
                // type throws InvalidCastException at this cast.
                return new PrinterResolution((System.Drawing.Printing.PrinterResolution)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(PrinterResolution printerResolution)
        {
            if (printerResolution != null)
            {
                return ClrUtils.AsClrObject(printerResolution._PrinterResolution);
            }
            else
            {
                return null;
            }
        }
        [DispId(0x00000000)]
        public System.Drawing.Printing.PrinterResolutionKind Kind
        {
            get => _PrinterResolution.Kind;
            set => _PrinterResolution.Kind = value;
        }
        [DispId(0x00000001)]
        public Int32 X
        {
            get => _PrinterResolution.X;
            set => _PrinterResolution.X = value;
        }
        [DispId(0x00000002)]
        public Int32 Y
        {
            get => _PrinterResolution.Y;
            set => _PrinterResolution.Y = value;
        }
        [DispId(0x00000003)]
        public override String ToString()
        {
            return _PrinterResolution.ToString();
        }
        [DispId(0x00000004)]
        public override Boolean Equals(Object obj)
        {
            return _PrinterResolution.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000005)]
        public Boolean Equals(ClrObject obj)
        {
            return _PrinterResolution.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(0x00000006)]
        public override Int32 GetHashCode()
        {
            return _PrinterResolution.GetHashCode();
        }
        [DispId(0x00000007)]
        public new Type GetType()
        {
            return _PrinterResolution.GetType();
        }
        [DispId(0x00000008)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(0x00000009)]
        public Object Unwrap()
        {
            return _PrinterResolution;
        }
        [DispId(0x0000000A)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrinterResolution);
        }
        [DispId(0x0000000B)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrinterResolution);
        }
    }
}
