/*
 * Exposes a System.Threading.SpinWait struct to COM clients, holding one copy in a mutable field
 * so that SpinOnce and Reset advance or clear the wrapper's own spin count. Instances are made
 * only by wrapping an existing struct. The conversions and Unwrap return copies, so later spins on
 * the wrapper do not show in values taken out earlier.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("01722c30-13b6-49b8-b853-8546bdc1ae73")]
    [ProgId("VallaRel.Threading.SpinWait")]
    [ComSourceInterfaces(typeof(IClrObject)), ComVisible(true)]
    public class SpinWait: IClrObject
    {
        private System.Threading.SpinWait _SpinWait;

        public SpinWait(System.Threading.SpinWait spinWait)
        {
            _SpinWait = spinWait;
        }

        /// <summary>
        /// Passing default(System.Threading.SpinWait) gives a fresh wrapper whose Count is zero.
        /// </summary>
        public static implicit operator SpinWait(System.Threading.SpinWait spinWait)
        {
            return new SpinWait(spinWait);
        }

        public static implicit operator System.Threading.SpinWait(SpinWait spinWait)
        {
            if (spinWait != null)
                return spinWait._SpinWait;

            return default(System.Threading.SpinWait);
        }

        public static implicit operator SpinWait(ClrObject rObject)
        {
            if (rObject != null)
                return new SpinWait((System.Threading.SpinWait)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(SpinWait spinWait)
        {
            if (spinWait != null)
                return ((object)spinWait._SpinWait).AsClrObject();

            return null;
        }

        [DispId(0)]
        public int Count { get { return _SpinWait.Count; } }

        /// <summary>
        /// True once Count has reached the point where SpinOnce yields the thread's time slice
        /// instead of busy-spinning. On a single-processor machine every spin yields.
        /// </summary>
        [DispId(1)]
        public bool NextSpinWillYield { get { return _SpinWait.NextSpinWillYield; } }

        [DispId(2)]
        public void SpinOnce()
        {
            _SpinWait.SpinOnce();
        }

        /// <summary>
        /// Sets Count back to zero, so the next SpinOnce spins briefly again.
        /// </summary>
        [DispId(3)]
        public void Reset()
        {
            _SpinWait.Reset();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _SpinWait.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SpinWait.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _SpinWait.GetHashCode();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _SpinWait.ToString();
        }

        /// <summary>
        /// Boxes a copy of the struct before wrapping, so the result does not follow later spins on
        /// this wrapper.
        /// </summary>
        [DispId(8)]
        public ValueType AsValueType()
        {
            return ((object)_SpinWait).Wrap<ValueType>();
        }

        [DispId(9)]
        public Type GetType()
        {
            return ((object)_SpinWait).GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _SpinWait;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ((object)_SpinWait).AsPointer();
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ((object)_SpinWait).AsClrObject();
        }
    }
}
