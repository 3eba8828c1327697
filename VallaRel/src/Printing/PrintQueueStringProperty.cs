/*
 * Wraps a System.Printing PrintQueueStringProperty, which pairs a name with a
 * PrintQueueStringPropertyType, and forwards its two read-write properties and its object members
 * to one private framework instance. Implicit conversions move between the wrapper, the framework
 * type and ClrObject, mapping null to null, and equality and hashing come from the inner instance.
 */
using VallaRel.Common;
using System;
using System.Printing;
namespace VallaRel.Printing
{
    public class PrintQueueStringProperty : IClrObject
    {
        /// <summary>
        /// The framework property that Name, Type and the object members read from and write to.
        /// </summary>
        private System.Printing.PrintQueueStringProperty _PrintQueueStringProperty;
        public PrintQueueStringProperty(System.Printing.PrintQueueStringProperty printQueueStringProperty)
        {
            _PrintQueueStringProperty = printQueueStringProperty;
        }
        /// <summary>
        /// Starts from a new framework property with default values; set Name and Type afterwards.
        /// </summary>
        public PrintQueueStringProperty()
        {
            _PrintQueueStringProperty = new System.Printing.PrintQueueStringProperty();
        }
        public static implicit operator PrintQueueStringProperty(System.Printing.PrintQueueStringProperty printQueueStringProperty)
        {
            if ((object)printQueueStringProperty != null)
            {
                return new PrintQueueStringProperty(printQueueStringProperty);
            }
            return null;
        }
        public static implicit operator System.Printing.PrintQueueStringProperty(PrintQueueStringProperty printQueueStringProperty)
        {
            if (printQueueStringProperty != null)
            {
                return printQueueStringProperty._PrintQueueStringProperty;
            }
            return null;
        }
        /// <summary>
        /// The value taken out of the ClrObject must be a framework PrintQueueStringProperty, or
        /// the cast throws.
        /// </summary>
        public static implicit operator PrintQueueStringProperty(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new PrintQueueStringProperty((System.Printing.PrintQueueStringProperty)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(PrintQueueStringProperty printQueueStringProperty)
        {
            if (printQueueStringProperty != null)
            {
                return ClrUtils.AsClrObject(printQueueStringProperty._PrintQueueStringProperty);
            }
            return null;
        }
        /// <summary>
        /// The setter writes straight through to the framework object, so the change is seen by
        /// anything else that holds the same instance, including wrappers made by implicit
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _PrintQueueStringProperty.Name;
            }
            set
            {
                _PrintQueueStringProperty.Name = value;
            }
        }
        /// <summary>
        /// Exposes the framework enum itself rather than a VallaRel wrapper, and assignments go
        /// directly to the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Printing.PrintQueueStringPropertyType Type
        {
            get
            {
                return _PrintQueueStringProperty.Type;
            }
            set
            {
                _PrintQueueStringProperty.Type = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return ((object)_PrintQueueStringProperty).ToString();
        }
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, then the inner instance's Equals
        /// decides; GetHashCode likewise comes from the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return ((object)_PrintQueueStringProperty).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_PrintQueueStringProperty).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return ((object)_PrintQueueStringProperty).GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the framework property's type, while GetWrappedType
        /// reports this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return (Type)((object)_PrintQueueStringProperty).GetType();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)((object)this).GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return (object)_PrintQueueStringProperty;
        }
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_PrintQueueStringProperty);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_PrintQueueStringProperty);
        }
    }
}
