/*
 * Wraps a System.Xml.XmlResolver, which turns URIs into entity content, and forwards each
 * DispId-numbered member to it. Only a wrapping constructor exists, so the framework resolver must
 * already exist. Implicit operators convert between the wrapper, the framework resolver and
 * ClrObject, keeping null as null. Uri and Type arguments are cast to their framework types on
 * every call.
 */
using VallaRel.Common;
using VallaRel.Net;
using VallaRel.Threading.Tasks;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlResolver : IClrObject
    {
        #region Fields

        private System.Xml.XmlResolver _XmlResolver;

        #endregion

        #region Constructors

        /// <summary>
        /// System.Xml.XmlResolver is abstract, so this wrapper can only hold a concrete resolver
        /// created elsewhere.
        /// </summary>
        public XmlResolver(System.Xml.XmlResolver xmlResolver)
        {
            _XmlResolver = xmlResolver;
        }

        #endregion

        #region Class Operators

        public static implicit operator XmlResolver(System.Xml.XmlResolver xmlResolver)
        {
            if (xmlResolver != null)
            {
                return new XmlResolver(xmlResolver);
            }
            else { return null; }
        }
        public static implicit operator System.Xml.XmlResolver(XmlResolver xmlResolver)
        {
            if (xmlResolver != null)
            {
                return xmlResolver._XmlResolver;
            }
            else { return null; }
        }
        public static implicit operator XmlResolver(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlResolver((System.Xml.XmlResolver)ClrUtils.UnwrapObject(rObject));
            }
            else { return null; }
        }
        public static implicit operator ClrObject(XmlResolver xmlResolver)
        {
            if (xmlResolver != null) { return ClrUtils.AsClrObject(xmlResolver._XmlResolver); }
            else { return null; }
        }

        #endregion

        #region Properties

        [DispId(0)]
        public VallaRel.Net.ICredentials Credentials
        {
            // Write-only because the framework property has only a setter. The credentials wrapper
            // is unwrapped to System.Net.ICredentials before it is stored.
            set { _XmlResolver.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value); }
        }

        #endregion

        #region Methods

        [DispId(1)]
        public object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            // Returns the entity as a raw object. GetEntity_ below makes the same call and returns
            // the result wrapped as a ClrObject.
            return _XmlResolver.GetEntity((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn);
        }
        [DispId(2)]
        public ClrObject GetEntity_(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            return ClrUtils.AsClrObject(_XmlResolver.GetEntity((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn));
        }
        [DispId(3)]
        public Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            // The framework combines the base and relative URIs, and the result is cast back to
            // the wrapper Uri type.
            return (VallaRel.Uri)_XmlResolver.ResolveUri((System.Uri)baseUri, relativeUri);
        }
        [DispId(4)]
        public bool SupportsType(Uri absoluteUri, Type type)
        {
            return _XmlResolver.SupportsType((System.Uri)absoluteUri, (System.Type)type);
        }
        [DispId(5)]
        public GenericTask GetEntityAsync(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            // The framework task is wrapped as a GenericTask, and the entity is available only
            // once that task completes.
            return (VallaRel.Threading.Tasks.GenericTask)ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlResolver.GetEntityAsync((System.Uri)absoluteUri, role, (System.Type)ofObjectToReturn));
        }
        [DispId(6)]
        public override string ToString()
        { return _XmlResolver.ToString(); }
        [DispId(7)]
        public override bool Equals(object obj)
        { return _XmlResolver.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        { return _XmlResolver.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public override int GetHashCode()
        { return _XmlResolver.GetHashCode(); }
        [DispId(10)]
        public Type GetType()
        { return (Type)_XmlResolver.GetType(); }
        [DispId(11)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [DispId(12)]
        public object Unwrap()
        { return _XmlResolver; }
        [DispId(13)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_XmlResolver); }
        [DispId(14)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_XmlResolver); }

        #endregion
    }
}
