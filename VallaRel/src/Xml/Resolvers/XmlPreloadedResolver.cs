/*
 * Wraps a System.Xml.Resolvers.XmlPreloadedResolver, an XML resolver that serves entity content
 * from an in-memory table keyed by URI and can hand other requests to a fallback resolver.
 * Constructors either adopt an existing framework resolver or build one from the chosen preloaded
 * DTDs, fallback and URI comparer. Add and Remove edit the table that GetEntity, GetEntityAsync
 * and SupportsType read, so content has to be added before it is requested. The implicit operators
 * convert between this wrapper, the framework type and ClrObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Resolvers
{
    public class XmlPreloadedResolver : IClrObject
    {
        /// <summary>
        /// This is the only state; wrappers built around the same framework resolver share its
        /// table.
        /// </summary>
        private System.Xml.Resolvers.XmlPreloadedResolver _XmlPreloadedResolver;
        #region Constructors
        public XmlPreloadedResolver (System.Xml.Resolvers.XmlPreloadedResolver xmlPreloadedResolver){
            _XmlPreloadedResolver = xmlPreloadedResolver;
        }

        public XmlPreloadedResolver (){
            _XmlPreloadedResolver = new System.Xml.Resolvers.XmlPreloadedResolver();
        }

        /// <summary>
        /// Seeds the table with the framework's built-in copies of the chosen well-known DTDs.
        /// </summary>
        public XmlPreloadedResolver (System.Xml.Resolvers.XmlKnownDtds preloadedDtds){
            _XmlPreloadedResolver = new System.Xml.Resolvers.XmlPreloadedResolver(preloadedDtds);
        }

        /// <summary>
        /// URIs missing from the table are resolved through fallbackResolver, which is converted to
        /// the framework resolver type on the way in.
        /// </summary>
        public XmlPreloadedResolver (XmlResolver fallbackResolver)
        {
            _XmlPreloadedResolver = new System.Xml.Resolvers.XmlPreloadedResolver(fallbackResolver);
        }

        public XmlPreloadedResolver (XmlResolver fallbackResolver, System.Xml.Resolvers.XmlKnownDtds preloadedDtds)
        {
            _XmlPreloadedResolver = new System.Xml.Resolvers.XmlPreloadedResolver(fallbackResolver, preloadedDtds);
        }

        public XmlPreloadedResolver (XmlResolver fallbackResolver, System.Xml.Resolvers.XmlKnownDtds preloadedDtds, Collections.Generic.GenericIEqualityComparer uriComparer)
        {
            // The unwrapped comparer is cast to IEqualityComparer<Uri>, which throws
            // InvalidCastException for any other type. The comparer decides which URIs count as
            // the same table key.
            _XmlPreloadedResolver = new System.Xml.Resolvers.XmlPreloadedResolver(fallbackResolver, preloadedDtds, (System.Collections.Generic.IEqualityComparer<System.Uri>)uriComparer.UnwrapObject());
        }
        #endregion
        #region Operators

        public static implicit operator XmlPreloadedResolver (System.Xml.Resolvers.XmlPreloadedResolver xmlPreloadedResolver)
        {
            if (xmlPreloadedResolver != null)
                return new XmlPreloadedResolver (xmlPreloadedResolver);
            return null;
        }
        public static implicit operator System.Xml.Resolvers.XmlPreloadedResolver (XmlPreloadedResolver xmlPreloadedResolver)
        {
            if (xmlPreloadedResolver != null)
                return xmlPreloadedResolver._XmlPreloadedResolver;
            return null;
        }
        public static implicit operator XmlPreloadedResolver(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // XmlPreloadedResolver.
            if (rObject != null)
                return new XmlPreloadedResolver((System.Xml.Resolvers.XmlPreloadedResolver)rObject.UnwrapObject());
            return null;
        }
        public static implicit operator ClrObject(XmlPreloadedResolver xmlPreloadedResolver)
        {
            if (xmlPreloadedResolver != null)
                return xmlPreloadedResolver._XmlPreloadedResolver.AsClrObject();
            return null;
        }
        #endregion
        //property Credentials VallaRel.Net.ICredentials wo
        #region Credentials
        [DispId(0)]
        public Net.ICredentials Credentials
        {
            // Write-only: the inner resolver passes the credentials on to its fallback resolver
            // for the requests it forwards.
            set { _XmlPreloadedResolver.Credentials = value.UnWrap<System.Net.ICredentials>(); }
        }
        #endregion
        //property PreloadedUris VallaRel.Collections.IEnumerable read
        #region PreloadedUris
        [DispId(1)]
        public VallaRel.Collections.Generic.GenericIEnumerable PreloadedUris
        {
            // Lists the URIs currently in the table, including any preloaded DTDs.
            get { return _XmlPreloadedResolver.PreloadedUris.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(); }
        }
        #endregion
        //function ResolveUri Uri
        #region ResolveUri
        [DispId(2)]
        public Uri ResolveUri (Uri baseUri, String relativeUri)
        {
            return _XmlPreloadedResolver.ResolveUri(baseUri, relativeUri);
        }

        #endregion
        //function GetEntity object
        #region GetEntity
        [DispId(3)]
        public object GetEntity (Uri absoluteUri, String role, Type ofObjectToReturn)
        {
            // Returns the stored content for absoluteUri in the form ofObjectToReturn requests;
            // URIs not in the table go to the fallback resolver.
            return _XmlPreloadedResolver.GetEntity(absoluteUri, role, ofObjectToReturn);
        }
        [DispId(4)]
        public ClrObject GetEntity_(Uri absoluteUri, String role, Type ofObjectToReturn)
        {
            return _XmlPreloadedResolver.GetEntity(absoluteUri, role, ofObjectToReturn).AsClrObject();
        }

        #endregion
        //function SupportsType Boolean
        #region SupportsType
        [DispId(5)]
        public Boolean SupportsType (Uri absoluteUri, Type type)
        {
            return _XmlPreloadedResolver.SupportsType(absoluteUri, type);
        }
        #endregion
        //function Add void
        #region Add
        [DispId(6)]
        public void Add (Uri uri, ByteArray value)
        {
            // ByteArray is converted implicitly to a byte array before it is stored under uri.
            _XmlPreloadedResolver.Add(uri, value);
        }

        [DispId(7)]
        public void Add (Uri uri, ByteArray value, Int32 offset, Int32 count)
        {
            // Stores only count bytes starting at offset; for example, offset 4 and count 10 keeps
            // bytes 4 through 13.
            _XmlPreloadedResolver.Add(uri, value, offset, count);
        }

        [DispId(8)]
        public void Add (Uri uri, VallaRel.IO.Stream value)
        {
            // The VallaRel stream is converted implicitly to a framework stream before its content
            // is stored.
            _XmlPreloadedResolver.Add(uri, value);
        }

        [DispId(9)]
        public void Add (Uri uri, String value)
        {
            _XmlPreloadedResolver.Add(uri, value);
        }
        #endregion
        //function Remove void
        #region Remove
        [DispId(10)]
        public void Remove (Uri uri)
        {
            // Drops the entry for uri, so later lookups for it go to the fallback resolver.
            _XmlPreloadedResolver.Remove(uri);
        }
        #endregion
        //function GetEntityAsync VallaRel.Threading.Tasks.GenericTask
        #region GetEntityAsync
        [DispId(11)]
        public VallaRel.Threading.Tasks.GenericTask GetEntityAsync (Uri absoluteUri, String role, Type ofObjectToReturn)
        {
            // The framework task is wrapped as a GenericTask, and its result is the entity
            // GetEntity would return.
            return _XmlPreloadedResolver.GetEntityAsync(absoluteUri, role, ofObjectToReturn).Wrap<VallaRel.Threading.Tasks.GenericTask>();
        }
        #endregion
        //function ToString String
        #region ToString
        [DispId(12)]
        public override String ToString()
        {
            return _XmlPreloadedResolver.ToString();
        }
        #endregion
        //function Equals Boolean
        #region Equals
        [DispId(13)]
        public override Boolean Equals (object obj)
        {
            // The framework resolver keeps Object.Equals, so this is true only when the argument
            // unwraps to this same inner resolver.
            return _XmlPreloadedResolver.Equals(obj.UnwrapObject());
        }
        [DispId(14)]
        public Boolean Equals (ClrObject obj)
        {
            return _XmlPreloadedResolver.Equals(obj.UnwrapObject());
        }
        #endregion
        //function GetHashCode Int32 comhide
        #region GetHashCode
        [DispId(15)]
        public override Int32 GetHashCode()
        {
            return _XmlPreloadedResolver.GetHashCode();
        }
        #endregion
        //function AsXmlResolver
        #region AsXmlResolver
        [DispId(16)]
        public XmlResolver AsXmlResolver()
        {
            // Returns the same inner resolver seen through the base-type wrapper, without copying
            // it.
            return _XmlPreloadedResolver.Wrap<XmlResolver>();
        }

        #endregion
        //function GetType Type
        #region GetType
        [DispId(17)]
        public new Type GetType()
        {
            // Reports the inner resolver's type; GetWrappedType gives this wrapper's own type.
            return _XmlPreloadedResolver.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _XmlPreloadedResolver;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _XmlPreloadedResolver.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _XmlPreloadedResolver.AsClrObject();
        }
        #endregion
    }
}
