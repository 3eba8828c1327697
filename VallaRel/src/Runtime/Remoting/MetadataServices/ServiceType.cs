/*
 * Wraps a framework ServiceType, which holds an object type and a URL, so library callers can
 * build and read one. The constructors convert the library's Type to System.Type before building
 * the framework object, and the single field then serves every member. Conversions to and from the
 * framework type and ClrObject map null to null, and equality and hashing follow the wrapped
 * value.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting.MetadataServices
{
    public class ServiceType
        : IClrObject
    {
        private System.Runtime.Remoting.MetadataServices.ServiceType _ServiceType;
        public ServiceType(System.Runtime.Remoting.MetadataServices.ServiceType serviceType)
        {
            _ServiceType = serviceType;
        }
        /// <summary>
        /// The explicit cast to System.Type relies on a conversion available for the Type used in
        /// this namespace.
        /// </summary>
        public ServiceType(Type type) { _ServiceType = new System.Runtime.Remoting.MetadataServices.ServiceType((System.Type)type); }
        /// <summary>
        /// Same as the one-argument form, but it also passes url, which the Url property later
        /// returns.
        /// </summary>
        public ServiceType(Type type, string url) { _ServiceType = new System.Runtime.Remoting.MetadataServices.ServiceType((System.Type)type, url); }
        public static implicit operator ServiceType(System.Runtime.Remoting.MetadataServices.ServiceType serviceType)
        {
            return serviceType != null ? new ServiceType(serviceType) : null;
        }
        public static implicit operator System.Runtime.Remoting.MetadataServices.ServiceType(ServiceType serviceType)
        {
            return serviceType != null ? serviceType._ServiceType : null;
        }
        public static implicit operator ServiceType(ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped object is not a framework ServiceType.
            return rObject == null ? null : new ServiceType((System.Runtime.Remoting.MetadataServices.ServiceType)(ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(ServiceType serviceType)
        {
            return serviceType == null ? null : ClrUtils.AsClrObject(serviceType._ServiceType);
        }

        #region ServiceType Members
        [DispId(0)]
        public Type ObjectType
        {
            // Converted back from System.Type by an explicit cast, the reverse of the
            // constructors' cast.
            get { return (Type)_ServiceType.ObjectType; }
        }
        [DispId(1)]
        public string Url
        {
            get { return _ServiceType.Url; }
        }
        #endregion
        #region Object Members
        [DispId(2)]
        public override string ToString()
        {
            return _ServiceType.ToString();
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares by the ServiceType it wraps.
            return _ServiceType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ServiceType.GetHashCode();
        }
        #endregion
        #region IClrObject Members
        [DispId(6)]
        public new Type GetType()
        {
            return (Type)_ServiceType.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class, while GetType returns the wrapped ServiceType's
            // runtime type.
            return (Type)base.GetType();
        }
        [DispId(8)]
        public new object Unwrap()
        {
            return _ServiceType;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceType);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceType);
        }
        #endregion
    }
}
