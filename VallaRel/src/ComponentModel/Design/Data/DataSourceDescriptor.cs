/*
 * Wraps a framework DataSourceDescriptor behind the IClrObject surface, so callers can hold it as
 * this class, as the raw framework object, or as a ClrObject, with implicit conversions among all
 * three. The read-only properties forward to the single wrapped instance in the private field. The
 * object members ToString, Equals, GetHashCode and GetType also answer for that instance rather
 * than for the wrapper.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Data
{
    public class DataSourceDescriptor : IClrObject
    {
#region Constructors
        /// <summary>
        /// Stores the argument without a null check; every member below dereferences the field, so
        /// a wrapper built around null throws NullReferenceException on first use rather than here.
        /// </summary>
        public DataSourceDescriptor(System.ComponentModel.Design.Data.DataSourceDescriptor dataSourceDescriptor)
        {
            _DataSourceDescriptor = dataSourceDescriptor;
        }
#endregion
#region Wrappers
        public static implicit operator DataSourceDescriptor(System.ComponentModel.Design.Data.DataSourceDescriptor dataSourceDescriptor)
        {
            // Null maps to null rather than to an empty wrapper. Each non-null conversion
            // allocates a fresh wrapper, so two conversions of the same descriptor are different
            // references that still compare equal through Equals.
            return dataSourceDescriptor != null ? new DataSourceDescriptor(dataSourceDescriptor) : null;
        }
        public static implicit operator System.ComponentModel.Design.Data.DataSourceDescriptor(DataSourceDescriptor dataSourceDescriptor)
        {
            return dataSourceDescriptor != null ? dataSourceDescriptor._DataSourceDescriptor : null;
        }
        public static implicit operator DataSourceDescriptor(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is some
            // other type.
            return rObject != null ? new DataSourceDescriptor((System.ComponentModel.Design.Data.DataSourceDescriptor)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(DataSourceDescriptor dataSourceDescriptor)
        {
            return dataSourceDescriptor != null ? ClrUtils.AsClrObject(dataSourceDescriptor._DataSourceDescriptor) : null;
        }
#endregion
        private System.ComponentModel.Design.Data.DataSourceDescriptor _DataSourceDescriptor;
#region Methods
        /// <summary>
        /// DispId values number the members in declaration order for late-bound COM callers;
        /// inserting or reordering members changes the IDs those callers bind to.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _DataSourceDescriptor.Name;
            }
        }
        [DispId(1)]
        public Bitmap Image
        {
            get
            {
                // The return type is the VallaRel.Drawing Bitmap, so the framework image passes
                // through that type's conversion on the way out.
                return _DataSourceDescriptor.Image;
            }
        }
        [DispId(2)]
        public string TypeName
        {
            get
            {
                return _DataSourceDescriptor.TypeName;
            }
        }
        [DispId(3)]
        public bool IsDesignable
        {
            get
            {
                return _DataSourceDescriptor.IsDesignable;
            }
        }
        [DispId(4)]
        public override string ToString()
        {
            return _DataSourceDescriptor.ToString();
        }
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so comparing against another
            // wrapper compares the underlying framework objects.
            return _DataSourceDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DataSourceDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return _DataSourceDescriptor.GetHashCode();
        }
        [DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so a call through this class reports the wrapped
            // framework type, while a call through an object reference still reports the wrapper's
            // type.
            return _DataSourceDescriptor.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and returns the runtime type of
            // this wrapper object itself, not of the wrapped descriptor.
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _DataSourceDescriptor;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataSourceDescriptor);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataSourceDescriptor);
        }
#endregion
    }
}
