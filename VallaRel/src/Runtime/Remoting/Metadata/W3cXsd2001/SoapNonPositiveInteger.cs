/*
 * Wraps the framework's SOAP non-positive integer type for COM callers by keeping one instance and
 * forwarding each member to it. Implicit conversions link the wrapper, the framework type and
 * ClrObject, and every one of them turns null into null. ClrUtils handles unwrapping and
 * rewrapping for ClrObject. SoapNonPositiveIntegerHelper exposes the static XsdType and Parse,
 * since COM has no way to reach static members on the wrapper.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// The Guid pins the COM class identity. With no class interface generated, callers bind late
    /// by the DispId numbers on each member.
    /// </summary>
    [Guid("2249228E-AF32-363C-8631-DA01C9F1E8CC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNonPositiveInteger : IClrObject
    {
        /// <summary>
        /// The short name SoapNonPositiveInteger here would mean this wrapper, so the framework
        /// type must be written fully qualified.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger _SoapNonPositiveInteger;
        /// <summary>
        /// Keeps the caller's reference instead of copying it, so a Value change made through
        /// either side is seen by both. This constructor does not reject null, but every later
        /// member call needs a non-null field.
        /// </summary>
        public SoapNonPositiveInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger soapNonPositiveInteger)
        {
            _SoapNonPositiveInteger = soapNonPositiveInteger;
        }
        public SoapNonPositiveInteger()
        {
            _SoapNonPositiveInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger();
        }
        /// <summary>
        /// The wrapper does not validate that the number is zero or below; whatever the framework
        /// constructor checks is all that applies.
        /// </summary>
        public SoapNonPositiveInteger(decimal value)
        {
            _SoapNonPositiveInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger((decimal)value);
        }
        /// <summary>
        /// The helper's Parse cast resolves to this conversion, which wraps non-null results and
        /// passes null through.
        /// </summary>
        public static implicit operator SoapNonPositiveInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger soapNonPositiveInteger)
        {
            if (soapNonPositiveInteger != null)
            {
                return new SoapNonPositiveInteger(soapNonPositiveInteger);
            }
            return null;
        }
        /// <summary>
        /// Returns the very instance the wrapper holds.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger(SoapNonPositiveInteger soapNonPositiveInteger)
        {
            if (soapNonPositiveInteger != null)
            {
                return soapNonPositiveInteger._SoapNonPositiveInteger;
            }
            return null;
        }
        /// <summary>
        /// Goes through ClrUtils.UnwrapObject and a cast to the framework type, which fails when
        /// the unwrapped object is a different type.
        /// </summary>
        public static implicit operator SoapNonPositiveInteger(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapNonPositiveInteger((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SoapNonPositiveInteger soapNonPositiveInteger)
        {
            if (soapNonPositiveInteger != null)
            {
                return ClrUtils.AsClrObject(soapNonPositiveInteger._SoapNonPositiveInteger);
            }
            return null;
        }
        /// <summary>
        /// Reads and writes the inner object's Value directly; nothing is cached in the wrapper.
        /// </summary>
        [DispId(0)]
        public decimal Value
        {
            get
            {
                return (decimal)_SoapNonPositiveInteger.Value;
            }
            set
            {
                _SoapNonPositiveInteger.Value = (decimal)value;
            }
        }
        [DispId(1)]
        public string GetXsdType()
        {
            return _SoapNonPositiveInteger.GetXsdType();
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SoapNonPositiveInteger.ToString();
        }
        /// <summary>
        /// Compares the inner object with what ClrUtils.UnwrapObject yields for the argument, not
        /// with the argument as passed.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SoapNonPositiveInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapNonPositiveInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the inner object so that the hash agrees with the delegated Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SoapNonPositiveInteger.GetHashCode();
        }
        [DispId(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapNonPositiveInteger);
        }
        /// <summary>
        /// Because of new, only callers holding this class's static type get the inner framework
        /// type; through object the inherited GetType still answers with the wrapper type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_SoapNonPositiveInteger.GetType();
        }
        /// <summary>
        /// Gives the wrapper's own runtime type, the reverse of GetType above.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _SoapNonPositiveInteger;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapNonPositiveInteger);
        }
        [DispId(11)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_SoapNonPositiveInteger);
        }

    }

    [Guid("8CCC6405-6A71-39BF-AB5B-B551DB95163F")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNonPositiveIntegerHelper
    {
        [DispId(0)]
        public string XsdType
        {
            get
            {
                return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger.XsdType;
            }
        }
        /// <summary>
        /// Parsing is done by the framework. The cast then uses the implicit conversion defined
        /// above to wrap the result.
        /// </summary>
        [DispId(1)]
        public SoapNonPositiveInteger Parse(string value)
        {
            return (SoapNonPositiveInteger)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonPositiveInteger.Parse(value);
        }
    }
}
