/*
 * Wraps a System.Web.UI.PropertyEntry and exposes its Filter, PropertyInfo, Name, Type and
 * DeclaringType members under fixed DispIds; the first four can be read and written, and
 * DeclaringType is read-only. Getters and setters forward straight to the held entry, converting
 * reflection and type values between VallaRel wrapper types and framework types by casts. Implicit
 * conversions to and from the framework entry and ClrObject let one instance pass between VallaRel
 * and framework code, with null always mapping to null.
 */
using System;
using System.Reflection;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
    public class PropertyEntry : IClrObject
    {
        /// <summary>
        /// Every member reads and writes this single framework entry, so setters change the shared
        /// framework object rather than a copy held by the wrapper.
        /// </summary>
        private System.Web.UI.PropertyEntry _PropertyEntry;

        public PropertyEntry(System.Web.UI.PropertyEntry propertyEntry)
        {
            _PropertyEntry = propertyEntry;
        }

        public static implicit operator PropertyEntry(System.Web.UI.PropertyEntry propertyEntry)
        {
            return propertyEntry != null ? new PropertyEntry((System.Web.UI.PropertyEntry)propertyEntry) : null;
        }

        public static implicit operator System.Web.UI.PropertyEntry(PropertyEntry propertyEntry)
        {
            return propertyEntry != null ? (System.Web.UI.PropertyEntry)propertyEntry._PropertyEntry : null;
        }

        public static implicit operator PropertyEntry(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; otherwise the unwrapped object must be a
            // PropertyEntry or the cast throws InvalidCastException.
            return rObject != null ? new PropertyEntry((System.Web.UI.PropertyEntry)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PropertyEntry propertyEntry)
        {
            return propertyEntry != null ? ClrUtils.AsClrObject(propertyEntry._PropertyEntry) : null;
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(0)]
        public string Filter
        {
            get
            {
                return _PropertyEntry.Filter;
            }
            set
            {
                _PropertyEntry.Filter = (string)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Reflection.PropertyInfo PropertyInfo
        {
            get
            {
                // The framework PropertyInfo is cast to the VallaRel.Reflection.PropertyInfo
                // wrapper on read, and the setter casts it back to System.Reflection.PropertyInfo
                // before storing it.
                return (VallaRel.Reflection.PropertyInfo)_PropertyEntry.PropertyInfo;
            }
            set
            {
                _PropertyEntry.PropertyInfo = (System.Reflection.PropertyInfo)value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Name
        {
            get
            {
                return _PropertyEntry.Name;
            }
            set
            {
                _PropertyEntry.Name = (string)value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type Type
        {
            get
            {
                return (Type)_PropertyEntry.Type;
            }
            set
            {
                // Converts the incoming Type to System.Type before storing it on the entry; the
                // getter performs the reverse cast.
                _PropertyEntry.Type = (System.Type)value;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(4)]
        public Type DeclaringType
        {
            get
            {
                return (Type)_PropertyEntry.DeclaringType;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _PropertyEntry.ToString();
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Equals unwraps its argument with ClrUtils.UnwrapObject and compares it against the
            // held entry, and GetHashCode defers to the same entry, keeping the two in step.
            return _PropertyEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _PropertyEntry.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _PropertyEntry.GetHashCode();
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            // Reports the held entry's runtime type; GetWrappedType reports this wrapper class
            // through base.GetType.
            return (Type)((object)_PropertyEntry).GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _PropertyEntry;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyEntry);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyEntry);
        }
        #endregion
    }
}
