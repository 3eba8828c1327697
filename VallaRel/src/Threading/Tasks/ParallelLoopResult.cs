/*
 * Wraps a System.Threading.Tasks.ParallelLoopResult struct in a class so it can be handed out
 * through DispId-numbered members. Implicit conversions run in both directions to the struct and
 * to ClrObject.
 */
using System.Windows;
using System.Windows.Controls;

using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;

namespace VallaRel.Threading.Tasks
{
    public class ParallelLoopResult : IClrObject
    {
#pragma warning disable 108 // new keyword hiding
        /// <summary>
        /// Set only by the constructor and never changed afterwards.
        /// </summary>
        private System.Threading.Tasks.ParallelLoopResult _ParallelLoopResult;
#pragma warning restore 108 // new keyword hiding

        public ParallelLoopResult(System.Threading.Tasks.ParallelLoopResult parallelLoopResult)
        {
            _ParallelLoopResult = parallelLoopResult;
        }

        public static implicit operator ParallelLoopResult(System.Threading.Tasks.ParallelLoopResult parallelLoopResult) { return new ParallelLoopResult(parallelLoopResult); }
        /// <summary>
        /// A null wrapper converts to the default struct, whose IsCompleted is false.
        /// </summary>
        public static implicit operator System.Threading.Tasks.ParallelLoopResult(ParallelLoopResult parallelLoopResult) { return parallelLoopResult != null ? parallelLoopResult._ParallelLoopResult : default(System.Threading.Tasks.ParallelLoopResult); }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object must be this
        /// struct, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ParallelLoopResult(ClrObject rObject) { return (rObject != null) ? new ParallelLoopResult((System.Threading.Tasks.ParallelLoopResult)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(ParallelLoopResult parallelLoopResult) { return (parallelLoopResult != null) ? ClrUtils.AsClrObject(parallelLoopResult._ParallelLoopResult) : null; }

        [DispId(0)]
        public bool IsCompleted { get { return _ParallelLoopResult.IsCompleted; } }

        [DispId(1)]
        public GenericNullable LowestBreakIteration { get { return ClrUtils.Wrap<GenericNullable>(_ParallelLoopResult.LowestBreakIteration); } }

        [DispId(2)]
        public override bool Equals(object obj) { return _ParallelLoopResult.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(3)]
        public bool Equals(ClrObject obj) { return _ParallelLoopResult.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(4)]
        public override int GetHashCode() { return _ParallelLoopResult.GetHashCode(); }

        [DispId(5)]
        public override string ToString() { return _ParallelLoopResult.ToString(); }

        [DispId(6)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_ParallelLoopResult); }

        /// <summary>
        /// Hides object.GetType to report the struct's type. GetWrappedType below returns the
        /// wrapper class through base.GetType().
        /// </summary>
        [DispId(7)]
        public Type GetType() { return _ParallelLoopResult.GetType(); }

        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return _ParallelLoopResult; }

        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ParallelLoopResult); }

        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ParallelLoopResult); }
    }
}
