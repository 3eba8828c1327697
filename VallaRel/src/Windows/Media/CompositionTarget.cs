/*
 * Wraps a WPF System.Windows.Media.CompositionTarget so COM callers can reach it. Each member
 * forwards to the one wrapped instance, and the implicit operators move between this wrapper, the
 * WPF object and ClrObject. Every conversion maps null to null instead of building a wrapper
 * around nothing. Members carry DispIds counted from 0 with no gaps, so a new member takes the
 * next free number.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows.Media
{
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("7DB3A15E-EA06-4187-855E-1AAE1D5D011C")]
    public class CompositionTarget : IClrObject
    {
        /// <summary>
        /// The only state, set once by a constructor and used by every member without a null test.
        /// </summary>
        private System.Windows.Media.CompositionTarget _CompositionTarget;
        public CompositionTarget(System.Windows.Media.CompositionTarget compositionTarget) {  _CompositionTarget = compositionTarget; }
        /// <summary>
        /// Unwraps a DispatcherObject wrapper and expects the CLR object inside it to be a
        /// CompositionTarget.
        /// </summary>
        public CompositionTarget(Windows.Threading.DispatcherObject dispatcherobject) 
            : this(ClrUtils.UnWrap<System.Windows.Media.CompositionTarget>(dispatcherobject))  {}
        public static implicit operator CompositionTarget(System.Windows.Media.CompositionTarget compositionTarget) { return compositionTarget == null ? null : new CompositionTarget(compositionTarget); }
        public static implicit operator System.Windows.Media.CompositionTarget(CompositionTarget compositionTarget) { return compositionTarget == null ? null : compositionTarget._CompositionTarget; }
        public static implicit operator CompositionTarget(ClrObject rObject) { return rObject == null ? null : new CompositionTarget((System.Windows.Media.CompositionTarget)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(CompositionTarget compositionTarget) { return compositionTarget == null ? null : ClrUtils.AsClrObject(compositionTarget._CompositionTarget); }


        [DispId(0)]
        public Visual RootVisual { get { return _CompositionTarget.RootVisual; } set { _CompositionTarget.RootVisual = value; } }

        /// <summary>
        /// System.Windows.Media.Matrix is a struct, so the Matrix wrapper returned here holds a
        /// copy. Changing its M11 or calling Scale on it leaves the device transform untouched.
        /// </summary>
        [DispId(1)]
        public Matrix TransformToDevice { get { return _CompositionTarget.TransformToDevice; } }

        [DispId(2)]
        public Matrix TransformFromDevice { get { return _CompositionTarget.TransformFromDevice; } }

        [DispId(3)]
        public Dispatcher Dispatcher { get { return _CompositionTarget.Dispatcher; } }

        [DispId(4)]
        public void Dispose()
        {
            _CompositionTarget.Dispose();
        }

        [DispId(5)]
        public bool CheckAccess()
        {
            return _CompositionTarget.CheckAccess();
        }

        [DispId(6)]
        public void VerifyAccess()
        {
            _CompositionTarget.VerifyAccess();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _CompositionTarget.ToString();
        }


        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the WPF object's own Equals
        /// then decides, rather than a comparison of wrappers.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _CompositionTarget.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public bool Equals(ClrObject obj) { return _CompositionTarget.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _CompositionTarget.GetHashCode();
        }


        [DispId(11)]
        public DispatcherObject AsDispatcherObject() { return ClrUtils.Wrap<DispatcherObject>(_CompositionTarget); }
        [DispId(12)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_CompositionTarget); }


        /// <summary>
        /// Returns the type of the wrapped WPF object, whereas GetWrappedType returns the wrapper's
        /// own runtime type.
        /// </summary>
        [DispId(13)]
        public Type GetType() { return _CompositionTarget.GetType(); }
        [DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(15)]
        public object Unwrap() { return _CompositionTarget; }
        [DispId(16)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_CompositionTarget); }
        [DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CompositionTarget); }

    }
}
