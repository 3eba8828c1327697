/*
 * Wraps a System.IdentityModel ICustomIdentityConfiguration instance so it can be carried as a
 * ClrObject and called through fixed dispatch ids. The implicit operators convert between the
 * wrapper and ClrObject, mapping null to null in both directions, and every member forwards to the
 * one wrapped instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml;
namespace VallaRel.IdentityModel.Configuration
{
    // Not an interface for COM 
    public class ICustomIdentityConfiguration: IClrObject
    {
        private System.IdentityModel.Configuration.ICustomIdentityConfiguration _ICustomIdentityConfiguration;
        public ICustomIdentityConfiguration(System.IdentityModel.Configuration.ICustomIdentityConfiguration iCustomIdentityConfiguration)
            {_ICustomIdentityConfiguration = iCustomIdentityConfiguration;}
        /// <summary>
        /// Unwraps the ClrObject and casts it to the library interface, so a ClrObject holding any
        /// other type fails here with an InvalidCastException rather than at a later call.
        /// </summary>
        public static implicit operator ICustomIdentityConfiguration(ClrObject rObject)
            {return rObject != null? new ICustomIdentityConfiguration((System.IdentityModel.Configuration.ICustomIdentityConfiguration)ClrUtils.UnwrapObject(rObject)) : null;}
        public static implicit operator ClrObject(ICustomIdentityConfiguration iCustomIdentityConfiguration)
            {return iCustomIdentityConfiguration != null? iCustomIdentityConfiguration._ICustomIdentityConfiguration.AsClrObject() : null;}
        internal System.IdentityModel.Configuration.ICustomIdentityConfiguration AsObject {get {return _ICustomIdentityConfiguration;}}
        [DispId(0)]
        public void LoadCustomConfiguration(XmlNodeList nodeList) { _ICustomIdentityConfiguration.LoadCustomConfiguration((System.Xml.XmlNodeList)nodeList); }
        [DispId(1)]
        public Type GetType() {return (Type)_ICustomIdentityConfiguration.GetType();}
        [DispId(2)]
        public Type GetWrappedType() {return (Type)base.GetType();}
        [DispId(3)]
        public object Unwrap() {return _ICustomIdentityConfiguration;}
        [DispId(4)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_ICustomIdentityConfiguration);}
        [DispId(5)]
        public ClrObject AsClrObject() {return _ICustomIdentityConfiguration.AsClrObject();}
    }
}
