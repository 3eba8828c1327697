/*
 * Gives COM callers access to the framework's SOAP time type through a wrapper that owns one
 * instance and forwards each member to it. The value is a DateTime. Implicit conversions to and
 * from the framework type and ClrObject return null for null, with ClrUtils handling the ClrObject
 * side. SoapTimeHelper exposes the static XsdType and Parse.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// The Guid fixes the COM identity. Without a class interface, callers reach members by DispId.
    /// </summary>
    [Guid("7D6C3A68-915C-34E4-8403-6A42431E5BE9")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapTime : IClrObject
    {
        /// <summary>
        /// The short name here would resolve to this wrapper, so the framework type is spelled out
        /// fully.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime _SoapTime;
        /// <summary>
        /// Keeps the caller's reference, so the time is shared with the caller rather than copied.
        /// A null would break every later call.
        /// </summary>
        public SoapTime(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime soapTime)
        {
            _SoapTime = soapTime;
        }
        public SoapTime()
        {
            _SoapTime = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime();
        }
        /// <summary>
        /// Hands the DateTime to the framework constructor unchanged.
        /// </summary>
        public SoapTime(DateTime value)
        {
            _SoapTime = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime(value);
        }
        /// <summary>
        /// Wraps non-null instances and passes null through. The helper's Parse relies on it.
        /// </summary>
        public static implicit operator SoapTime(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime soapTime)
        {
            if (soapTime != null)
            {
                return new SoapTime(soapTime);
            }
            return null;
        }
        /// <summary>
        /// Returns the same held object.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime(SoapTime soapTime)
        {
            if (soapTime != null)
            {
                return soapTime._SoapTime;
            }
            return null;
        }
        /// <summary>
        /// The cast after ClrUtils.UnwrapObject fails if the object is not the framework time type.
        /// </summary>
        public static implicit operator SoapTime(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapTime((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SoapTime soapTime)
        {
            if (soapTime != null)
            {
                return ClrUtils.AsClrObject(soapTime._SoapTime);
            }
            return null;
        }
        /// <summary>
        /// Reads and writes the inner object's DateTime directly.
        /// </summary>
        [DispId(0)]
        public DateTime Value
        {
            get
            {
                return _SoapTime.Value;
            }
            set
            {
                _SoapTime.Value = value;
            }
        }
        [DispId(1)]
        public string GetXsdType()
        {
            return _SoapTime.GetXsdType();
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SoapTime.ToString();
        }
        /// <summary>
        /// The framework Equals receives the argument as ClrUtils.UnwrapObject returns it.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SoapTime.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapTime.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Taken from the inner object, in step with Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SoapTime.GetHashCode();
        }
        [DispId(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapTime);
        }
        /// <summary>
        /// Hides object.GetType and returns the framework type. Through object the wrapper's type
        /// is returned instead.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_SoapTime.GetType();
        }
        /// <summary>
        /// Returns the wrapper's runtime type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _SoapTime;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapTime);
        }
        [DispId(11)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_SoapTime);
        }

    }

    [Guid("C9921C25-EC72-3381-A743-3F8B54C3C0F0")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapTimeHelper
    {
        [DispId(0)]
        public string XsdType
        {
            get
            {
                return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime.XsdType;
            }
        }
        /// <summary>
        /// The framework parses the text, and the cast wraps the result through the implicit
        /// conversion.
        /// </summary>
        [DispId(1)]
        public SoapTime Parse(string value)
        {
            return (SoapTime)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapTime.Parse(value);
        }
    }
}
