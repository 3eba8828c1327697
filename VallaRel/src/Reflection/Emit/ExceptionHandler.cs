/*
 * Wraps a platform System.Reflection.Emit.ExceptionHandler, which describes one try block and its
 * handler by IL offsets and lengths, so that it can pass through the IClrObject and ClrObject
 * interop layer. Values come in through the constructors or by implicit conversion from the
 * platform struct or a ClrObject. They go out through the reverse conversions, Unwrap, AsClrObject
 * or AsPointer. Each property and comparison forwards to the held value, and the DispId numbers
 * give late-bound callers a fixed member ID.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class ExceptionHandler : IClrObject
    {
        /// <summary>
        /// The platform type is a struct, so the wrapper keeps its own copy. Only the constructors
        /// assign this field.
        /// </summary>
        System.Reflection.Emit.ExceptionHandler _ExceptionHandler;

        // Constructors:
        public ExceptionHandler(System.Reflection.Emit.ExceptionHandler exceptionHandler)
        {
            _ExceptionHandler = (System.Reflection.Emit.ExceptionHandler)exceptionHandler;
        }
        /// <summary>
        /// Builds the platform value straight from raw clause data. filterOffset only applies to
        /// filter clauses and exceptionTypeToken to typed catch clauses, and the platform
        /// constructor does the argument checking.
        /// </summary>
        public ExceptionHandler(int tryOffset, int tryLength, int filterOffset, int handlerOffset, int handlerLength, System.Reflection.ExceptionHandlingClauseOptions kind, int exceptionTypeToken)
        {
            _ExceptionHandler = new System.Reflection.Emit.ExceptionHandler(tryOffset, tryLength, filterOffset, handlerOffset,
                handlerLength, kind, exceptionTypeToken);
        }
        public static implicit operator ExceptionHandler(System.Reflection.Emit.ExceptionHandler exceptionHandler)
        {
            return new ExceptionHandler(exceptionHandler);
        }
        /// <summary>
        /// A null wrapper converts to the default struct instead of throwing: every offset, length
        /// and the token are zero, and Kind is Clause.
        /// </summary>
        public static implicit operator System.Reflection.Emit.ExceptionHandler(ExceptionHandler exceptionHandler)
        {
            if (exceptionHandler != null)
            {
                return (System.Reflection.Emit.ExceptionHandler)exceptionHandler._ExceptionHandler;
            }

            return (System.Reflection.Emit.ExceptionHandler)default(System.Reflection.Emit.ExceptionHandler);
        }

        /// <summary>
        /// A null ClrObject maps to a null wrapper. Otherwise the unwrapped object is unboxed to
        /// the platform struct, so the conversion fails at run time if it holds anything else.
        /// </summary>
        public static implicit operator ExceptionHandler(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ExceptionHandler((System.Reflection.Emit.ExceptionHandler)ClrUtils.UnwrapObject(rObject));
            }

            return (ExceptionHandler)null;
        }

        /// <summary>
        /// Null maps to null; otherwise the ClrObject is built from the held struct, not from this
        /// wrapper object.
        /// </summary>
        public static implicit operator ClrObject(ExceptionHandler exceptionHandler)
        {
            if (exceptionHandler != null)
            {
                return ClrUtils.AsClrObject((System.Reflection.Emit.ExceptionHandler)exceptionHandler._ExceptionHandler);
            }

            return (ClrObject)null;
        }

        [DispId(0)]
        public int ExceptionTypeToken
        {
            get
            {
                return _ExceptionHandler.ExceptionTypeToken;
            }
        }

        [DispId(1)]
        public int TryOffset
        {
            get
            {
                return _ExceptionHandler.TryOffset;
            }
        }

        [DispId(2)]
        public int TryLength
        {
            get
            {
                return _ExceptionHandler.TryLength;
            }
        }

        [DispId(3)]
        public int FilterOffset
        {
            get
            {
                return _ExceptionHandler.FilterOffset;
            }
        }

        [DispId(4)]
        public int HandlerOffset
        {
            get
            {
                return _ExceptionHandler.HandlerOffset;
            }
        }

        [DispId(5)]
        public int HandlerLength
        {
            get
            {
                return _ExceptionHandler.HandlerLength;
            }
        }

        [DispId(6)]
        public System.Reflection.ExceptionHandlingClauseOptions Kind
        {
            get
            {
                return _ExceptionHandler.Kind;
            }
        }
        // Methods:

        [DispId(7)]
        public override int GetHashCode()
        {
            return _ExceptionHandler.GetHashCode();
        }

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject, so equality is decided by the
        /// platform struct's Equals against whatever that call returns.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _ExceptionHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ExceptionHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The cast uses the implicit conversion above, so a null argument is compared as the
        /// all-zero default struct.
        /// </summary>
        [DispId(10)]
        public bool Equals(ExceptionHandler other)
        {
            return _ExceptionHandler.Equals((System.Reflection.Emit.ExceptionHandler)other);
        }

        [DispId(11)]
        public override string ToString()
        {
            return _ExceptionHandler.ToString();
        }

        [DispId(12)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_ExceptionHandler);
        }

        /// <summary>
        /// Hides object.GetType. Through this wrapper it reports the wrapped struct's type, while
        /// GetWrappedType returns the wrapper's own runtime type through base.GetType.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return (Type)_ExceptionHandler.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _ExceptionHandler;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExceptionHandler);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExceptionHandler);
        }
    }
}
