/*
 * Wraps a System.Linq.Expressions.DebugInfoExpression so it can be used through VallaRel types and
 * ClrObject. One private field holds the wrapped node, and the properties and methods forward to
 * it. C# conversions turn System return values into their VallaRel counterparts. Implicit
 * operators move values between the wrapper, the System type and ClrObject, mapping null to null
 * each way. Unwrap, AsPointer and AsClrObject hand the held node back out.
 */
using VallaRel.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Dynamic;

namespace VallaRel.Linq.Expressions
{
    public class DebugInfoExpression : IClrObject
    {
        /// <summary>
        /// The wrapped node, assigned only by the constructor, so every member sees the instance
        /// chosen at construction.
        /// </summary>
        private System.Linq.Expressions.DebugInfoExpression _DebugInfoExpression;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DebugInfoExpression(System.Linq.Expressions.DebugInfoExpression debugInfoExpression)
        {
            // The argument is stored as given. Only the implicit conversions below turn null into
            // a null wrapper, so a wrapper built here over null throws NullReferenceException from
            // each member that reads the field.
            _DebugInfoExpression = debugInfoExpression;
        }

        /// <summary>
        /// Chains to the constructor above with the result of ClrUtils.UnWrap, letting a general
        /// VallaRel Expression be viewed as this subtype.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public DebugInfoExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.DebugInfoExpression>(expression))
        {
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DebugInfoExpression(System.Linq.Expressions.DebugInfoExpression debugInfoExpression)
        {
            if (debugInfoExpression != null)
                return new DebugInfoExpression(debugInfoExpression);
            else
                return null;
        }

        /// <summary>
        /// Hands back the exact instance that was wrapped, so reference comparisons against the
        /// original node hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.Linq.Expressions.DebugInfoExpression(DebugInfoExpression debugInfoExpression)
        {
            if (debugInfoExpression != null)
                return debugInfoExpression._DebugInfoExpression;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast to DebugInfoExpression, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator DebugInfoExpression(ClrObject rObject)
        {
            if (rObject != null)
                return new DebugInfoExpression((System.Linq.Expressions.DebugInfoExpression)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(DebugInfoExpression debugInfoExpression)
        {
            if (debugInfoExpression != null)
                return ClrUtils.AsClrObject(debugInfoExpression._DebugInfoExpression);
            else
                return null;
        }

        /// <summary>
        /// The DispId numbers run 0 to 21 across this class for late-bound dispatch and must stay
        /// unique, so a new member takes the next free number.
        /// </summary>
        [DispId(0)]
        public Type Type
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.Type;
            }
        }

        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.NodeType;
            }
        }

        [DispId(2)]
        public int StartLine
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.StartLine;
            }
        }

        [DispId(3)]
        public int StartColumn
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.StartColumn;
            }
        }

        [DispId(4)]
        public int EndLine
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.EndLine;
            }
        }

        [DispId(5)]
        public int EndColumn
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.EndColumn;
            }
        }

        /// <summary>
        /// The inner property returns the System SymbolDocumentInfo, which reaches the declared
        /// VallaRel type through a user-defined conversion.
        /// </summary>
        [DispId(6)]
        public VallaRel.Linq.Expressions.SymbolDocumentInfo Document
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.Document;
            }
        }

        [DispId(7)]
        public bool IsClear
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.IsClear;
            }
        }

        [DispId(8)]
        public bool CanReduce
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return _DebugInfoExpression.CanReduce;
            }
        }

        /// <summary>
        /// CanReduce is false for this node type, so the base Expression.Reduce returns the node
        /// itself, converted to the VallaRel Expression on return.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Linq.Expressions.Expression Reduce()
        {
            return _DebugInfoExpression.Reduce();
        }

        /// <summary>
        /// The base ReduceAndCheck throws ArgumentException when CanReduce is false, which holds
        /// for this node type.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Linq.Expressions.Expression ReduceAndCheck()
        {
            return _DebugInfoExpression.ReduceAndCheck();
        }

        /// <summary>
        /// ReduceExtensions keeps reducing only while NodeType is Extension, so a DebugInfo node
        /// comes back unchanged.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Linq.Expressions.Expression ReduceExtensions()
        {
            return _DebugInfoExpression.ReduceExtensions();
        }

        [DispId(12)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override string ToString()
        {
            return _DebugInfoExpression.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first and compared by the inner node's Equals. Expression does
        /// not override Equals, so this is reference equality on inner nodes, and GetHashCode below
        /// hashes the same inner node to match.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            return _DebugInfoExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(ClrObject obj)
        {
            return _DebugInfoExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return _DebugInfoExpression.GetHashCode();
        }

        [DispId(16)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public VallaRel.Linq.Expressions.Expression AsExpression()
        {
            return ClrUtils.Wrap<VallaRel.Linq.Expressions.Expression>(this._DebugInfoExpression);
        }

        /// <summary>
        /// Hides object.GetType and reports the held node's type. GetWrappedType uses base.GetType
        /// to report this wrapper's own class instead.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _DebugInfoExpression.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _DebugInfoExpression;
        }

        /// <summary>
        /// AsPointer and AsClrObject pass the held node, not this wrapper, to ClrUtils.
        /// </summary>
        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DebugInfoExpression);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DebugInfoExpression);
        }
    }
}
