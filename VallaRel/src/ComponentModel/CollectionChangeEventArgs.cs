using System;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Wraps the event data handed to CollectionChanged subscribers so a COM host can read the
    /// action and element.
    /// </summary>
    public class CollectionChangeEventArgs: IClrObject
    {
        private System.ComponentModel.CollectionChangeEventArgs _CollectionChangeEventArgs;

        public CollectionChangeEventArgs(System.ComponentModel.CollectionChangeEventArgs collectionChangeEventArgs)
        {
            _CollectionChangeEventArgs = collectionChangeEventArgs;
        }

        public CollectionChangeEventArgs(System.ComponentModel.CollectionChangeAction action, object element)
        {
            _CollectionChangeEventArgs = new System.ComponentModel.CollectionChangeEventArgs(action, element);
        }

        /// <summary>
        /// The element is unwrapped so the event data holds the underlying object, not the host
        /// handle.
        /// </summary>
        public CollectionChangeEventArgs(System.ComponentModel.CollectionChangeAction action, ClrObject element)
        {
            _CollectionChangeEventArgs = new System.ComponentModel.CollectionChangeEventArgs(action, VallaRel.Common.ClrUtils.UnwrapObject(element));
        }

        /// <summary>
        /// Unwraps a general EventArgs wrapper to the concrete collection-change data; any other
        /// event data cannot be unwrapped as this type.
        /// </summary>
        public CollectionChangeEventArgs(EventArgs eventargs)
          : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.CollectionChangeEventArgs>(eventargs))
        {
        }

        #region properties
        /// <summary>
        /// Gets the action that occurred on the collection or list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ComponentModel.CollectionChangeAction Action
        {
            get
            {
                return _CollectionChangeEventArgs.Action;
            }
        }

        /// <summary>
        /// Gets the member on which the action occurred.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object Element
        {
            get
            {
                // For a Refresh action the element is null.
                return _CollectionChangeEventArgs.Element;
            }
        }

        /// <summary>
        /// Gets the member on which the action occurred.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Element_
        {
            get
            {
                // ClrObject form of Element for hosts that cannot receive a raw object.
                return VallaRel.Common.ClrUtils.AsClrObject(_CollectionChangeEventArgs.Element);
            }
        }

        #endregion properties

        #region Methods 
        #region static operators
        public static implicit operator CollectionChangeEventArgs(System.ComponentModel.CollectionChangeEventArgs collectionChangeEventArgs)
        {
            if (collectionChangeEventArgs != null) return new CollectionChangeEventArgs(collectionChangeEventArgs); else return null;
        }

        public static implicit operator System.ComponentModel.CollectionChangeEventArgs(CollectionChangeEventArgs collectionChangeEventArgs)
        {
            if (collectionChangeEventArgs != null) return collectionChangeEventArgs._CollectionChangeEventArgs; else return null;
        }

        public static implicit operator CollectionChangeEventArgs(ClrObject rObject)
        {
            // The hard cast throws when the ClrObject holds other event data.
            if (rObject != null) return new CollectionChangeEventArgs((System.ComponentModel.CollectionChangeEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null;
        }

        public static implicit operator ClrObject(CollectionChangeEventArgs collectionChangeEventArgs)
        {
            if (collectionChangeEventArgs != null) return VallaRel.Common.ClrUtils.AsClrObject(collectionChangeEventArgs._CollectionChangeEventArgs); else return null;
        }
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _CollectionChangeEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets two wrappers of the same event data compare equal; otherwise
            // reference equality applies.
            return _CollectionChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CollectionChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _CollectionChangeEventArgs.GetHashCode();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns this ClrObject as an EventArgs Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public EventArgs AsEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_CollectionChangeEventArgs);
        }
        #endregion

        #region ClrObject
        /// <summary>
        /// Gets the Type of the wrapped instance.
        /// </summary> 
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            // Returns the wrapped event data's type, not this wrapper's.
            return (Type)_CollectionChangeEventArgs.GetType();
        }
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary> 
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetWrappedType()
        {
            // Returns this wrapper's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _CollectionChangeEventArgs;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped event data.
            return VallaRel.Common.ClrUtils.AsPointer(_CollectionChangeEventArgs);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CollectionChangeEventArgs);
        }
        #endregion
        #endregion methods
    }
}
