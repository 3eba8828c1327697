using VallaRel.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// <see cref="System.Linq.Expressions.ParameterExpression"/>
    /// </summary>
    public class ParameterExpression : IClrObject
    {
        /// <summary>
        /// Can be null, because the constructor does not check its argument; the forwarding members
        /// would then throw NullReferenceException.
        /// </summary>
        private System.Linq.Expressions.ParameterExpression _ParameterExpression;

        /// <summary>
        /// ParameterExpression
        /// </summary>
        /// <param name="parameterExpression"><see cref="System.Linq.Expressions.ParameterExpression"/></param>
        public ParameterExpression(System.Linq.Expressions.ParameterExpression parameterExpression)
        {
            _ParameterExpression = parameterExpression;
        }

        /// <summary>
        /// Converts a general Expression to the concrete ParameterExpression through
        /// ClrUtils.UnWrap.
        /// </summary>
        public ParameterExpression(Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.ParameterExpression>(expression))
        {
        }

        public static implicit operator ParameterExpression(System.Linq.Expressions.ParameterExpression parameterExpression)
        {
            if (parameterExpression != null)
            {
                return new ParameterExpression(parameterExpression);
            }

            return null;
        }

        public static implicit operator System.Linq.Expressions.ParameterExpression(ParameterExpression parameterExpression)
        {
            if (parameterExpression != null)
            {
                return parameterExpression._ParameterExpression;
            }

            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the cast throws InvalidCastException when the unwrapped
        /// object is not a ParameterExpression.
        /// </summary>
        public static implicit operator ParameterExpression(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ParameterExpression((System.Linq.Expressions.ParameterExpression)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Builds a ClrObject from the wrapped node each time it is converted.
        /// </summary>
        public static implicit operator ClrObject(ParameterExpression parameterExpression)
        {
            if (parameterExpression != null)
            {
                return ClrUtils.AsClrObject(parameterExpression._ParameterExpression);
            }

            return null;
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.Type"/>
        /// </summary>
        [DispId(0)]
        public Type Type
        {
            get { return _ParameterExpression.Type; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.NodeType"/>
        /// </summary>
        [DispId(1)]
        public ExpressionType NodeType
        {
            get { return _ParameterExpression.NodeType; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.Name"/>
        /// </summary>
        [DispId(2)]
        public string Name
        {
            // May be null, because the framework allows unnamed parameters.
            get { return _ParameterExpression.Name; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.IsByRef"/>
        /// </summary>
        [DispId(3)]
        public bool IsByRef
        {
            // True when the parameter is passed by reference.
            get { return _ParameterExpression.IsByRef; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.CanReduce"/>
        /// </summary>
        [DispId(4)]
        public bool CanReduce
        {
            get { return _ParameterExpression.CanReduce; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.Reduce"/>
        /// </summary>
        [DispId(5)]
        public Expression Reduce()
        {
            return _ParameterExpression.Reduce();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.ReduceAndCheck"/>
        /// </summary>
        [DispId(6)]
        public Expression ReduceAndCheck()
        {
            return _ParameterExpression.ReduceAndCheck();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.ReduceExtensions"/>
        /// </summary>
        [DispId(7)]
        public Expression ReduceExtensions()
        {
            return _ParameterExpression.ReduceExtensions();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.ToString"/>
        /// </summary>
        [DispId(8)]
        public override string ToString()
        {
            return _ParameterExpression.ToString();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.Equals(object)"/>
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing. Parameters compare by reference, so two
            // separate parameters with the same name and type are not equal.
            return _ParameterExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the object behind the specified <see cref="ClrObject"/> is equal to the wrapped object.
        /// </summary>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _ParameterExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.ParameterExpression.GetHashCode"/>
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            // The underlying node's hash, consistent with the reference equality used by Equals.
            return _ParameterExpression.GetHashCode();
        }

        /// <summary>
        /// Wraps the object for the current ClrObj type.
        /// </summary>
        /// <returns>Expression. Current ClrObject as the Type.</returns>
        [DispId(12)]
        public Expression AsExpression()
        {
            return ClrUtils.Wrap<Expression>(_ParameterExpression);
        }

        /// <summary>
        /// Wraps the internal <see cref="ClrObject"/> to the <see cref="Type"/> for it&#39;s type.
        /// <seealso cref="GetWrappedType"/>
        /// </summary>
        /// <returns>Type. The type of the current instance.</returns>
        [DispId(13)]
        public Type GetType()
        {
            // Hides object.GetType and returns the framework node's type.
            return _ParameterExpression.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/>.
        /// </summary>
        /// <returns>The wrapped type</returns>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType is object's implementation, so this returns the wrapper class's own
            // runtime type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the <see cref="ClrObject">Clr object</see>. (FrameWork Object)
        /// </summary>
        /// <returns>The object connected to the current clr object</returns>
        [DispId(15)]
        public object Unwrap()
        {
            return _ParameterExpression;
        }

        /// <summary>
        /// Gets the raw clr object pointer.
        /// </summary>
        /// <returns>The raw object pointer.</returns>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ParameterExpression);
        }

        /// <summary>
        /// Builds a ClrObject around the wrapped node on each call.
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ParameterExpression);
        }
    }
}
