using VallaRel.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// <see cref="System.Linq.Expressions.CatchBlock"/>
    /// </summary>
    public class CatchBlock : IClrObject
    {
        /// <summary>
        /// Can be null, because the constructor does not check its argument; the forwarding members
        /// would then throw NullReferenceException.
        /// </summary>
        private System.Linq.Expressions.CatchBlock _CatchBlock;

        /// <summary>
        /// CatchBlock
        /// </summary>
        /// <param name="catchBlock"><see cref="System.Linq.Expressions.CatchBlock"/></param>
        public CatchBlock(System.Linq.Expressions.CatchBlock catchBlock)
        {
            _CatchBlock = catchBlock;
        }

        public static implicit operator CatchBlock(System.Linq.Expressions.CatchBlock catchBlock)
        {
            if (catchBlock != null)
            {
                return new CatchBlock(catchBlock);
            }

            return null;
        }

        public static implicit operator System.Linq.Expressions.CatchBlock(CatchBlock catchBlock)
        {
            if (catchBlock != null)
            {
                return catchBlock._CatchBlock;
            }

            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the cast throws InvalidCastException when the unwrapped
        /// object is not a CatchBlock.
        /// </summary>
        public static implicit operator CatchBlock(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CatchBlock((System.Linq.Expressions.CatchBlock)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Builds a ClrObject from the wrapped block each time it is converted.
        /// </summary>
        public static implicit operator ClrObject(CatchBlock catchBlock)
        {
            if (catchBlock != null)
            {
                return ClrUtils.AsClrObject(catchBlock._CatchBlock);
            }

            return null;
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.Variable"/>
        /// </summary>
        [DispId(0)]
        public ParameterExpression Variable
        {
            // Null when the catch does not bind the caught exception to a variable.
            get { return _CatchBlock.Variable; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.Test"/>
        /// </summary>
        [DispId(1)]
        public Type Test
        {
            // The exception type this block catches.
            get { return _CatchBlock.Test; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.Body"/>
        /// </summary>
        [DispId(2)]
        public Expression Body
        {
            get { return _CatchBlock.Body; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.Filter"/>
        /// </summary>
        [DispId(3)]
        public Expression Filter
        {
            // Null when the catch has no filter.
            get { return _CatchBlock.Filter; }
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.ToString"/>
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _CatchBlock.ToString();
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.Update( ParameterExpression, Expression, Expression)"/>
        /// </summary>
        [DispId(5)]
        public CatchBlock Update(ParameterExpression variable, Expression filter, Expression body)
        {
            // Argument order follows the framework's Update: variable, then filter, then body. The
            // result is wrapped by the implicit conversion.
            return _CatchBlock.Update(variable, filter, body);
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.Equals(object)"/>
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that wrapper-to-wrapper comparison compares the
            // underlying blocks.
            return _CatchBlock.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the object behind the specified <see cref="ClrObject"/> is equal to the wrapped object.
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CatchBlock.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <see cref="System.Linq.Expressions.CatchBlock.GetHashCode"/>
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _CatchBlock.GetHashCode();
        }

        /// <summary>
        /// Wraps the internal <see cref="ClrObject"/> to the <see cref="Type"/> for it&#39;s type.
        /// <seealso cref="GetWrappedType"/>
        /// </summary>
        /// <returns>Type. The type of the current instance.</returns>
        [DispId(9)]
        public Type GetType()
        {
            // Hides object.GetType and returns the framework block's type.
            return _CatchBlock.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/>.
        /// </summary>
        /// <returns>The wrapped type</returns>
        [DispId(10)]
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
        [DispId(11)]
        public object Unwrap()
        {
            return _CatchBlock;
        }

        /// <summary>
        /// Gets the raw clr object pointer.
        /// </summary>
        /// <returns>The raw object pointer.</returns>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CatchBlock);
        }

        /// <summary>
        /// <see cref="ClrObject"/> as itself.
        /// </summary>
        /// <returns><see cref="ClrObject"/></returns>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CatchBlock);
        }
    }
}
