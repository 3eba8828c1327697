/*
 * Wraps a System.ComponentModel.Design.ComponentChangedEventArgs for COM callers and keeps the
 * framework object in one private field. Every member reads that field, and none replaces it. A
 * wrapper can adopt an existing framework instance, build a new one from plain values, build one
 * from ClrObject values unwrapped through ClrUtils, or unwrap a VallaRel EventArgs. Four implicit
 * operators convert between this class, the framework type and ClrObject, and each one turns null
 * into null. The getters and object overrides forward to the wrapped instance, and each
 * underscore-suffixed getter returns the same value passed through ClrUtils.AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.ComponentModel.Design
{
    ///<summary>Provides data for the <see cref="System.ComponentModel.Design.IComponentChangeService.ComponentChanged" /> event.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ComponentChangedEventArgs : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field, so a wrapper reflects one framework instance for
        /// its whole life.
        /// </summary>
        private System.ComponentModel.Design.ComponentChangedEventArgs _ComponentChangedEventArgs;



        #region Constructor(s)

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangedEventArgs" />.</summary>
        public ComponentChangedEventArgs(System.ComponentModel.Design.ComponentChangedEventArgs componentChangedEventArgs)
        {
            // The reference is stored without a null check. A wrapper around null throws
            // NullReferenceException from its getters and object overrides, while Unwrap just
            // returns null.
            _ComponentChangedEventArgs = componentChangedEventArgs;
        }

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangedEventArgs" />.</summary>
        public ComponentChangedEventArgs(
            [MarshalAs(UnmanagedType.Interface)] object component,
            [MarshalAs(UnmanagedType.Interface)] MemberDescriptor member,
            [MarshalAs(UnmanagedType.Interface)] object oldValue,
            [MarshalAs(UnmanagedType.Interface)] object newValue)
        {
            _ComponentChangedEventArgs = new System.ComponentModel.Design.ComponentChangedEventArgs(component, member, oldValue, newValue);
        }

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangedEventArgs" />.</summary>
        public ComponentChangedEventArgs(
            [MarshalAs(UnmanagedType.Interface)] ClrObject component,
            [MarshalAs(UnmanagedType.Interface)] MemberDescriptor member,
            [MarshalAs(UnmanagedType.Interface)] ClrObject oldValue,
            [MarshalAs(UnmanagedType.Interface)] ClrObject newValue)
        {
            // Each ClrObject argument goes through ClrUtils.UnwrapObject first, so the framework
            // constructor receives what that call returns. The member argument is passed on
            // unchanged.
            _ComponentChangedEventArgs = new System.ComponentModel.Design.ComponentChangedEventArgs(ClrUtils.UnwrapObject(component), member, ClrUtils.UnwrapObject(oldValue), ClrUtils.UnwrapObject(newValue));
        }

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangedEventArgs.ComponentChangedEventArgs" />.</summary>
        public ComponentChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.ComponentModel.Design.ComponentChangedEventArgs>(eventargs)) {}

        /// <summary>
        /// Null maps to null, and any other instance gets a new wrapper each time. Converting the
        /// same framework object twice therefore gives two wrappers that share it.
        /// </summary>
        public static implicit operator ComponentChangedEventArgs
            (
                [MarshalAs(UnmanagedType.Interface)] System.ComponentModel.Design.ComponentChangedEventArgs componentChangedEventArgs
            )
        {
            return componentChangedEventArgs != null ? new ComponentChangedEventArgs(componentChangedEventArgs) : null;
        }

        /// <summary>
        /// Returns the stored reference itself rather than a copy, which is the same object Unwrap
        /// returns.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.ComponentChangedEventArgs(ComponentChangedEventArgs componentChangedEventArgs)
        {
            return componentChangedEventArgs != null ? componentChangedEventArgs._ComponentChangedEventArgs : null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding another type throws
        /// InvalidCastException. A null unwrap result passes the cast and produces a wrapper around
        /// null.
        /// </summary>
        public static implicit operator ComponentChangedEventArgs([MarshalAs(UnmanagedType.Interface)] ClrObject rObject)
        {
            return rObject != null ? new ComponentChangedEventArgs((System.ComponentModel.Design.ComponentChangedEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject([MarshalAs(UnmanagedType.Interface)] ComponentChangedEventArgs componentChangedEventArgs)
        {
            return componentChangedEventArgs != null ? ClrUtils.AsClrObject(componentChangedEventArgs._ComponentChangedEventArgs) : null;
        }

        #endregion
        #region .NET Properties

        ///<summary>Gets the component with the value that changed.</summary>
        [DispId(0)]
        public object Component
        {
            // DispId 0 is the COM default-member slot, so late-bound callers that ask for this
            // object's value get Component.
            get
            {
                return _ComponentChangedEventArgs.Component;
            }
        }

        ///<summary>Gets the component with the value that changed.</summary>
        [DispId(1)]
        public ClrObject Component_
        {
            get
            {
                return ClrUtils.AsClrObject(_ComponentChangedEventArgs.Component);
            }
        }

        ///<summary>Gets the member, or property, that changed.</summary>
        [DispId(2)]
        public MemberDescriptor Member
        {
            get
            {
                // System.ComponentModel is not imported, so MemberDescriptor here resolves through
                // the VallaRel namespaces, and the framework value is converted implicitly on
                // return.
                return _ComponentChangedEventArgs.Member;
            }
        }

        ///<summary>Gets the new value of the changed member.</summary>
        [DispId(3)]
        public object NewValue
        {
            get
            {
                return _ComponentChangedEventArgs.NewValue;
            }
        }

        ///<summary>Gets the new value of the changed member.</summary>
        [DispId(4)]
        public ClrObject NewValue_
        {
            get
            {
                return ClrUtils.AsClrObject(_ComponentChangedEventArgs.NewValue);
            }
        }

        ///<summary>Gets the old value of the changed member. This will be <see langword="null" /> if the member is the containing component.</summary>
        [DispId(5)]
        public object OldValue
        {
            get
            {
                return _ComponentChangedEventArgs.OldValue;
            }
        }

        ///<summary>Gets the old value of the changed member. This will be <see langword="null" /> if the member is the containing component.</summary>
        [DispId(6)]
        public ClrObject OldValue_
        {
            get
            {
                return ClrUtils.AsClrObject(_ComponentChangedEventArgs.OldValue);
            }
        }

        #endregion
        #region .NET Methods

        [DispId(7)]
        public override string ToString()
        {
            return _ComponentChangedEventArgs.ToString();
        }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework instance's own
        /// Equals decides. The comparison is therefore made against the unwrapped value, not the
        /// argument as given.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _ComponentChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The compiler picks this overload when the argument's static type is ClrObject, and it
        /// follows the same unwrapping path as the object overload.
        /// </summary>
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ComponentChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Hashes the same framework instance that Equals delegates to, so the pair follows
        /// whatever contract the framework type keeps.
        /// </summary>
        [DispId(10)]
        public override int GetHashCode()
        {
            return _ComponentChangedEventArgs.GetHashCode();
        }

        #endregion
        #region VallaRel.ComponentModel.Design.ComponentChangedEventArgs members

        /// <summary>
        /// Works in the opposite direction to the EventArgs constructor: the framework instance,
        /// not this wrapper, is handed to ClrUtils.Wrap&lt;EventArgs&gt;.
        /// </summary>
        [DispId(11)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_ComponentChangedEventArgs);
        }

        #endregion
        #region IClrObject members

        /// <summary>
        /// object.GetType is not virtual, so this method hides it. Calls through this class or
        /// IClrObject return the framework instance's type, while calls through an object reference
        /// still return the wrapper's type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _ComponentChangedEventArgs.GetType();
        }

        /// <summary>
        /// base.GetType() reaches object.GetType, so this returns the wrapper class's own runtime
        /// type, the counterpart of GetType above.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _ComponentChangedEventArgs;
        }

        /// <summary>
        /// ClrUtils.AsPointer is given the framework instance, not this wrapper.
        /// </summary>
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComponentChangedEventArgs);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComponentChangedEventArgs);
        }

        #endregion
    }
}
