/*
 * Wraps a System.Reflection.ExceptionHandlingClause, one entry of a method body's
 * exception-handling table, behind IClrObject and numbered dispatch members. The flag, offset,
 * length and catch-type properties read straight through to the framework object. Comparisons pass
 * their argument through ClrUtils.UnwrapObject first. All four conversions, to and from the
 * framework type and ClrObject, turn a null input into a null result.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class ExceptionHandlingClause : IClrObject
    {
        private System.Reflection.ExceptionHandlingClause _ExceptionHandlingClause;
        
        public ExceptionHandlingClause(System.Reflection.ExceptionHandlingClause exceptionHandlingClause)
        {
            _ExceptionHandlingClause = exceptionHandlingClause;
        }
        
        public static implicit operator ExceptionHandlingClause(System.Reflection.ExceptionHandlingClause exceptionHandlingClause)
        {
            if (exceptionHandlingClause != null)
            {
                return new ExceptionHandlingClause(exceptionHandlingClause);
            }
            return null;
        }
        
        public static implicit operator System.Reflection.ExceptionHandlingClause(ExceptionHandlingClause exceptionHandlingClause)
        {
            // Null-conditional access gives the same null-to-null mapping that the other operators
            // spell out with if blocks.
            return exceptionHandlingClause?._ExceptionHandlingClause;
        }
        
        public static implicit operator ExceptionHandlingClause(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            // The cast throws InvalidCastException when the unwrapped object is not an
            // ExceptionHandlingClause.
            return new ExceptionHandlingClause((System.Reflection.ExceptionHandlingClause)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(ExceptionHandlingClause exceptionHandlingClause)
        {
            if (exceptionHandlingClause != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(exceptionHandlingClause._ExceptionHandlingClause);
            }
            return null;
        }
        
        [DispId(0)]
        public System.Reflection.ExceptionHandlingClauseOptions Flags => _ExceptionHandlingClause.Flags;
        
        /// <summary>
        /// Offsets and lengths are byte positions within the method's IL. For example, TryOffset 4
        /// with TryLength 10 covers bytes 4 through 13.
        /// </summary>
        [DispId(1)]
        public int TryOffset => _ExceptionHandlingClause.TryOffset;
        
        [DispId(2)]
        public int TryLength => _ExceptionHandlingClause.TryLength;
        
        [DispId(3)]
        public int HandlerOffset => _ExceptionHandlingClause.HandlerOffset;
        
        [DispId(4)]
        public int HandlerLength => _ExceptionHandlingClause.HandlerLength;
        
        /// <summary>
        /// The framework throws InvalidOperationException when this is read for a clause whose
        /// Flags is not Filter.
        /// </summary>
        [DispId(5)]
        public int FilterOffset => _ExceptionHandlingClause.FilterOffset;
        
        /// <summary>
        /// The framework throws InvalidOperationException when this is read for a clause whose
        /// Flags is not Clause, for example a finally or fault block.
        /// </summary>
        [DispId(6)]
        public Type CatchType => _ExceptionHandlingClause.CatchType;

        [DispId(7)]
        public override string ToString()
        {
            return _ExceptionHandlingClause.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _ExceptionHandlingClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ExceptionHandlingClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _ExceptionHandlingClause.GetHashCode();
        }

        [DispId(11)]
        public new Type GetType()
        {
            return _ExceptionHandlingClause.GetType();
        }

        /// <summary>
        /// base.GetType returns the wrapper class itself, while the hiding GetType above reports
        /// the framework clause's runtime type.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The field is returned directly rather than copied, so reference comparisons against the
        /// framework object succeed.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _ExceptionHandlingClause;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ExceptionHandlingClause);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ExceptionHandlingClause);
        }

    }
}
