using System;

namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// Runtime helper class that contains methods for FOR, FOR EACH and SYNCLOCK flow control statements.
    /// </summary>
    public class FlowControl {
        /// <summary>
        /// Runtime helper method that tests for the end condition of the FOR loop and returns
        /// an intermediate status indicating whether or not to continue looping.
        /// </summary>
        /// <param name="count" type="float">
        /// Current value of the loop variable.
        /// </param>
        /// <param name="limit" type="float">
        /// Ending value of the loop variable.
        /// </param>
        /// <param name="StepValue" type="float">
        /// Step size for the loop.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public bool ForNextCheckR4(
            float count,
            float limit,
            float StepValue) {
            // Floats pass straight through with no unwrapping, so the runtime sees the caller's
            // exact values and applies its own step-sign rule for ending the loop.
            return Microsoft.VisualBasic.CompilerServices.FlowControl.ForNextCheckR4(
                count,
                limit,
                StepValue);
        }
        /// <summary>
        /// Runtime helper method that tests for the end condition of the FOR loop and returns
        /// an intermediate status indicating whether or not to continue looping.
        /// </summary>
        /// <param name="count" type="double">
        /// Current value of the loop variable.
        /// </param>
        /// <param name="limit" type="double">
        /// Ending value of the loop variable.
        /// </param>
        /// <param name="StepValue" type="double">
        /// Step size for the loop.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public bool ForNextCheckR8(
            double count,
            double limit,
            double StepValue) {
            // Same pass-through as the single-precision overload; only the numeric width differs.
            return Microsoft.VisualBasic.CompilerServices.FlowControl.ForNextCheckR8(
                count,
                limit,
                StepValue);
        }
        /// <summary>
        /// Runtime helper method that tests for the end condition of the FOR loop and returns
        /// an intermediate status indicating whether or not to continue looping.
        /// </summary>
        /// <param name="count" type="Decimal">
        /// Current value of the loop variable.
        /// </param>
        /// <param name="limit" type="Decimal">
        /// Ending value of the loop variable.
        /// </param>
        /// <param name="StepValue" type="Decimal">
        /// Step size for the loop.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public bool ForNextCheckDec(
            Decimal count,
            Decimal limit,
            Decimal StepValue) {
            // Decimal values are passed unchanged, so the rounding-free comparison of the runtime
            // applies.
            return Microsoft.VisualBasic.CompilerServices.FlowControl.ForNextCheckDec(
                count,
                limit,
                StepValue);
        }
        /// <summary>
        /// Runtime helper method that tests for the start condition of the FOR loop and returns
        /// an intermediate status indicating whether or not to start looping.
        /// </summary>
        /// <param name="Counter" type="object">
        /// Loop index variable.
        /// </param>
        /// <param name="Start" type="object">
        /// Starting value of the loop variable.
        /// </param>
        /// <param name="Limit" type="object">
        /// Ending value of the loop variable.
        /// </param>
        /// <param name="StepValue" type="object">
        /// Step size for the loop.
        /// </param>
        /// <param name="LoopForResult" type="object[]">
        /// Indicates whether to loop or not.
        /// </param>
        /// <param name="CounterResult" type="object[]">
        /// Assignment type for the loop variable.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool ForLoopInitObj(
            object Counter,
            object Start,
            object Limit,
            object StepValue,
            ref object LoopForResult,
            ref object CounterResult) {
            // Each input is unwrapped first so the runtime sees the underlying CLR values rather
            // than wrapper objects; the two ref results are handed over as they are and come back
            // as the runtime sets them.
            return Microsoft.VisualBasic.CompilerServices.FlowControl.ForLoopInitObj(
                VallaRel.Common.ClrUtils.UnwrapObject(Counter),
                VallaRel.Common.ClrUtils.UnwrapObject(Start),
                VallaRel.Common.ClrUtils.UnwrapObject(Limit),
                VallaRel.Common.ClrUtils.UnwrapObject(StepValue),
                ref LoopForResult,
                ref CounterResult);
        }
        /// <summary>
        /// Runtime helper method that tests for the start condition of the FOR loop and returns
        /// an intermediate status indicating whether or not to start looping.
        /// </summary>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool ForLoopInitObj(
            VallaRel.ClrObject Counter,
            VallaRel.ClrObject Start,
            VallaRel.ClrObject Limit,
            VallaRel.ClrObject StepValue,
            ref VallaRel.ClrObject LoopForResult,
            ref VallaRel.ClrObject CounterResult) {
            // The ref results are converted to plain objects before the call because the runtime's
            // ref parameters are typed object and cannot bind to a wrapper variable.
            object LoopForResultAsClrObject = VallaRel.Common.ClrUtils.UnwrapObject(LoopForResult);
            object CounterResultAsClrObject = VallaRel.Common.ClrUtils.UnwrapObject(CounterResult);
            // The inputs are unwrapped here for the same reason as in the object overload.
            bool value = Microsoft.VisualBasic.CompilerServices.FlowControl.ForLoopInitObj(
                VallaRel.Common.ClrUtils.UnwrapObject(Counter),
                VallaRel.Common.ClrUtils.UnwrapObject(Start),
                VallaRel.Common.ClrUtils.UnwrapObject(Limit),
                VallaRel.Common.ClrUtils.UnwrapObject(StepValue),
                ref LoopForResultAsClrObject,
                ref CounterResultAsClrObject);
            // The runtime may replace the ref values, so they are wrapped again and written back;
            // skipping this would leave the caller holding the values it passed in.
            LoopForResult = VallaRel.Common.ClrUtils.AsClrObject(LoopForResultAsClrObject);
            CounterResult = VallaRel.Common.ClrUtils.AsClrObject(CounterResultAsClrObject);
            return value;
        }
        /// <summary>
        /// Runtime helper method that tests for the end condition of the FOR loop and returns
        /// an intermediate status indicating whether or not to continue looping.
        /// </summary>
        /// <param name="Counter" type="object">
        /// Loop index variable.
        /// </param>
        /// <param name="LoopObj" type="object">
        /// Loop object that was created earlier.
        /// </param>
        /// <param name="CounterResult" type="object[]">
        /// Assignment type for the loop variable.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool ForNextCheckObj(
            object Counter,
            object LoopObj,
            ref object CounterResult) {
            // LoopForResult from the init call is meant to come back as LoopObj; it is unwrapped
            // like the counter before it reaches the runtime.
            return Microsoft.VisualBasic.CompilerServices.FlowControl.ForNextCheckObj(
                VallaRel.Common.ClrUtils.UnwrapObject(Counter),
                VallaRel.Common.ClrUtils.UnwrapObject(LoopObj),
                ref CounterResult);
        }
        /// <summary>
        /// Runtime helper method that tests for the end condition of the FOR loop and returns
        /// an intermediate status indicating whether or not to continue looping.
        /// </summary>
        /// <param name="Counter" type="VallaRel.Common.ClrObject">
        /// Loop index variable.
        /// </param>
        /// <param name="LoopObj" type="VallaRel.Common.ClrObject">
        /// Loop object that was created earlier.
        /// </param>
        /// <param name="CounterResult" type="VallaRel.Common.ClrObject">
        /// Assignment type for the loop variable.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool ForNextCheckObj(
            VallaRel.ClrObject Counter,
            VallaRel.ClrObject LoopObj,
            ref VallaRel.ClrObject CounterResult) {
            // Same round trip as the init overload: unwrap to object, call, then wrap the updated
            // counter and write it back.
            object CounterResultAsClrObject = VallaRel.Common.ClrUtils.UnwrapObject(CounterResult);
            bool value = Microsoft.VisualBasic.CompilerServices.FlowControl.ForNextCheckObj(
                VallaRel.Common.ClrUtils.UnwrapObject(Counter),
                VallaRel.Common.ClrUtils.UnwrapObject(LoopObj),
                ref CounterResultAsClrObject);
            // Writing back after the call is what lets the caller see the advanced counter value.
            CounterResult = VallaRel.Common.ClrUtils.AsClrObject(CounterResultAsClrObject);
            return value;
        }
        /// <summary>
        /// Runtime helper method that tests for the start condition of the FOR EACH loop and returns
        /// an enumerator for the collection.
        /// </summary>
        /// <param name="ary" type="Array">
        /// The array being enumerated on.
        /// </param>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.IEnumerator ForEachInArr(
            Array ary) {
            // The array goes through unwrapped, but the enumerator that comes back is wrapped so a
            // non-.NET caller can hold it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(
                Microsoft.VisualBasic.CompilerServices.FlowControl.ForEachInArr(
                    ary));
        }
        /// <summary>
        /// Runtime helper method that tests for the start condition of the FOR EACH loop and returns
        /// an enumerator for the collection.
        /// </summary>
        /// <param name="obj" type="object">
        /// The collection being enumerated on.
        /// </param>
        /// <returns type="VallaRel.Collections.IEnumerator">
        /// An enumerator for the collection being enumerated on.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.IEnumerator ForEachInObj(
            object obj) {
            // The collection is unwrapped before enumeration; a wrapper passed as is would be
            // enumerated as the wrapper itself, not as its contents.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(
                Microsoft.VisualBasic.CompilerServices.FlowControl.ForEachInObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// Runtime helper method that tests for the start condition of the FOR EACH loop and returns
        /// an enumerator for the collection.
        /// </summary>
        /// <param name="obj" type="VallaRel.Common.ClrObject">
        /// The collection being enumerated on.
        /// </param>
        /// <returns type="VallaRel.Collections.IEnumerator">
        /// An enumerator for the collection being enumerated on.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.IEnumerator ForEachInObj(
            VallaRel.ClrObject obj) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(
                Microsoft.VisualBasic.CompilerServices.FlowControl.ForEachInObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// Runtime helper method that tests for the end condition of the FOR EACH loop and returns
        /// an intermediate status indicating whether or not to continue looping.
        /// </summary>
        /// <param name="obj" type="object[]">
        /// Assignment type.
        /// </param>
        /// <param name="enumerator" type="VallaRel.Collections.IEnumerator">
        /// Enumerator for the collection.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public bool ForEachNextObj(
            ref object obj,
            VallaRel.Collections.IEnumerator enumerator) {
            // The wrapped enumerator must be unwrapped back to the runtime enumerator that
            // ForEachIn returned so the runtime can advance it.
            return Microsoft.VisualBasic.CompilerServices.FlowControl.ForEachNextObj(
                ref obj,
                VallaRel.Common.ClrUtils.UnWrap<System.Collections.IEnumerator>(
                    enumerator));
        }
        /// <summary>
        /// Runtime helper method that tests for the end condition of the FOR EACH loop and returns
        /// an intermediate status indicating whether or not to continue looping.
        /// </summary>
        /// <param name="obj" type="VallaRel.Common.ClrObject">
        /// Assignment type.
        /// </param>
        /// <param name="enumerator" type="VallaRel.Collections.IEnumerator">
        /// Enumerator for the collection.
        /// </param>
        /// <returns type="bool">
        /// Boolean indicating whether or not to continue looping.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public bool ForEachNextObj(
            ref VallaRel.ClrObject obj,
            VallaRel.Collections.IEnumerator enumerator) {
            // The current element is copied to a plain object for the ref call and wrapped again
            // afterwards, as in the FOR overloads.
            object objAsClrObject = VallaRel.Common.ClrUtils.UnwrapObject(obj);
            bool value = Microsoft.VisualBasic.CompilerServices.FlowControl.ForEachNextObj(
                ref objAsClrObject,
                VallaRel.Common.ClrUtils.UnWrap<System.Collections.IEnumerator>(
                    enumerator));
            // The runtime stores the next element into the ref value; this write-back hands it to
            // the caller.
            obj = VallaRel.Common.ClrUtils.AsClrObject(objAsClrObject);
            return value;
        }
        /// <summary>
        /// Runtime helper method that tests for value types in SYNCLOCK statements. A SYNCLOCK statement
        /// using a value type as an argument will result in an exception being thrown.
        /// </summary>
        /// <param name="obj" type="object">
        /// Object that we are doing a SYNCLOCK on.
        /// </param>
        [System.Runtime.InteropServices.DispId(12)]
        public void CheckForSyncLockOnValueType(object obj) {
            // Unwrapping matters here: a wrapper is always a reference type, so passing it as is
            // would hide a boxed value type from the check.
            Microsoft.VisualBasic.CompilerServices.FlowControl.CheckForSyncLockOnValueType(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Runtime helper method that tests for value types in SYNCLOCK statements. A SYNCLOCK statement
        /// using a value type as an argument will result in an exception being thrown.
        /// </summary>
        /// <param name="obj" type="VallaRel.Common.ClrObject">
        /// Object that we are doing a SYNCLOCK on.
        /// </param>
        [System.Runtime.InteropServices.DispId(13)]
        public void CheckForSyncLockOnValueType(VallaRel.ClrObject obj) {
            Microsoft.VisualBasic.CompilerServices.FlowControl.CheckForSyncLockOnValueType(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
    }
}
