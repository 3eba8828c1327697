/*
 * Wraps a captured System.Runtime.ExceptionServices.ExceptionDispatchInfo so late-bound COM
 * dispatch callers can use it, with each public member carrying a fixed DispId. The implicit
 * operators move values between this wrapper, the framework object and ClrObject, and each returns
 * null for null rather than building an empty wrapper. Every member forwards to the one stored
 * instance, which the constructor sets and nothing replaces.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Runtime.ExceptionServices
{
    public class ExceptionDispatchInfo : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so it must be non-null; the implicit conversions
        /// return null instead of wrapping null.
        /// </summary>
        private System.Runtime.ExceptionServices.ExceptionDispatchInfo _ExceptionDispatchInfo;

        public ExceptionDispatchInfo(System.Runtime.ExceptionServices.ExceptionDispatchInfo exceptionDispatchInfo)
        {
            this._ExceptionDispatchInfo = exceptionDispatchInfo;
        }

        public static implicit operator ExceptionDispatchInfo(System.Runtime.ExceptionServices.ExceptionDispatchInfo exceptionDispatchInfo)
        {
            if (exceptionDispatchInfo != null) 
            { 
                return new ExceptionDispatchInfo(exceptionDispatchInfo); 
            } 
            else 
            { 
                return null; 
            }
        }

        public static implicit operator System.Runtime.ExceptionServices.ExceptionDispatchInfo(ExceptionDispatchInfo exceptionDispatchInfo) 
        { 
            if (exceptionDispatchInfo != null) 
            { 
                return exceptionDispatchInfo._ExceptionDispatchInfo; 
            } 
            else 
            { 
                return null; 
            }
        }

        /// <summary>
        /// The ClrObject is passed to ClrUtils.UnwrapObject and the result is cast to the framework
        /// type; an object of any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ExceptionDispatchInfo(ClrObject rObject) 
        { 
            if (rObject != null) 
            { 
                return new ExceptionDispatchInfo((System.Runtime.ExceptionServices.ExceptionDispatchInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); 
            } 
            else 
            { 
                return null; 
            } 
        }

        public static implicit operator ClrObject(ExceptionDispatchInfo exceptionDispatchInfo) 
        { 
            if (exceptionDispatchInfo != null) 
            { 
                return VallaRel.Common.ClrUtils.AsClrObject(exceptionDispatchInfo._ExceptionDispatchInfo); 
            } 
            else 
            { 
                return null; 
            }
        }

        /// <summary>
        /// DispIds 0 to 10 are how late-bound callers reach these members, so renumbering them
        /// changes which member an existing caller invokes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Exception SourceException
        {
            get 
            { 
                return _ExceptionDispatchInfo.SourceException;
            }
        }
        //Method: Throw

        [System.Runtime.InteropServices.DispId(1)]
        public void Throw()
        {
            // Rethrows the captured exception and keeps the stack trace recorded at capture; this
            // call never returns normally.
            _ExceptionDispatchInfo.Throw();
        }
        //Method: ToString

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() { return _ExceptionDispatchInfo.ToString(); }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) { return _ExceptionDispatchInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) { return _ExceptionDispatchInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() { return _ExceptionDispatchInfo.GetHashCode(); }
        /// <summary>
        /// Hides Object.GetType with new: a call through a variable typed as this wrapper gets the
        /// framework type, while a call through an object reference still gets the wrapper's own
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType() { return _ExceptionDispatchInfo.GetType(); }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap() { return _ExceptionDispatchInfo; }
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ExceptionDispatchInfo); }
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_ExceptionDispatchInfo); }
    }
}
