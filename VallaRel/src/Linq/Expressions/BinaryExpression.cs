using VallaRel.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// <see cref="System.Linq.Expressions.BinaryExpression"/>
    /// </summary>
    public class BinaryExpression : IClrObject
    {
        /// <summary>
        /// Can be null, because the constructor does not check its argument. Every forwarding
        /// member would then throw NullReferenceException.
        /// </summary>
        private System.Linq.Expressions.BinaryExpression _BinaryExpression;

        public BinaryExpression(System.Linq.Expressions.BinaryExpression binaryExpression)
        {
            _BinaryExpression = binaryExpression;
        }

        /// <summary>
        /// Accepts a general Expression and converts it through ClrUtils.UnWrap to the concrete
        /// BinaryExpression.
        /// </summary>
        public BinaryExpression(Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.BinaryExpression>(expression))
        {

        }

        /// <summary>
        /// A null input gives a null wrapper, so nullable framework values pass through without
        /// throwing.
        /// </summary>
        public static implicit operator BinaryExpression(System.Linq.Expressions.BinaryExpression binaryExpression)
        {
            if (binaryExpression != null)
            {
                return new BinaryExpression(binaryExpression);
            }

            return null;
        }

        /// <summary>
        /// Returns the wrapped node itself, so reference identity is kept across the round trip.
        /// </summary>
        public static implicit operator System.Linq.Expressions.BinaryExpression(BinaryExpression binaryExpression)
        {
            if (binaryExpression != null)
            {
                return binaryExpression._BinaryExpression;
            }

            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the cast throws InvalidCastException when the unwrapped
        /// object is not a BinaryExpression.
        /// </summary>
        public static implicit operator BinaryExpression(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BinaryExpression((System.Linq.Expressions.BinaryExpression)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Builds a ClrObject from the wrapped node each time it is converted.
        /// </summary>
        public static implicit operator ClrObject(BinaryExpression binaryExpression)
        {
            if (binaryExpression != null)
            {
                return ClrUtils.AsClrObject(binaryExpression._BinaryExpression);
            }

            return null;
        }

        /// <summary>
        /// Gets a value that indicates whether this node can be reduced.
        /// </summary>
        [DispId(0)]
        public bool CanReduce
        {
            get { return _BinaryExpression.CanReduce; }
        }

        /// <summary>
        /// Gets the right operand of the binary operation.
        /// </summary>
        [DispId(1)]
        public Expression Right
        {
            // Returns the framework node directly; no wrapping takes place here.
            get { return _BinaryExpression.Right; }
        }

        /// <summary>
        /// Gets the left operand of the binary operation.
        /// </summary>
        [DispId(2)]
        public Expression Left
        {
            get { return _BinaryExpression.Left; }
        }

        /// <summary>
        /// Gets the implementing method for the binary operation.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodInfo Method
        {
            // The framework's MethodInfo reaches the library's MethodInfo wrapper through an
            // implicit conversion.
            get { return _BinaryExpression.Method; }
        }

        /// <summary>
        /// Gets the type conversion function that is used by a coalescing or compound assignment operation.
        /// </summary>
        [DispId(4)]
        public LambdaExpression Conversion
        {
            // Null unless the node is a coalescing or compound-assignment operation that carries a
            // conversion.
            get { return _BinaryExpression.Conversion; }
        }

        /// <summary>
        /// Gets a value that indicates whether the expression tree node represents a lifted
        /// call to an operator. 
        /// </summary>
        [DispId(5)]
        public bool IsLifted
        {
            get { return _BinaryExpression.IsLifted; }
        }

        /// <summary>
        /// Gets a value that indicates whether the expression tree node represents a lifted
        /// call to an operator whose return type is lifted to a nullable type.
        /// </summary>
        [DispId(6)]
        public bool IsLiftedToNull
        {
            get { return _BinaryExpression.IsLiftedToNull; }
        }

        /// <summary>
        /// Returns the node type of this Expression. Extension nodes should return
        /// ExpressionType.Extension when overriding this method.
        /// </summary>
        /// <returns>
        ///   <see cref="ExpressionType" /> The ExpressionType of the Expression.
        /// </returns>
        [DispId(7)]
        public ExpressionType NodeType
        {
            get { return _BinaryExpression.NodeType; }
        }

        /// <summary>The static type of the expression that this Expression represents.</summary>
        /// <returns>
        ///   <see cref="System.Type" />
        /// </returns>
        [DispId(8)]
        public Type Type
        {
            get { return _BinaryExpression.Type; }
        }

        /// <summary>Creates a new expression that is like this one, but using the supplied children. If all of the children are the same, it will return this expression.</summary>
        /// <param name="left">The <see cref="Left" /> property of the result.</param>
        /// <param name="conversion">The <see cref="Conversion" /> property of the result.</param>
        /// <param name="right">The <see cref="Right" /> property of the result.</param>
        /// <returns>This expression if no children changed, or an expression with the updated children.</returns>
        [DispId(9)]
        public BinaryExpression Update(Expression left, LambdaExpression conversion, Expression right)
        {
            // The framework result is wrapped on return. When no child changed, the same
            // underlying node comes back inside a new wrapper.
            return _BinaryExpression.Update(left, conversion, right);
        }

        /// <summary>Reduces the expression tree node to a simpler expression. If CanReduce returns true, this should return a valid expression. If CanReduce returns false, this should return the node unmodified.</summary>
        /// <returns>The reduced expression.</returns>
        [DispId(10)]
        public Expression Reduce()
        {
            return _BinaryExpression.Reduce();
        }

        /// <summary>Reduces this node to a simpler expression. If CanReduce returns true, this should return a valid expression. This method is allowed to reduce to another extension node which must be further reduced.</summary>
        /// <returns>The reduced expression.</returns>
        [DispId(11)]
        public Expression ReduceAndCheck()
        {
            return _BinaryExpression.ReduceAndCheck();
        }

        /// <summary>Reduces the node and then calls the visitor delegate on the reduced expression. Throws an exception if the node isn&#39;t reducible.</summary>
        /// <returns>Expression. The expression being visited, or an alternate expression that should replace it.</returns>
        [DispId(12)]
        public Expression ReduceExtensions()
        {
            return _BinaryExpression.ReduceExtensions();
        }

        /// <summary>Creates a <see cref="string" /> representation of the Expression.</summary>
        /// <returns>A <see cref="string" /> representation of this binary expression.</returns>
        [DispId(13)]
        public override string ToString()
        {
            return _BinaryExpression.ToString();
        }

        /// <summary>Determines whether the specified System.Object is equal to the current System.Object.</summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>System.Boolean. true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // underlying nodes. Expression nodes use reference equality.
            return _BinaryExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Determines whether the specified System.Object is equal to the current System.Object.</summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>System.Boolean. true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            // Unwraps the ClrObject so equality is decided by the underlying node.
            return _BinaryExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Serves as the default hash function.</summary>
        /// <returns>int. A hash code for the current System.Object.</returns>
        [DispId(16)]
        public override int GetHashCode()
        {
            // Matches Equals: the hash is the underlying node's, so it is stable for a given node.
            return _BinaryExpression.GetHashCode();
        }

        /// <summary>Wraps the object for the current ClrObj type.</summary>
        /// <returns>Expression. Current ClrObj as the Type.</returns>
        [DispId(17)]
        public Expression AsExpression()
        {
            // Re-wraps the same node as the general Expression wrapper.
            return ClrUtils.Wrap<Expression>(_BinaryExpression);
        }

        /// <summary>Wraps the internal <see cref="ClrObject"/> to the <see cref="Type"/> for it&#39;s type...  <seealso cref="GetWrappedType"/></summary>
        /// <returns>Type. The type of the current instance.</returns>
        [DispId(18)]
        public Type GetType()
        {
            // Hides object.GetType and returns the framework node's type, such as a concrete
            // BinaryExpression subclass.
            return _BinaryExpression.GetType();
        }

        /// <summary>Gets the wrapped <see cref="Type"/>.</summary>
        /// <returns>The wrapped type</returns>
        [DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType is object's implementation, so this returns the wrapper class's own
            // runtime type.
            return (Type)base.GetType();
        }

        /// <summary>Unwraps the <see cref="ClrObject">Clr object</see>. (FrameWork Object)</summary>
        /// <returns>The object connected to the current clr object</returns>
        [DispId(20)]
        public object Unwrap()
        {
            return _BinaryExpression;
        }

        /// <summary>Gets the raw clr object pointer.</summary>
        /// <returns>System.IntPtr. The raw object pointer.</returns>
        [DispId(21)]
        public IntPtr AsPointer()
        {
            // The pointer is obtained from the wrapped node, not from this wrapper.
            return ClrUtils.AsPointer(_BinaryExpression);
        }

        /// <summary>Gets the <see cref="ClrObject"/> as its self.</summary>
        /// <returns>ClrObject. Current ClrObj.</returns>
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BinaryExpression);
        }
    }
}
