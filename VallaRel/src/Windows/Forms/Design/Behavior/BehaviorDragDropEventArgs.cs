/*
 * Exposes a framework drag-and-drop event argument object to VallaRel code by holding one private
 * reference to it and forwarding every member call to that instance. Instances come from the three
 * constructors or from the implicit conversions. Those conversions map null to null in both
 * directions and otherwise build a fresh holder around the same framework object, so several
 * holders can share one instance. Equality and hash code are delegated to the held object, so
 * hashing follows the held instance rather than the holder.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design.Behavior
{
    public class BehaviorDragDropEventArgs : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned. If a constructor is handed null, it
        /// stays null and every member below throws NullReferenceException on first use.
        /// </summary>
        private System.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs _BehaviorDragDropEventArgs;

        public BehaviorDragDropEventArgs(System.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs behaviorDragDropEventArgs)
        {
            _BehaviorDragDropEventArgs = behaviorDragDropEventArgs;
        }

        /// <summary>
        /// Builds a new framework event argument object from the component collection, after
        /// ClrUtils.UnWrap turns the VallaRel collection into a System.Collections.ICollection.
        /// </summary>
        public BehaviorDragDropEventArgs(VallaRel.Collections.ICollection dragComponents)
        {
            _BehaviorDragDropEventArgs = new System.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs((System.Collections.ICollection)ClrUtils.UnWrap<System.Collections.ICollection>(dragComponents));
        }

        /// <summary>
        /// Reuses an existing framework instance held behind a general EventArgs value: the value
        /// is unwrapped to the concrete type and handed to the first constructor instead of being
        /// rebuilt.
        /// </summary>
        public BehaviorDragDropEventArgs(EventArgs eventargs): this(ClrUtils.UnWrap<System.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs>(eventargs))
        {
            
        }

        #region Operators
        /// <summary>
        /// Null input returns null instead of a holder around null; any other input gets a new
        /// holder, so each conversion allocates.
        /// </summary>
        public static implicit operator BehaviorDragDropEventArgs(System.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs behaviorDragDropEventArgs)
        {
            if (!ReferenceEquals(behaviorDragDropEventArgs, null))
            {
                return new BehaviorDragDropEventArgs(behaviorDragDropEventArgs);
            }
            return null;
        }

        /// <summary>
        /// Returns the very instance held in the field, so state changes made through either side
        /// are seen by both.
        /// </summary>
        public static implicit operator System.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs(BehaviorDragDropEventArgs behaviorDragDropEventArgs)
        {
            if (!ReferenceEquals(behaviorDragDropEventArgs, null))
            {
                return behaviorDragDropEventArgs._BehaviorDragDropEventArgs;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly to the framework type, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator BehaviorDragDropEventArgs(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new BehaviorDragDropEventArgs((System.Windows.Forms.Design.Behavior.BehaviorDragDropEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(BehaviorDragDropEventArgs behaviorDragDropEventArgs)
        {
            if (!ReferenceEquals(behaviorDragDropEventArgs, null))
            {
                return ClrUtils.AsClrObject(behaviorDragDropEventArgs._BehaviorDragDropEventArgs);
            }
            return null;
        }
        #endregion

        #region Implementation
        /// <summary>
        /// DispId values number the members from 0 for late-bound COM callers; inserting or
        /// reordering members changes the IDs those callers rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ICollection DragComponents
        {
            get
            {
                // Reads the framework property on every call and wraps the result anew; nothing is
                // cached here.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>((System.Collections.ICollection)(_BehaviorDragDropEventArgs.DragComponents));
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _BehaviorDragDropEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _BehaviorDragDropEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _BehaviorDragDropEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _BehaviorDragDropEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_BehaviorDragDropEventArgs);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it, so it reports the held instance's type
        /// only when called through this class; a call through an object reference still reaches
        /// object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return _BehaviorDragDropEventArgs.GetType();
        }

        /// <summary>
        /// Reports the runtime type of this holder itself through base.GetType, the counterpart to
        /// GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _BehaviorDragDropEventArgs;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BehaviorDragDropEventArgs);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BehaviorDragDropEventArgs);
        }
        #endregion
    }
}
