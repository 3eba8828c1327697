/*
 * Exposes a System.ComponentModel.Design.ITreeDesigner implementation to COM through a private
 * field that every member forwards to. The tree links come back wrapped: Children through
 * ClrUtils.Wrap<ICollection> and Parent through ClrUtils.Wrap<IDesigner>. The framework
 * ITreeDesigner extends IDesigner and IDisposable, so the same instance can also be re-wrapped as
 * either of those.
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
    public class ITreeDesigner : IClrObject
    {
        private System.ComponentModel.Design.ITreeDesigner _ITreeDesigner;



        #region Constructor(s)

        ///<summary>Creates, configures and returns a new <see cref="VallaRel.ComponentModel.Design.ITreeDesigner" />.</summary>
        public ITreeDesigner(System.ComponentModel.Design.ITreeDesigner iTreeDesigner)
        {
            _ITreeDesigner = iTreeDesigner;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped value does not implement the
        /// framework ITreeDesigner.
        /// </summary>
        public static implicit operator ITreeDesigner([MarshalAs(UnmanagedType.Interface)] ClrObject rObject)
        {
            return rObject != null ? new ITreeDesigner((System.ComponentModel.Design.ITreeDesigner) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject([MarshalAs(UnmanagedType.Interface)] ITreeDesigner iTreeDesigner)
        {
            return iTreeDesigner != null ? ClrUtils.AsClrObject(iTreeDesigner._ITreeDesigner) : null;
        }

        internal System.ComponentModel.Design.ITreeDesigner AsObject
        {
            get
            {
                return _ITreeDesigner;
            }
        }
        #endregion
        #region .NET Properties

        ///<summary>Gets the designers that have <see langword="this" /> designer as their parent.</summary>
        [DispId(0)]
        public ICollection Children
        {
            get
            {
                // Each read wraps the framework collection again, and nothing is cached in the
                // wrapper.
                return ClrUtils.Wrap<ICollection>(_ITreeDesigner.Children);
            }
        }

        ///<summary>Gets the designer that is the parent of this designer.</summary>
        [DispId(1)]
        public IDesigner Parent
        {
            get
            {
                // The parent is wrapped as the VallaRel IDesigner declared in this namespace,
                // which gives access to DoDefaultAction, Initialize and Verbs on it.
                return ClrUtils.Wrap<IDesigner>(_ITreeDesigner.Parent);
            }
        }
        #endregion
        #region VallaRel.ComponentModel.Design.ITreeDesigner members

        /// <summary>
        /// Offers the same framework instance through the IDesigner wrapper, so callers can use its
        /// designer members without a separate conversion.
        /// </summary>
        [DispId(2)]
        public IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(_ITreeDesigner);
        }

        [DispId(3)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ITreeDesigner);
        }

        #endregion
        #region IClrObject members

        [DispId(4)]
        public Type GetType()
        {
            return _ITreeDesigner.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this reports the wrapper class's own type.
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the framework tree designer as stored, without making a copy.
        /// </summary>
        [DispId(6)]
        public object Unwrap()
        {
            return _ITreeDesigner;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ITreeDesigner);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ITreeDesigner);
        }

        #endregion
    }
}
