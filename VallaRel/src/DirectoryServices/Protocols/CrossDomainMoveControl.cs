/*
 * Wraps a System.DirectoryServices.Protocols.CrossDomainMoveControl so it can be built, edited and
 * read through members with fixed dispatch identifiers. Two constructors create a new library
 * control, the second naming a target domain controller. The other two adopt an existing raw
 * control, either directly or unwrapped from a DirectoryControl wrapper. Setters write straight
 * into the held control, so a change is seen by every wrapper and raw reference sharing that
 * instance. Implicit operators convert to and from the raw type and ClrObject, passing null
 * through as null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    public class CrossDomainMoveControl : IClrObject
    {
        /// <summary>
        /// Shared by reference with whoever passed it to the first constructor, so state changes
        /// are visible on both sides.
        /// </summary>
        private global::System.DirectoryServices.Protocols.CrossDomainMoveControl _CrossDomainMoveControl;
        public CrossDomainMoveControl(global::System.DirectoryServices.Protocols.CrossDomainMoveControl crossDomainMoveControl)
            : base()
        {
            _CrossDomainMoveControl = crossDomainMoveControl;
        }
        public CrossDomainMoveControl()
            : base()
        {
            _CrossDomainMoveControl = new global::System.DirectoryServices.Protocols.CrossDomainMoveControl();
        }
        public CrossDomainMoveControl(string targetDomainController)
            : base()
        {
            _CrossDomainMoveControl = new global::System.DirectoryServices.Protocols.CrossDomainMoveControl(targetDomainController);
        }
        /// <summary>
        /// ClrUtils.UnWrap extracts the CrossDomainMoveControl from the general DirectoryControl
        /// wrapper before chaining to the first constructor.
        /// </summary>
        public CrossDomainMoveControl(DirectoryControl directorycontrol)
            : this(ClrUtils.UnWrap<global::System.DirectoryServices.Protocols.CrossDomainMoveControl>(directorycontrol))
        {
        }
        public static implicit operator CrossDomainMoveControl(global::System.DirectoryServices.Protocols.CrossDomainMoveControl crossDomainMoveControl)
        {
            if (crossDomainMoveControl != null)
                return new CrossDomainMoveControl(crossDomainMoveControl);
            return null;
        }
        public static implicit operator global::System.DirectoryServices.Protocols.CrossDomainMoveControl(CrossDomainMoveControl crossDomainMoveControl)
        {
            if (crossDomainMoveControl != null)
                return crossDomainMoveControl._CrossDomainMoveControl;
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds a different kind of
        /// control.
        /// </summary>
        public static implicit operator CrossDomainMoveControl(ClrObject rObject)
        {
            if (rObject != null)
                return new CrossDomainMoveControl((global::System.DirectoryServices.Protocols.CrossDomainMoveControl)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(CrossDomainMoveControl crossDomainMoveControl)
        {
            if (crossDomainMoveControl != null)
                return ClrUtils.AsClrObject(crossDomainMoveControl._CrossDomainMoveControl);
            return null;
        }
        /// <summary>
        /// Both accessors act on the held control; no check is made here, so any string, including
        /// null, is handed to the library as is.
        /// </summary>
        [DispId(0)]
        public string TargetDomainController
        {
            get
            {
                return _CrossDomainMoveControl.TargetDomainController;
            }
            set
            {
                _CrossDomainMoveControl.TargetDomainController = value;
            }
        }

        /// <summary>
        /// Read-only: the control's type identifier comes from the library object and cannot be set
        /// through this wrapper.
        /// </summary>
        [DispId(1)]
        public string Type
        {
            get
            {
                return _CrossDomainMoveControl.Type;
            }
        }

        /// <summary>
        /// IsCritical and ServerSide are only stored in the held control; this class never reads
        /// them itself.
        /// </summary>
        [DispId(2)]
        public bool IsCritical
        {
            get
            {
                return _CrossDomainMoveControl.IsCritical;
            }
            set
            {
                _CrossDomainMoveControl.IsCritical = value;
            }
        }

        [DispId(3)]
        public bool ServerSide
        {
            get
            {
                return _CrossDomainMoveControl.ServerSide;
            }
            set
            {
                _CrossDomainMoveControl.ServerSide = value;
            }
        }

        /// <summary>
        /// Returns whatever the library's GetValue produces for the control, converted to ByteArray
        /// by cast; no value is kept in this class.
        /// </summary>
        [DispId(4)]
        public ByteArray GetValue()
        {
            return (ByteArray)_CrossDomainMoveControl.GetValue();
        }

        [DispId(5)]
        public override string ToString()
        {
            return _CrossDomainMoveControl.ToString();
        }

        /// <summary>
        /// Unwrapping the argument lets a wrapper and the raw control compare as the same object;
        /// equality and hashing both come from the held control.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _CrossDomainMoveControl.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CrossDomainMoveControl.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _CrossDomainMoveControl.GetHashCode();
        }

        [DispId(9)]
        public DirectoryControl AsDirectoryControl()
        {
            return ClrUtils.Wrap<DirectoryControl>(_CrossDomainMoveControl);
        }

        /// <summary>
        /// Hides object.GetType without override and reports the held control's type, while
        /// GetWrappedType below reports this wrapper's own class.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_CrossDomainMoveControl.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _CrossDomainMoveControl;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CrossDomainMoveControl);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CrossDomainMoveControl);
        }
    }
}
