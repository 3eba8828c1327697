/*
 * Wraps a Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo so it can be passed around as an
 * IClrObject, with every member forwarding to the single wrapped instance. Implicit operators
 * convert in both directions between the wrapper, the Microsoft type and ClrObject, and each maps
 * null to null instead of building a wrapper around nothing. The wrapped instance is set at
 * construction and never replaced.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.CSharp.RuntimeBinder
{
#pragma warning disable 0809

    [
        ComVisible(true),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class CSharpArgumentInfo : IClrObject
    {
        #region Private fields

        /// <summary>
        /// The constructor stores whatever it is given, including null, and the members below
        /// dereference this field directly, so they need a non-null instance.
        /// </summary>
        private Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo _CSharpArgumentInfo;

        #endregion

        #region Public constructors

        public CSharpArgumentInfo(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo cSharpArgumentInfo)
        {
            _CSharpArgumentInfo = cSharpArgumentInfo;
        }

        #endregion

        #region Public cast operators

        public static implicit operator CSharpArgumentInfo(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo cSharpArgumentInfo)
        {
            if (cSharpArgumentInfo != null)
                return new CSharpArgumentInfo(cSharpArgumentInfo);
            else
                return null;
        }

        public static implicit operator Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo(CSharpArgumentInfo cSharpArgumentInfo)
        {
            if (cSharpArgumentInfo != null)
                return cSharpArgumentInfo._CSharpArgumentInfo;
            else
                return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped and cast to the Microsoft type, so an underlying object of
        /// any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator CSharpArgumentInfo(ClrObject rObject)
        {
            if (rObject != null)
                return new CSharpArgumentInfo((Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(CSharpArgumentInfo cSharpArgumentInfo)
        {
            if (cSharpArgumentInfo != null)
                return VallaRel.Common.ClrUtils.AsClrObject(cSharpArgumentInfo._CSharpArgumentInfo);
            else
                return null;
        }

        #endregion

        #region Public method overrides

        [DispId(0)]
        public override String ToString()
        {
            return _CSharpArgumentInfo.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so the wrapped instance is compared with the underlying
            // object rather than with a wrapper around it.
            return _CSharpArgumentInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _CSharpArgumentInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _CSharpArgumentInfo.GetHashCode();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped Microsoft instance,
        /// while GetWrappedType below uses base.GetType() and so reports this wrapper class itself.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return _CSharpArgumentInfo.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return (object)_CSharpArgumentInfo;
        }

        [DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CSharpArgumentInfo);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CSharpArgumentInfo);
        }
        #endregion
    }

#pragma warning restore 0809
}
