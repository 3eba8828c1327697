using VallaRel.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// <see cref="System.Linq.Expressions.BlockExpression"/>
    /// </summary>
    public class BlockExpression : IClrObject
    {
        /// <summary>
        /// Can be null, because the constructor does not check its argument; the forwarding members
        /// would then throw NullReferenceException.
        /// </summary>
        System.Linq.Expressions.BlockExpression _BlockExpression;

        /// <summary>
        /// BlockExpression
        /// </summary>
        /// <param name="blockExpression"><see cref="System.Linq.Expressions.BlockExpression"/></param>
        public BlockExpression(System.Linq.Expressions.BlockExpression blockExpression)
        {
            _BlockExpression = blockExpression;
        }

        /// <summary>
        /// Converts a general Expression to the concrete BlockExpression through ClrUtils.UnWrap.
        /// </summary>
        public BlockExpression(Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.BlockExpression>(expression))
        {
        }

        public static implicit operator BlockExpression(System.Linq.Expressions.BlockExpression blockExpression)
        {
            if (blockExpression != null)
            {
                return new BlockExpression(blockExpression);
            }

            return null;
        }

        public static implicit operator System.Linq.Expressions.BlockExpression(BlockExpression blockExpression)
        {
            if (blockExpression != null)
            {
                return blockExpression._BlockExpression;
            }

            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the cast throws InvalidCastException when the unwrapped
        /// object is not a BlockExpression.
        /// </summary>
        public static implicit operator BlockExpression(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BlockExpression((System.Linq.Expressions.BlockExpression)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(BlockExpression blockExpression)
        {
            if (blockExpression != null)
            {
                return ClrUtils.AsClrObject(blockExpression._BlockExpression);
            }

            return null;
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.Expressions"/>
        /// </summary>
        [DispId(0)]
        public Collections.ObjectModel.GenericReadOnlyCollection Expressions
        {
            // Wraps the framework's read-only collection so late-bound clients can enumerate it.
            get { return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(_BlockExpression.Expressions); }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.Variables"/>
        /// </summary>
        [DispId(1)]
        public Collections.ObjectModel.GenericReadOnlyCollection Variables
        {
            // The variables declared in the block's scope, wrapped the same way as Expressions.
            get { return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(_BlockExpression.Variables); }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.Result"/>
        /// </summary>
        [DispId(2)]
        public Expression Result
        {
            // The last expression in the block, whose value is the block's value.
            get { return _BlockExpression.Result; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.NodeType"/>
        /// </summary>
        [DispId(3)]
        public ExpressionType NodeType
        {
            get { return _BlockExpression.NodeType; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.Type"/>
        /// </summary>
        [DispId(4)]
        public Type Type
        {
            get { return _BlockExpression.Type; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.CanReduce"/>
        /// </summary>
        [DispId(5)]
        public bool CanReduce
        {
            get { return _BlockExpression.CanReduce; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.Update(IEnumerable&lt;ParameterExpression&gt;, IEnumerable&lt;Expression&gt;)"/>
        /// </summary>
        [DispId(6)]
        public BlockExpression Update(Collections.Generic.GenericIEnumerable variables ,Collections.Generic.GenericIEnumerable expressions)
        {
            // Both arguments are unwrapped and cast. An argument whose underlying object does not
            // implement the expected IEnumerable<> throws InvalidCastException before Update runs.
            return _BlockExpression.Update(
                (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(variables),
                (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(expressions));
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.Reduce"/>
        /// </summary>
        [DispId(7)]
        public Expression Reduce()
        {
            return _BlockExpression.Reduce();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.ReduceAndCheck"/>
        /// </summary>
        [DispId(8)]
        public Expression ReduceAndCheck()
        {
            return _BlockExpression.ReduceAndCheck();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.ReduceExtensions"/>
        /// </summary>
        [DispId(9)]
        public Expression ReduceExtensions()
        {
            return _BlockExpression.ReduceExtensions();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.ToString"/>
        /// </summary>
        [DispId(10)]
        public override string ToString()
        {
            return _BlockExpression.ToString();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.Equals(object)"/>
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that wrapper-to-wrapper comparison compares the
            // underlying nodes.
            return _BlockExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the object behind the specified <see cref="ClrObject"/> is equal to the wrapped object.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _BlockExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.BlockExpression.GetHashCode"/>
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _BlockExpression.GetHashCode();
        }

        /// <summary>
        /// Wraps the object for the current ClrObj type.
        /// </summary>
        /// <returns>Expression. Current ClrObject as the Type.</returns>
        [DispId(14)]
        public Expression AsExpression()
        {
            return ClrUtils.Wrap<Expression>(_BlockExpression);
        }

        /// <summary>
        /// Wraps the internal <see cref="ClrObject"/> to the <see cref="Type"/> for it&#39;s type.
        /// <seealso cref="GetWrappedType"/>
        /// </summary>
        /// <returns>Type. The type of the current instance.</returns>
        [DispId(15)]
        public Type GetType()
        {
            // Hides object.GetType and returns the framework node's concrete type.
            return _BlockExpression.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/>.
        /// </summary>
        /// <returns>The wrapped type</returns>
        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType is object's implementation, so this returns the wrapper class's own
            // runtime type.
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the <see cref="ClrObject">Clr object</see>. (FrameWork Object)
        /// </summary>
        /// <returns>The object connected to the current clr object</returns>
        [DispId(17)]
        public object Unwrap()
        {
            return _BlockExpression;
        }

        /// <summary>
        /// Gets the raw clr object pointer.
        /// </summary>
        /// <returns>The raw object pointer.</returns>
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BlockExpression);
        }

        /// <summary>
        /// Builds a ClrObject around the wrapped node on each call.
        /// </summary>
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BlockExpression);
        }
    }
}
