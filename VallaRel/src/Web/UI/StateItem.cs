/*
 * Gives script and COM callers access to a single view-state entry. The four implicit conversions
 * move between this wrapper, the framework StateItem and ClrObject, mapping null to null. Each
 * property and method except GetWrappedType works directly on the one wrapped item, so changes
 * made through the wrapper reach the framework object itself.
 */
namespace VallaRel.Web.UI
{
    using System;
    using System.Web.UI;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    /// <summary>
    /// Wraps one System.Web.UI.StateItem, a value held in view state together with its dirty flag,
    /// for scripting and COM clients.
    /// </summary>
    public class StateItem : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which stores its argument without a null check, unlike the
        /// conversion operators.
        /// </summary>
        private System.Web.UI.StateItem _StateItem;
        public StateItem(System.Web.UI.StateItem stateItem)
        {
            this._StateItem = stateItem;
        }
        /// <summary>
        /// Each conversion creates a new wrapper, so two conversions of the same item give two
        /// distinct wrapper objects.
        /// </summary>
        public static implicit operator StateItem(System.Web.UI.StateItem stateItem)
        {
            return stateItem == null ? null : new StateItem(stateItem);
        }
        public static implicit operator System.Web.UI.StateItem(StateItem stateItem)
        {
            return stateItem == null ? null : stateItem._StateItem;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than a
        /// System.Web.UI.StateItem.
        /// </summary>
        public static implicit operator StateItem(ClrObject rObject)
        {
            return rObject == null ? null : new StateItem((System.Web.UI.StateItem)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(StateItem stateItem)
        {
            return stateItem == null ? null : stateItem._StateItem.AsClrObject();
        }

        [DispId(0)]
        public bool IsDirty
        {
            get
            {
                return this._StateItem.IsDirty;
            }
            // The flag is written straight to the wrapped item, and the wrapper keeps no copy of
            // it.
            set
            {
                this._StateItem.IsDirty = value;
            }
        }
        [DispId(1)]
        public object Value
        {
            get
            {
                return this._StateItem.Value;
            }
            set
            {
                this._StateItem.Value = value;
            }
        }
        /// <summary>
        /// Holds the same value as Value, passed as a ClrObject for callers that cannot take a
        /// plain object.
        /// </summary>
        [DispId(2)]
        public ClrObject Value_
        {
            get
            {
                return this._StateItem.Value.AsClrObject();
            }
            set
            {
                // The incoming ClrObject is unwrapped before storing, so the item holds the
                // underlying object rather than the wrapper.
                this._StateItem.Value = value.UnwrapObject();
            }
        }
        
        [DispId(3)]
        public override string ToString()
        {
            return this._StateItem.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return this._StateItem.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._StateItem.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// The hash comes from the wrapped item, just as both Equals overloads compare against the
        /// wrapped item.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            return this._StateItem.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped framework type; GetWrappedType below reports the wrapper class.
        /// </summary>
        [DispId(7)]
        public VallaRel.Type GetType()
        {
            return this._StateItem.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return this._StateItem;
        }
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._StateItem.AsPointer();
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return this._StateItem.AsClrObject();
        }
    }
}
