/*
 * Wraps a System.ServiceModel.Channels.HttpResponseMessageProperty so that callers using dispatch
 * IDs can read and set its status code, status description and body and preamble suppression
 * flags, and read its headers. Implicit operators convert between this wrapper, the wrapped
 * instance and ClrObject, and each returns null for null input. Every accessor reads or writes the
 * single held instance directly, so changes made through any holder of that instance are visible
 * here. Equality, hashing and ToString defer to the wrapped object.
 */
using System;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>   
    /// Represents 
    //  <see cref="http://msdn.microsoft.com/library/system.servicemodel.channels.httpresponsemessageproperty" />
    /// </summary>
    public class HttpResponseMessageProperty : VallaRel.IClrObject
    {
        /// <summary>
        /// Must be non-null, because every member dereferences it; only the constructor that takes
        /// an instance can leave it null.
        /// </summary>
        private System.ServiceModel.Channels.HttpResponseMessageProperty _HttpResponseMessageProperty;

        public HttpResponseMessageProperty(System.ServiceModel.Channels.HttpResponseMessageProperty httpResponseMessageProperty) { _HttpResponseMessageProperty = httpResponseMessageProperty; }

        public HttpResponseMessageProperty() { _HttpResponseMessageProperty = new System.ServiceModel.Channels.HttpResponseMessageProperty(); }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same instance twice gives two
        /// distinct wrappers around one shared object.
        /// </summary>
        public static implicit operator HttpResponseMessageProperty(System.ServiceModel.Channels.HttpResponseMessageProperty httpResponseMessageProperty) { if (httpResponseMessageProperty != null) { return new HttpResponseMessageProperty(httpResponseMessageProperty); } return null; }

        public static implicit operator System.ServiceModel.Channels.HttpResponseMessageProperty(HttpResponseMessageProperty httpResponseMessageProperty) { if (httpResponseMessageProperty != null) { return httpResponseMessageProperty._HttpResponseMessageProperty; } return null; }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject unwraps to some other
        /// type.
        /// </summary>
        public static implicit operator HttpResponseMessageProperty(ClrObject rObject) { if (rObject != null) { return new HttpResponseMessageProperty(((System.ServiceModel.Channels.HttpResponseMessageProperty)Common.ClrUtils.UnwrapObject(rObject))); } return null; }

        public static implicit operator ClrObject(HttpResponseMessageProperty httpResponseMessageProperty) { if (httpResponseMessageProperty != null) { return Common.ClrUtils.AsClrObject(httpResponseMessageProperty._HttpResponseMessageProperty); } return null; }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Net.WebHeaderCollection Headers
        {
            get
            {
                // This property has no setter; the header collection is reached only through the
                // object it returns.
                return (VallaRel.Net.WebHeaderCollection)_HttpResponseMessageProperty.Headers;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Net.HttpStatusCode StatusCode
        {
            get
            {
                return _HttpResponseMessageProperty.StatusCode;
            }

            set
            {
                // The value goes straight to the wrapped instance, and this setter does no
                // checking of its own.
                _HttpResponseMessageProperty.StatusCode = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string StatusDescription
        {
            get
            {
                return _HttpResponseMessageProperty.StatusDescription;
            }

            set
            {
                _HttpResponseMessageProperty.StatusDescription = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool SuppressEntityBody
        {
            get
            {
                return _HttpResponseMessageProperty.SuppressEntityBody;
            }

            set
            {
                _HttpResponseMessageProperty.SuppressEntityBody = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool SuppressPreamble
        {
            get
            {
                return _HttpResponseMessageProperty.SuppressPreamble;
            }

            set
            {
                _HttpResponseMessageProperty.SuppressPreamble = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override string ToString()
        {
            return _HttpResponseMessageProperty.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the result comes from the wrapped object's
            // Equals applied to whatever UnwrapObject returns.
            return _HttpResponseMessageProperty.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj)
        {
            return _HttpResponseMessageProperty.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode()
        {
            return _HttpResponseMessageProperty.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IMessageProperty AsIMessageProperty()
        { 
            // The result wraps the same underlying instance, so changes made through either view
            // affect both.
            return Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_HttpResponseMessageProperty);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public new Type GetType()
        {
            // This hides object.GetType with new, so a call through an object-typed reference
            // still returns the wrapper's own type.
            return _HttpResponseMessageProperty.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType() { 
            // Returns the runtime type of this wrapper class, not the type of the wrapped
            // instance.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap()
        { 
            // Returns the held reference itself, so later changes to it show through this wrapper.
            return _HttpResponseMessageProperty;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer()
        { 
            return Common.ClrUtils.AsPointer(_HttpResponseMessageProperty);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject()
        { 
            return Common.ClrUtils.AsClrObject(_HttpResponseMessageProperty);
        }
    }
}
