/*
 * Wraps a System.Dynamic.CallInfo, which holds the argument count and argument names of a dynamic
 * call, for COM clients, and forwards each member to the single inner instance. It can be built
 * from an existing CallInfo, or from a count plus names given either as a wrapped enumerable or as
 * a StringArray. Implicit conversions move between the wrapper, the System type and ClrObject, and
 * null maps to null.
 */
using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Dynamic;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Dynamic
{
    [Guid("01E1FC04-9B69-43e2-B34E-4C3229E0E554")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CallInfo : IClrObject
    {
        private System.Dynamic.CallInfo _CallInfo;
        public CallInfo(System.Dynamic.CallInfo callInfo)
        {
            _CallInfo = callInfo;
        }
        /// <summary>
        /// Names belong to the trailing arguments: argCount 3 with names {"x"} means the third
        /// argument is named x and the first two are positional. The System constructor rejects
        /// more names than argCount.
        /// </summary>
        public CallInfo(int argCount, VallaRel.Collections.Generic.GenericIEnumerable argNames)
        {
            _CallInfo = new System.Dynamic.CallInfo(argCount, (System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(argNames));
        }
        public CallInfo(int argCount, StringArray argNames)
        {
            _CallInfo = new System.Dynamic.CallInfo(argCount, (string[])argNames);
        }

        /// <summary>
        /// Each call wraps anew, so the same CallInfo converted twice yields two wrapper objects
        /// that are equal only through Equals.
        /// </summary>
        public static implicit operator CallInfo(System.Dynamic.CallInfo callInfo) { return (callInfo != null ? new CallInfo(callInfo) : null); }

        public static implicit operator System.Dynamic.CallInfo(CallInfo callInfo) { return (callInfo != null ? callInfo._CallInfo : null); }

        public static implicit operator CallInfo(ClrObject rObject) { return (rObject != (ClrObject)null ? new CallInfo((System.Dynamic.CallInfo)ClrUtils.UnwrapObject(rObject)) : null); }

        public static implicit operator ClrObject(CallInfo callInfo) { return (callInfo != null ? ClrUtils.AsClrObject(callInfo._CallInfo) : null); }
        [DispId(0)]
        public int ArgumentCount
        {
            get { return _CallInfo.ArgumentCount; }
        }
        [DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ArgumentNames
        {
            // Wraps the inner read-only list of names. It is empty when no argument is named, and
            // its count never exceeds ArgumentCount.
            get { return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_CallInfo.ArgumentNames); }
        }
        [DispId(2)]
        public override int GetHashCode()
        {
            return _CallInfo.GetHashCode();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that another wrapper is compared by its inner CallInfo.
            // CallInfo equality looks at the count and the names, so (2, {"a"}) built twice
            // compares equal.
            return _CallInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CallInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override string ToString()
        {
            return _CallInfo.ToString();
        }

        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            // Reports the inner System.Dynamic.CallInfo type; GetWrappedType reports the wrapper
            // class instead.
            return (VallaRel.Type)_CallInfo.GetType();
        }
        [DispId(7)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return _CallInfo;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CallInfo);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CallInfo);
        }
    }
}
