/*
 * Wraps a System.Data.IDbDataParameter for COM clients and exposes its Precision, Scale and Size
 * settings as pass-through properties. The parameter's name, value and direction belong to the
 * IDataParameter side, which is reached through AsIDataParameter.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("A6EDEB42-77D3-4b6b-8FB4-7FF534C9118D"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IDbDataParameter : IClrObject
    {
        /// <summary>
        /// The wrapped parameter, assigned only by the constructor.
        /// </summary>
        private System.Data.IDbDataParameter _IDbDataParameter;
        public IDbDataParameter(System.Data.IDbDataParameter iDbDataParameter) { _IDbDataParameter = iDbDataParameter; }

        public static implicit operator IDbDataParameter(ClrObject rObject)
        {
            return rObject != null ? new IDbDataParameter(((System.Data.IDbDataParameter)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(IDbDataParameter iDbDataParameter)
        {
            return iDbDataParameter != null ? iDbDataParameter._IDbDataParameter.AsClrObject() : null;
        }

        /// <summary>
        /// Declared internal, so only this assembly can reach the framework parameter directly.
        /// </summary>
        internal System.Data.IDbDataParameter AsObject { get { return _IDbDataParameter; } }

        /// <summary>
        /// Values are the DispIds that COM callers bind to.
        /// </summary>
        private enum MemberIds
        {
            Precision = 0,
            Scale = 1,
            Size = 2,
            AsIDataParameter = 3,
            GetType = 4,
            GetWrappedType = 5,
            Unwrap = 6,
            AsPointer = 7,
            AsClrObject = 8
        }


        /// <summary>
        /// A byte, so the range is 0 to 255. The value is stored as given, and any tighter limit
        /// comes from the provider.
        /// </summary>
        [DispId((int)MemberIds.Precision)]
        public byte Precision { get { return _IDbDataParameter.Precision; } set { _IDbDataParameter.Precision = value; } }
        /// <summary>
        /// A byte like Precision, passed through unchanged.
        /// </summary>
        [DispId((int)MemberIds.Scale)]
        public byte Scale { get { return _IDbDataParameter.Scale; } set { _IDbDataParameter.Scale = value; } }
        /// <summary>
        /// Passed through unchanged, and the provider gives the value its meaning for the
        /// parameter's type.
        /// </summary>
        [DispId((int)MemberIds.Size)]
        public int Size { get { return _IDbDataParameter.Size; } set { _IDbDataParameter.Size = value; } }

        /// <summary>
        /// IDbDataParameter derives from IDataParameter, so this wraps the same parameter under
        /// that interface.
        /// </summary>
        [DispId((int)MemberIds.AsIDataParameter)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataParameter")]
        public IDataParameter AsIDataParameter() { return ClrUtils.Wrap<IDataParameter>(_IDbDataParameter); }
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _IDbDataParameter.GetType(); }
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _IDbDataParameter; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _IDbDataParameter.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _IDbDataParameter.AsClrObject(); }
    }
}
