/*
 * Wraps a System.Data.IDbDataAdapter so COM clients can get and set the four commands it uses to
 * select, insert, update and delete rows. Each command property wraps the framework command with
 * ClrUtils.Wrap when read and unwraps the VallaRel IDbCommand with ClrUtils.UnWrap when set, so
 * the setters only assign framework commands to the adapter. The adapter's IDataAdapter side is
 * reached through AsIDataAdapter.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("71A36030-24E7-4d17-8072-CAFBC17474AD"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IDbDataAdapter : IClrObject
    {
        /// <summary>
        /// The wrapped adapter, assigned only by the constructor.
        /// </summary>
        private System.Data.IDbDataAdapter _IDbDataAdapter;
        public IDbDataAdapter(System.Data.IDbDataAdapter iDbDataAdapter) { _IDbDataAdapter = iDbDataAdapter; }

        public static implicit operator IDbDataAdapter(ClrObject rObject)
        {
            return rObject != null ? new IDbDataAdapter(((System.Data.IDbDataAdapter)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(IDbDataAdapter iDbDataAdapter)
        {
            return iDbDataAdapter != null ? iDbDataAdapter._IDbDataAdapter.AsClrObject() : null;
        }

        /// <summary>
        /// Declared internal, so only this assembly can reach the framework adapter directly.
        /// </summary>
        internal System.Data.IDbDataAdapter AsObject { get { return _IDbDataAdapter; } }

        /// <summary>
        /// Values are the DispIds that COM callers bind to, so renumbering them changes the
        /// dispatch contract.
        /// </summary>
        private enum MemberIds
        {
            SelectCommand = 0,
            InsertCommand = 1,
            UpdateCommand = 2,
            DeleteCommand = 3,
            AsIDataAdapter = 4,
            GetType = 5,
            GetWrappedType = 6,
            Unwrap = 7,
            AsPointer = 8,
            AsClrObject = 9
        }

        /// <summary>
        /// Reading wraps the adapter's current select command. Writing replaces it with the
        /// unwrapped framework command.
        /// </summary>
        [DispId((int)MemberIds.SelectCommand)]
        public IDbCommand SelectCommand { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]get { return ClrUtils.Wrap<IDbCommand>(_IDbDataAdapter.SelectCommand); } [param: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]set { _IDbDataAdapter.SelectCommand = ClrUtils.UnWrap<System.Data.IDbCommand>(value); } }
        /// <summary>
        /// Follows the same wrap-on-read and unwrap-on-write pattern as SelectCommand, for the
        /// insert command.
        /// </summary>
        [DispId((int)MemberIds.InsertCommand)]
        public IDbCommand InsertCommand { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]get { return ClrUtils.Wrap<IDbCommand>(_IDbDataAdapter.InsertCommand); } [param: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]set { _IDbDataAdapter.InsertCommand = ClrUtils.UnWrap<System.Data.IDbCommand>(value); } }
        /// <summary>
        /// Follows the same pattern, for the update command.
        /// </summary>
        [DispId((int)MemberIds.UpdateCommand)]
        public IDbCommand UpdateCommand { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]get { return ClrUtils.Wrap<IDbCommand>(_IDbDataAdapter.UpdateCommand); } [param: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]set { _IDbDataAdapter.UpdateCommand = ClrUtils.UnWrap<System.Data.IDbCommand>(value); } }
        /// <summary>
        /// Follows the same pattern, for the delete command.
        /// </summary>
        [DispId((int)MemberIds.DeleteCommand)]
        public IDbCommand DeleteCommand { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]get { return ClrUtils.Wrap<IDbCommand>(_IDbDataAdapter.DeleteCommand); } [param: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]set { _IDbDataAdapter.DeleteCommand = ClrUtils.UnWrap<System.Data.IDbCommand>(value); } }

        /// <summary>
        /// IDbDataAdapter derives from IDataAdapter, so this wraps the same adapter under that
        /// interface.
        /// </summary>
        [DispId((int)MemberIds.AsIDataAdapter)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataAdapter")]
        public IDataAdapter AsIDataAdapter() { return ClrUtils.Wrap<IDataAdapter>(_IDbDataAdapter); }
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _IDbDataAdapter.GetType(); }
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _IDbDataAdapter; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _IDbDataAdapter.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _IDbDataAdapter.AsClrObject(); }
    }
}
