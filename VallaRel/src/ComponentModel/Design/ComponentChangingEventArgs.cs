/*
 * Wraps a System.ComponentModel.Design.ComponentChangingEventArgs for COM callers and holds the
 * framework object in a private field that only the constructors set. A wrapper can adopt an
 * existing instance, build a new one from a component and member, or unwrap a VallaRel EventArgs.
 * When the component arrives as a ClrObject, it is unwrapped through ClrUtils first. Implicit
 * operators convert between this class, the framework type and ClrObject, with null mapped to
 * null. The getters and object overrides forward to the wrapped instance, and Component_ returns
 * the component through ClrUtils.AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.ComponentModel.Design
{
    ///<summary>Provides data for the <see cref="System.ComponentModel.Design.IComponentChangeService.ComponentChanging" /> event.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ComponentChangingEventArgs : IClrObject
    {
        private System.ComponentModel.Design.ComponentChangingEventArgs _ComponentChangingEventArgs;



        #region Constructor(s)

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangingEventArgs" />.</summary>
        public ComponentChangingEventArgs(System.ComponentModel.Design.ComponentChangingEventArgs componentChangingEventArgs)
        {
            // There is no null check here, so a wrapper around null fails with
            // NullReferenceException on its getters and object overrides.
            _ComponentChangingEventArgs = componentChangingEventArgs;
        }

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangingEventArgs" />.</summary>
        public ComponentChangingEventArgs(
            [MarshalAs(UnmanagedType.Interface)] object component,
            [MarshalAs(UnmanagedType.Interface)] MemberDescriptor member)
        {
            _ComponentChangingEventArgs = new System.ComponentModel.Design.ComponentChangingEventArgs(component, member);
        }

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangingEventArgs" />.</summary>
        public ComponentChangingEventArgs(
            [MarshalAs(UnmanagedType.Interface)] ClrObject component,
            [MarshalAs(UnmanagedType.Interface)] MemberDescriptor member)
        {
            // Only the component is unwrapped through ClrUtils.UnwrapObject; the member argument
            // reaches the framework constructor unchanged.
            _ComponentChangingEventArgs = new System.ComponentModel.Design.ComponentChangingEventArgs(ClrUtils.UnwrapObject(component), member);
        }

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ComponentChangingEventArgs.ComponentChangingEventArgs" />.</summary>
        public ComponentChangingEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.ComponentModel.Design.ComponentChangingEventArgs>(eventargs)) {}

        /// <summary>
        /// Each non-null conversion allocates a new wrapper around the same framework instance, and
        /// null stays null.
        /// </summary>
        public static implicit operator ComponentChangingEventArgs
            (
                [MarshalAs(UnmanagedType.Interface)] System.ComponentModel.Design.ComponentChangingEventArgs componentChangingEventArgs
            )
        {
            return componentChangingEventArgs != null ? new ComponentChangingEventArgs(componentChangingEventArgs) : null;
        }

        public static implicit operator System.ComponentModel.Design.ComponentChangingEventArgs(ComponentChangingEventArgs componentChangingEventArgs)
        {
            return componentChangingEventArgs != null ? componentChangingEventArgs._ComponentChangingEventArgs : null;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not the framework event-args type throws
        /// InvalidCastException at this cast.
        /// </summary>
        public static implicit operator ComponentChangingEventArgs([MarshalAs(UnmanagedType.Interface)] ClrObject rObject)
        {
            return rObject != null ? new ComponentChangingEventArgs((System.ComponentModel.Design.ComponentChangingEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject([MarshalAs(UnmanagedType.Interface)] ComponentChangingEventArgs componentChangingEventArgs)
        {
            return componentChangingEventArgs != null ? ClrUtils.AsClrObject(componentChangingEventArgs._ComponentChangingEventArgs) : null;
        }

        #endregion
        #region .NET Properties

        ///<summary>Gets the component with the value being changed.</summary>
        [DispId(0)]
        public object Component
        {
            // DispId 0 is the COM default-member slot, so late-bound callers that read this
            // object's value get Component.
            get
            {
                return _ComponentChangingEventArgs.Component;
            }
        }

        ///<summary>Gets the component with the value being changed.</summary>
        [DispId(1)]
        public ClrObject Component_
        {
            get
            {
                return ClrUtils.AsClrObject(_ComponentChangingEventArgs.Component);
            }
        }

        ///<summary>Gets the member of the component being changed.</summary>
        [DispId(2)]
        public MemberDescriptor Member
        {
            get
            {
                // System.ComponentModel is not imported, so the framework MemberDescriptor is
                // converted implicitly to the MemberDescriptor this file resolves through the
                // VallaRel namespaces.
                return _ComponentChangingEventArgs.Member;
            }
        }

        #endregion
        #region .NET Methods

        [DispId(3)]
        public override string ToString()
        {
            return _ComponentChangingEventArgs.ToString();
        }
        /// <summary>
        /// The framework instance decides equality against the value that ClrUtils.UnwrapObject
        /// returns for the argument.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ComponentChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ComponentChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Hashes the same framework instance that Equals delegates to.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            return _ComponentChangingEventArgs.GetHashCode();
        }

        #endregion
        #region VallaRel.ComponentModel.Design.ComponentChangingEventArgs members

        /// <summary>
        /// Hands the framework instance, not this wrapper, to ClrUtils.Wrap&lt;EventArgs&gt;, the
        /// reverse of the EventArgs constructor.
        /// </summary>
        [DispId(7)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_ComponentChangingEventArgs);
        }

        #endregion
        #region IClrObject members

        /// <summary>
        /// Hides the non-virtual object.GetType. Calls through this class or IClrObject report the
        /// framework type, while calls through an object reference report the wrapper's type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _ComponentChangingEventArgs.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper class's own runtime type.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the stored reference itself, the same one that the implicit conversion to the
        /// framework type returns.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _ComponentChangingEventArgs;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComponentChangingEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComponentChangingEventArgs);
        }

        #endregion
    }
}
