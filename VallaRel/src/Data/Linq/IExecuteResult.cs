/*
 * Wraps a LINQ to SQL execute result so that callers working through this library's ClrObject
 * handles can read it, with DispId attributes fixing the dispatch number of each member. The inner
 * result is set once in the constructor, and every member reads that one object. The two
 * conversion operators unwrap a ClrObject on the way in and rewrap with AsClrObject on the way
 * out, and both map null to null. Values come back in two forms: a plain object, and a ClrObject
 * in the members whose names end in an underscore.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Linq
{
    public class IExecuteResult : IClrObject
    {
        /// <summary>
        /// The wrapped framework result, assigned only by the constructor; if it is null, members
        /// that dereference it throw NullReferenceException.
        /// </summary>
        System.Data.Linq.IExecuteResult _IExecuteResult;

        public IExecuteResult(System.Data.Linq.IExecuteResult iExecuteResult)
        {
            _IExecuteResult = iExecuteResult;
        }

        public static implicit operator IExecuteResult(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper, not an empty one; otherwise the cast throws
            // InvalidCastException when the unwrapped object does not implement the framework
            // IExecuteResult.
            if (rObject != null)
                return new IExecuteResult((System.Data.Linq.IExecuteResult)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IExecuteResult iExecuteResult)
        {
            if (iExecuteResult != null)
                return iExecuteResult._IExecuteResult.AsClrObject();
            return null;
        }

        /// <summary>
        /// Internal accessor that gives code in this assembly the raw framework result without
        /// going through ClrObject.
        /// </summary>
        internal System.Data.Linq.IExecuteResult AsObject
        {
            get { return _IExecuteResult; }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object ReturnValue
        {
            get
            {
                return _IExecuteResult.ReturnValue;
            }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ReturnValue_
        {
            get
            {
                return _IExecuteResult.ReturnValue.AsClrObject();
            }
        }


        /// <summary>
        /// Returns the output parameter at the given position from the framework result, passing
        /// the index through without a range check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object GetParameterValue(int parameterIndex)
        {
            return _IExecuteResult.GetParameterValue(parameterIndex);
        }


        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject GetParameterValue_(int parameterIndex)
        {
            return _IExecuteResult.GetParameterValue(parameterIndex).AsClrObject();
        }


        /// <summary>
        /// The framework IExecuteResult extends IDisposable, so the same inner object can be handed
        /// out through an IDisposable view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IDisposable AsIDisposable()
        {
            return _IExecuteResult.Wrap<IDisposable>();
        }


        /// <summary>
        /// Hides object.GetType and returns the inner result's runtime type; GetWrappedType returns
        /// the wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            return _IExecuteResult.GetType();
        }


        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispId(7)]
        public new object Unwrap()
        {
            return _IExecuteResult;
        }


        [System.Runtime.InteropServices.DispId(8)]
        public new IntPtr AsPointer()
        {
            return _IExecuteResult.AsPointer();
        }


        [System.Runtime.InteropServices.DispId(9)]
        public new ClrObject AsClrObject()
        {
            return _IExecuteResult.AsClrObject();
        }

    }
}
