/*
 * Wraps a platform AsyncFlowControl value behind the IClrObject surface so callers reach it
 * through numbered dispatch members. Implicit operators move between the wrapper, the raw value
 * and ClrObject. Most members forward to the stored value, passing arguments or results through
 * ClrUtils where the raw and wrapped forms differ.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using ClrEncapsulation = VallaRel.Win32.SafeHandles;
using ClrCommon = VallaRel.Common;
using System.Runtime.Remoting;
using VallaRel.Security.AccessControl;
using VallaRel.Win32.SafeHandles;

namespace VallaRel.Threading
{
    public class AsyncFlowControl : IClrObject
    {
        /// <summary>
        /// Holds the struct itself, not a reference to it. Because the field is not readonly, Undo
        /// and Dispose run on this stored copy in place rather than on a temporary copy.
        /// </summary>
        private System.Threading.AsyncFlowControl _AsyncFlowControl;

        public AsyncFlowControl(System.Threading.AsyncFlowControl asyncFlowControl)
        {
            _AsyncFlowControl = asyncFlowControl;
        }

        /// <summary>
        /// No null check is needed on this side because the platform type is a struct, and every
        /// conversion yields a new wrapper.
        /// </summary>
        public static implicit operator AsyncFlowControl(System.Threading.AsyncFlowControl asyncFlowControl)
        {
            return new AsyncFlowControl(asyncFlowControl);
        }

        /// <summary>
        /// A null wrapper maps to default(AsyncFlowControl), a value not obtained from any flow
        /// suppression, instead of throwing.
        /// </summary>
        public static implicit operator System.Threading.AsyncFlowControl(AsyncFlowControl asyncFlowControl)
        {
            if (asyncFlowControl != null)
                return asyncFlowControl._AsyncFlowControl;
            return default(System.Threading.AsyncFlowControl);
        }

        public static implicit operator AsyncFlowControl(ClrObject rObject)
        {
            if (rObject != null)
                return new AsyncFlowControl((System.Threading.AsyncFlowControl)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AsyncFlowControl asyncFlowControl)
        {
            if (asyncFlowControl != null)
                return ClrUtils.AsClrObject((object)asyncFlowControl._AsyncFlowControl);
            return null;
        }



        /// <summary>
        /// DispId gives each member its IDispatch identifier for late-bound COM callers. Here the
        /// numbers run from 0 upward in declaration order, so inserting or reordering members
        /// changes which member a given number reaches.
        /// </summary>
        [DispId(0)]
        public void Undo()
        {
            _AsyncFlowControl.Undo();
        }
        [DispId(1)]
        public void Dispose()
        {
            _AsyncFlowControl.Dispose();
        }
        [DispId(2)]
        public override int GetHashCode()
        {
            return _AsyncFlowControl.GetHashCode();
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _AsyncFlowControl.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AsyncFlowControl.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(AsyncFlowControl obj)
        {
            return _AsyncFlowControl.Equals(obj);
        }
        [DispId(6)]
        public override string ToString()
        {
            return _AsyncFlowControl.ToString();
        }
        [DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>((object)_AsyncFlowControl);
        }
        [DispId(8)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>((object)_AsyncFlowControl);
        }
        /// <summary>
        /// Hides object.GetType so callers see the platform struct's type; GetWrappedType below
        /// returns this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _AsyncFlowControl.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _AsyncFlowControl;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_AsyncFlowControl);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_AsyncFlowControl);
        }


    }

}
