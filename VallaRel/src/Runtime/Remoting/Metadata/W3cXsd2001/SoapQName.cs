/*
 * Wraps the framework's SOAP qualified-name type for COM callers by holding one instance and
 * forwarding every call to it. The Key, Name and Namespace parts are read and written on that
 * instance. Implicit conversions link the wrapper, the framework type and ClrObject, and every one
 * returns null for null. SoapQNameHelper offers the static XsdType and Parse, which an instance
 * wrapper cannot provide.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// A fixed Guid keeps the COM class identity. Members are bound late through DispId, and here
    /// the numbers differ from the single-value wrappers because of the three properties:
    /// GetXsdType is 3, not 1.
    /// </summary>
    [Guid("0D4E8DEA-9493-3B41-BBC6-D68A308E1B79")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapQName : IClrObject
    {
        /// <summary>
        /// Fully qualified because the short name SoapQName inside this namespace means this
        /// wrapper.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName _SoapQName;
        /// <summary>
        /// Stores the caller's reference, so Key, Name and Namespace edits made through either side
        /// reach the same object. A null is not caught here.
        /// </summary>
        public SoapQName(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName soapQName)
        {
            _SoapQName = soapQName;
        }
        public SoapQName()
        {
            _SoapQName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName();
        }
        public SoapQName(string value)
        {
            _SoapQName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName(value);
        }
        /// <summary>
        /// Passes key and name to the framework constructor. The namespace is then whatever that
        /// constructor leaves it as.
        /// </summary>
        public SoapQName(string key, string name)
        {
            _SoapQName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName(key, name);
        }
        /// <summary>
        /// Passes all three parts to the framework constructor in the same order.
        /// </summary>
        public SoapQName(string key, string name, string namespaceValue)
        {
            _SoapQName = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName(key, name, namespaceValue);
        }
        /// <summary>
        /// Used by the helper's Parse cast. It wraps non-null instances and returns null for null.
        /// </summary>
        public static implicit operator SoapQName(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName soapQName)
        {
            if (soapQName != null)
            {
                return new SoapQName(soapQName);
            }
            return null;
        }
        /// <summary>
        /// Returns the held instance, not a copy.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName(SoapQName soapQName)
        {
            if (soapQName != null)
            {
                return soapQName._SoapQName;
            }
            return null;
        }
        /// <summary>
        /// Casts what ClrUtils.UnwrapObject gives to the framework type, and the conversion fails
        /// for any other type.
        /// </summary>
        public static implicit operator SoapQName(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapQName((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SoapQName soapQName)
        {
            if (soapQName != null)
            {
                return ClrUtils.AsClrObject(soapQName._SoapQName);
            }
            return null;
        }
        /// <summary>
        /// All three properties read and write the inner object directly, so the wrapper never
        /// holds its own copy of any part.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _SoapQName.Name;
            }
            set
            {
                _SoapQName.Name = value;
            }
        }
        [DispId(1)]
        public string Namespace
        {
            get
            {
                return _SoapQName.Namespace;
            }
            set
            {
                _SoapQName.Namespace = value;
            }
        }
        [DispId(2)]
        public string Key
        {
            get
            {
                return _SoapQName.Key;
            }
            set
            {
                _SoapQName.Key = value;
            }
        }
        /// <summary>
        /// These member DispIds start at 3 because the properties take 0 to 2, so a caller cannot
        /// reuse IDs from the other wrappers.
        /// </summary>
        [DispId(3)]
        public string GetXsdType()
        {
            return _SoapQName.GetXsdType();
        }
        [DispId(4)]
        public override string ToString()
        {
            return _SoapQName.ToString();
        }
        /// <summary>
        /// Compares against what ClrUtils.UnwrapObject yields for the argument.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _SoapQName.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SoapQName.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegated like Equals, so the two stay consistent.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _SoapQName.GetHashCode();
        }
        [DispId(8)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapQName);
        }
        /// <summary>
        /// The new modifier hides object.GetType. Only calls through this class's static type get
        /// the framework type.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return (Type)_SoapQName.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _SoapQName;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapQName);
        }
        [DispId(13)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_SoapQName);
        }

    }

    [Guid("3BC68C75-B4BE-3F1D-B91A-2FAF837F12B5")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapQNameHelper
    {
        [DispId(0)]
        public string XsdType
        {
            get
            {
                return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName.XsdType;
            }
        }
        /// <summary>
        /// Parses through the framework, then wraps the result with the implicit conversion above.
        /// </summary>
        [DispId(1)]
        public SoapQName Parse(string value)
        {
            return (SoapQName)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapQName.Parse(value);
        }
    }
}
