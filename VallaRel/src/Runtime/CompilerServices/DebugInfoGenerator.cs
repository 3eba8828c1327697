/*
 * Wraps a System.Runtime.CompilerServices.DebugInfoGenerator, the object that the expression
 * compiler calls to record sequence points while it emits IL. LambdaExpression.Compile hands a
 * wrapper to the system compiler through the implicit conversion below. MarkSequencePoint converts
 * the lambda and debug-info wrappers back to system types before forwarding. The conversions in
 * each direction pass null through as null.
 */
#region Imported Types

using VallaRel.Common;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#endregion

namespace VallaRel.Runtime.CompilerServices
{
    public class DebugInfoGenerator : IClrObject
    {
        public DebugInfoGenerator(global::System.Runtime.CompilerServices.DebugInfoGenerator debugInfoGenerator)
        {
            _DebugInfoGenerator = debugInfoGenerator;
        }

        public static implicit operator DebugInfoGenerator(global::System.Runtime.CompilerServices.DebugInfoGenerator debugInfoGenerator)
        {
            if ((debugInfoGenerator != null))
            {
                return new DebugInfoGenerator(debugInfoGenerator);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator global::System.Runtime.CompilerServices.DebugInfoGenerator(DebugInfoGenerator debugInfoGenerator)
        {
            if ((debugInfoGenerator != null))
            {
                // This is the conversion applied when a wrapper is passed to
                // LambdaExpression.Compile, and a null wrapper becomes a null generator.
                return debugInfoGenerator._DebugInfoGenerator;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator DebugInfoGenerator(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new DebugInfoGenerator((global::System.Runtime.CompilerServices.DebugInfoGenerator)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(DebugInfoGenerator debugInfoGenerator)
        {
            if ((debugInfoGenerator != null))
            {
                return ClrUtils.AsClrObject(debugInfoGenerator._DebugInfoGenerator);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The only state; MarkSequencePoint dereferences it without a check.
        /// </summary>
        private global::System.Runtime.CompilerServices.DebugInfoGenerator _DebugInfoGenerator;

        [DispId(0)]
        public void MarkSequencePoint(VallaRel.Linq.Expressions.LambdaExpression method, int ilOffset, VallaRel.Linq.Expressions.DebugInfoExpression sequencePoint)
        {
            // The explicit casts invoke the wrappers' own conversions, and a null lambda wrapper
            // becomes null; ilOffset is the position in the emitted IL that the sequence point is
            // tied to.
            _DebugInfoGenerator.MarkSequencePoint((System.Linq.Expressions.LambdaExpression)method, ilOffset, (System.Linq.Expressions.DebugInfoExpression)sequencePoint);
        }

        [DispId(1)]
        public override string ToString()
        {
            return _DebugInfoGenerator.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _DebugInfoGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _DebugInfoGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _DebugInfoGenerator.GetHashCode();
        }

        [DispId(5)]
        public Type GetType()
        {
            return _DebugInfoGenerator.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, while GetType reports the generator's type.
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _DebugInfoGenerator;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DebugInfoGenerator);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DebugInfoGenerator);
        }
    }
}
