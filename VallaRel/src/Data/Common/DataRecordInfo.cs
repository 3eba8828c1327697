/*
 * Exposes a System.Data.Common.DataRecordInfo to COM clients by holding one framework instance and
 * forwarding each member to it. Implicit conversions move between the wrapper, the framework
 * object and ClrObject, and null maps to null in every direction. Metadata that comes back is
 * handed out through VallaRel wrappers such as TypeUsage and GenericReadOnlyCollection. MemberIds
 * fixes the dispatch id that late-bound callers use for each exposed member.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using VallaRel.Collections.ObjectModel;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Collections.Generic;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Common
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach these members only through the interfaces the class implements and the DispIds below.
    /// </summary>
    [Guid("5C2BEAB8-3F15-4e8d-9EC2-84902A4EF54D"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataRecordInfo : IClrObject
    {
        /// <summary>
        /// The wrapped framework object, assigned only by the constructors; every member reads
        /// through it.
        /// </summary>
        private System.Data.Common.DataRecordInfo _DataRecordInfo;
        /// <summary>
        /// Wraps an existing instance as it is. The second constructor instead builds a new
        /// framework DataRecordInfo from a TypeUsage wrapper and an unwrapped member sequence, so
        /// the unwrapped object must implement IEnumerable&lt;EdmMember&gt; or the cast throws
        /// InvalidCastException.
        /// </summary>
        public DataRecordInfo(System.Data.Common.DataRecordInfo dataRecordInfo) { _DataRecordInfo = dataRecordInfo; }
        /// <param name="metadata">VallaRel.Data.Metadata.Edm.TypeUsage</param>
        /// <param name="memberInfo">VallaRel.Collections.Generic.GenericIEnumerable&lt;VallaRel.Data.Metadata.Edm.EdmMember&gt;</param>
        [global::System.CLSCompliant(false)]
        public DataRecordInfo([In, Out, MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Data.Metadata.Edm.TypeUsage")]TypeUsage metadata, [In, Out, MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Collections.Generic.GenericIEnumerable")]GenericIEnumerable memberInfo) { _DataRecordInfo = new System.Data.Common.DataRecordInfo(metadata, (System.Collections.Generic.IEnumerable<System.Data.Metadata.Edm.EdmMember>)memberInfo.UnwrapObject()); }

        public static implicit operator DataRecordInfo(System.Data.Common.DataRecordInfo dataRecordInfo)
        {
            // A fresh wrapper is created on each conversion, so converting the same framework
            // object twice gives two distinct wrappers around one shared instance.
            return dataRecordInfo != null ? new DataRecordInfo(dataRecordInfo) : null;
        }

        public static implicit operator System.Data.Common.DataRecordInfo(DataRecordInfo dataRecordInfo)
        {
            // Returns the very instance the wrapper holds, not a new object.
            return dataRecordInfo != null ? dataRecordInfo._DataRecordInfo : null;
        }

        public static implicit operator DataRecordInfo(ClrObject rObject)
        {
            // The object taken out of the ClrObject is cast to the framework type, so the
            // conversion throws InvalidCastException when it holds anything else.
            return rObject != null ? new DataRecordInfo(((System.Data.Common.DataRecordInfo)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(DataRecordInfo dataRecordInfo)
        {
            return dataRecordInfo != null ? dataRecordInfo._DataRecordInfo.AsClrObject() : null;
        }

        /// <summary>
        /// Each value becomes a member's DispId, which late-bound COM callers bind to, so
        /// renumbering changes the dispatch contract. Equals and EqualsNET need separate ids
        /// because a dispatch id cannot be shared by two overloads.
        /// </summary>
        private enum MemberIds
        {
            FieldMetadata = 0,
            RecordType = 1,
            ToString = 2,
            Equals = 3,
            EqualsNET = 4,
            GetHashCode = 5,
            GetType = 6,
            GetWrappedType = 7,
            Unwrap = 8,
            AsPointer = 9,
            AsClrObject = 10
        }


        [DispId((int)MemberIds.FieldMetadata)]
        public GenericReadOnlyCollection FieldMetadata { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Collections.ObjectModel.GenericReadOnlyCollection")]get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_DataRecordInfo.FieldMetadata); } }
        /// <summary>
        /// The explicit cast depends on a conversion that the VallaRel TypeUsage wrapper defines
        /// from the framework TypeUsage returned here.
        /// </summary>
        [DispId((int)MemberIds.RecordType)]
        public TypeUsage RecordType { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "VallaRel.Data.Metadata.Edm.TypeUsage")]get { return (TypeUsage)_DataRecordInfo.RecordType; } }

        [DispId((int)MemberIds.ToString)]
        public override string  ToString() { return _DataRecordInfo.ToString(); }
        [DispId((int)MemberIds.Equals)]
        public override bool Equals([In, Out, MarshalAs(UnmanagedType.IUnknown)]object obj) { return _DataRecordInfo.Equals(obj.UnwrapObject()); }
        [DispId((int)MemberIds.EqualsNET)]
        [global::System.CLSCompliant(false)]
        public bool Equals([In, Out, MarshalAs(UnmanagedType.Interface)]ClrObject obj) { return _DataRecordInfo.Equals(obj.UnwrapObject()); }
        [DispId((int)MemberIds.GetHashCode)]
        public override int GetHashCode() { return _DataRecordInfo.GetHashCode(); }
        /// <summary>
        /// Hides object.GetType with new and reports the type of the wrapped framework object, not
        /// this wrapper's type.
        /// </summary>
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _DataRecordInfo.GetType(); }
        /// <summary>
        /// base.GetType() returns the runtime type of this wrapper class itself. It is the
        /// counterpart to GetType above.
        /// </summary>
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _DataRecordInfo; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _DataRecordInfo.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _DataRecordInfo.AsClrObject(); }
    }
}
