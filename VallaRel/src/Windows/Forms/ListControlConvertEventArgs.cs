/*
 * Wraps a Windows Forms ListControlConvertEventArgs for COM callers in one private field that all
 * members read and write. It can be built from existing args, from a value, desired type and list
 * item given either as plain objects or as ClrObject, or from a ConvertEventArgs unwrapped to this
 * type. Each object-valued property has a ClrObject twin whose getter wraps with
 * ClrUtils.AsClrObject and whose setter unwraps with ClrUtils.UnwrapObject. Implicit operators
 * convert between the wrapper, the Windows Forms type and ClrObject, turning null into null.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    [Guid("C8D3E929-D7B8-4061-968E-FBCB0B9936D1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ListControlConvertEventArgs : IClrObject
    {
        #region _ListControlConvertEventArgs
        /// <summary>
        /// Set only by the constructors; the Value setters change the object it refers to, not the
        /// field.
        /// </summary>
        private System.Windows.Forms.ListControlConvertEventArgs _ListControlConvertEventArgs;

        #region Constructors

        public ListControlConvertEventArgs(System.Windows.Forms.ListControlConvertEventArgs listControlConvertEventArgs)
        {
            this._ListControlConvertEventArgs = listControlConvertEventArgs;
        }

        public ListControlConvertEventArgs(object value, Type desiredType, object listItem)
        {
            this._ListControlConvertEventArgs = new System.Windows.Forms.ListControlConvertEventArgs(value, desiredType, listItem);
        }

        /// <summary>
        /// Both object arguments go through ClrUtils.UnwrapObject, so the Windows Forms args
        /// receive the underlying objects rather than ClrObject instances.
        /// </summary>
        public ListControlConvertEventArgs(ClrObject value, Type desiredType, ClrObject listItem)
        {
            this._ListControlConvertEventArgs = new System.Windows.Forms.ListControlConvertEventArgs(ClrUtils.UnwrapObject(value), desiredType, ClrUtils.UnwrapObject(listItem));
        }

        /// <summary>
        /// The parameter is a ConvertEventArgs, the base of the list-control args, and
        /// ClrUtils.UnWrap narrows it to the list-control type before the first constructor stores
        /// it.
        /// </summary>
        public ListControlConvertEventArgs(ConvertEventArgs converteventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ListControlConvertEventArgs>(converteventargs))
        {
        }

        #endregion

        #region Implicit Conversions

        public static implicit operator ListControlConvertEventArgs(System.Windows.Forms.ListControlConvertEventArgs listControlConvertEventArgs)
        {
            return listControlConvertEventArgs != null ? new ListControlConvertEventArgs(listControlConvertEventArgs) : null;
        }
        public static implicit operator System.Windows.Forms.ListControlConvertEventArgs(ListControlConvertEventArgs listControlConvertEventArgs)
        {
            return listControlConvertEventArgs != null ? listControlConvertEventArgs._ListControlConvertEventArgs : null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is non-null but of
        /// another args type.
        /// </summary>
        public static implicit operator ListControlConvertEventArgs(ClrObject rObject)
        {
            return rObject != null ? new ListControlConvertEventArgs((System.Windows.Forms.ListControlConvertEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ListControlConvertEventArgs listControlConvertEventArgs)
        {
            return listControlConvertEventArgs != null ? ClrUtils.AsClrObject(listControlConvertEventArgs._ListControlConvertEventArgs) : null;
        }

        #endregion
        #endregion
        #region Public Methods
        #region Properties
        /// <summary>
        /// The item from the data source that the value was taken from, for handlers that format
        /// using other fields of that item.
        /// </summary>
        [DispId(0)]
        public object ListItem
        {
            get
            {
                return this._ListControlConvertEventArgs.ListItem;
            }
        }
        /// <summary>
        /// Same item as ListItem, passed through ClrUtils.AsClrObject for COM callers.
        /// </summary>
        [DispId(1)]
        public ClrObject ListItem_
        {
            get
            {
                return ClrUtils.AsClrObject(this._ListControlConvertEventArgs.ListItem);
            }
        }
        /// <summary>
        /// A Format handler replaces Value with the converted result; a decimal 3.5 with
        /// DesiredType string could be set to "3.50".
        /// </summary>
        [DispId(2)]
        public object Value
        {
            get
            {
                return this._ListControlConvertEventArgs.Value;
            }
            set
            {
                this._ListControlConvertEventArgs.Value = value;
            }
        }
        [DispId(3)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(this._ListControlConvertEventArgs.Value);
            }
            // The value goes through ClrUtils.UnwrapObject before being stored, so the Windows
            // Forms args do not hold the ClrObject itself.
            set
            {
                this._ListControlConvertEventArgs.Value = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// The type Value should have after conversion, commonly string when the list displays
        /// text.
        /// </summary>
        [DispId(4)]
        public Type DesiredType
        {
            get
            {
                return this._ListControlConvertEventArgs.DesiredType;
            }
        }
        #endregion

        #region Methods
        [DispId(5)]
        public override string ToString()
        {
            return this._ListControlConvertEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return this._ListControlConvertEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._ListControlConvertEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._ListControlConvertEventArgs.GetHashCode();
        }

        /// <summary>
        /// The ConvertEventArgs view wraps the same args, so Value written through either view
        /// lands in one object.
        /// </summary>
        [DispId(9)]
        public ConvertEventArgs AsConvertEventArgs()
        {
            return ClrUtils.Wrap<ConvertEventArgs>(this._ListControlConvertEventArgs);
        }

        [DispId(10)]
        public new Type GetType()
        {
            return this._ListControlConvertEventArgs.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, not the wrapped args' type that GetType above
            // reports.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _ListControlConvertEventArgs;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ListControlConvertEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ListControlConvertEventArgs);
        }

        #endregion
        #endregion
    }
}
