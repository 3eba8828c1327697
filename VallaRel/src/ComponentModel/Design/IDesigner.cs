/*
 * Exposes a System.ComponentModel.Design.IDesigner implementation to COM through a private field
 * that every member forwards to. Values are converted as they cross the boundary. The designed
 * component comes back through ClrUtils.Wrap<IComponent>, a VallaRel IComponent passed to
 * Initialize is unwrapped first, and the designer itself can be re-wrapped as IDisposable.
 * Conversion operators exist only for ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class IDesigner : IClrObject
    {
        /// <summary>
        /// Only the constructor sets this field, and AsObject and Unwrap both hand out this
        /// reference.
        /// </summary>
        private System.ComponentModel.Design.IDesigner _IDesigner;



        #region Constructor(s)

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.IDesigner" />.</summary>
        public IDesigner(System.ComponentModel.Design.IDesigner iDesigner)
        {
            _IDesigner = iDesigner;
        }

        /// <summary>
        /// Casts the unwrapped value to the framework IDesigner, so a ClrObject holding a
        /// non-designer throws InvalidCastException.
        /// </summary>
        public static implicit operator IDesigner([MarshalAs(UnmanagedType.Interface)] ClrObject rObject)
        {
            return rObject != null ? new IDesigner((System.ComponentModel.Design.IDesigner) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject([MarshalAs(UnmanagedType.Interface)] IDesigner iDesigner)
        {
            return iDesigner != null ? ClrUtils.AsClrObject(iDesigner._IDesigner) : null;
        }

        internal System.ComponentModel.Design.IDesigner AsObject
        {
            get
            {
                return _IDesigner;
            }
        }
        #endregion
        #region .NET Properties

        ///<summary>Gets the component this designer is designing.</summary>
        [DispId(0)]
        public IComponent Component
        {
            get
            {
                // The framework component is passed to ClrUtils.Wrap<IComponent> on each read, and
                // nothing is cached here.
                return ClrUtils.Wrap<IComponent>(_IDesigner.Component);
            }
        }

        ///<summary>Gets the design-time actions supported by the designer.</summary>
        [DispId(1)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                // System.ComponentModel.Design is not imported, so the framework verb collection
                // is converted implicitly to the DesignerVerbCollection resolved through VallaRel,
                // not wrapped by ClrUtils.
                return _IDesigner.Verbs;
            }
        }
        #endregion
        #region VallaRel.ComponentModel.Design.IDesigner members

        ///<summary>Performs the designer's default action.</summary>
        [DispId(2)]
        public void DoDefaultAction()
        {
            _IDesigner.DoDefaultAction();
        }

        ///<summary>This method is called by the design environment to initialize an already sited component with a designer.</summary>
        [DispId(3)]
        public void Initialize(IComponent component)
        {
            // The VallaRel IComponent is unwrapped to System.ComponentModel.IComponent before the
            // framework designer receives it.
            _IDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// The framework IDesigner extends IDisposable, so the same instance is offered again
        /// through ClrUtils.Wrap&lt;IDisposable&gt;.
        /// </summary>
        [DispId(4)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_IDesigner);
        }

        #endregion
        #region IClrObject members

        [DispId(5)]
        public Type GetType()
        {
            return _IDesigner.GetType();
        }

        /// <summary>
        /// base.GetType() returns the wrapper class's own type, whereas GetType above reports the
        /// wrapped designer's type.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _IDesigner;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDesigner);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDesigner);
        }

        #endregion
    }
}
