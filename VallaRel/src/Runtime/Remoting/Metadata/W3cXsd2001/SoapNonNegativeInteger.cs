/*
 * Exposes the framework's SOAP non-negative integer type to COM callers. It holds one instance of
 * that type and forwards every member to it. Implicit conversions move values between the wrapper,
 * the framework type and ClrObject, and each conversion maps null to null. The ClrObject paths go
 * through ClrUtils. SoapNonNegativeIntegerHelper carries the framework type's static members,
 * XsdType and Parse, which an instance wrapper cannot expose.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// The fixed Guid keeps the COM class identity stable across builds. With
    /// ClassInterfaceType.None no class interface is generated, and late-bound callers address
    /// members through the DispId values given below.
    /// </summary>
    [Guid("5FC5C5FB-2782-3111-91D2-E2BDA02B72F0")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNonNegativeInteger : IClrObject
    {
        /// <summary>
        /// This is the wrapped framework object. The fully qualified type name is required because
        /// inside this namespace the short name resolves to this wrapper class itself.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger _SoapNonNegativeInteger;
        /// <summary>
        /// Stores the given reference as is, so the wrapper and every other holder share one object
        /// and see each other's Value changes. A null is not checked here, and every member that
        /// dereferences the field then throws.
        /// </summary>
        public SoapNonNegativeInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger soapNonNegativeInteger)
        {
            _SoapNonNegativeInteger = soapNonNegativeInteger;
        }
        public SoapNonNegativeInteger()
        {
            _SoapNonNegativeInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger();
        }
        /// <summary>
        /// Any range check on the value is left to the framework constructor; the wrapper adds
        /// none.
        /// </summary>
        public SoapNonNegativeInteger(decimal value)
        {
            _SoapNonNegativeInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger((decimal)value);
        }
        /// <summary>
        /// Lets a framework instance be passed wherever the wrapper is expected. The helper's Parse
        /// relies on this conversion through its cast, so a null parse result stays null.
        /// </summary>
        public static implicit operator SoapNonNegativeInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger soapNonNegativeInteger)
        {
            if (soapNonNegativeInteger != null)
            {
                return new SoapNonNegativeInteger(soapNonNegativeInteger);
            }
            return null;
        }
        /// <summary>
        /// Hands back the held instance itself rather than a copy.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger(SoapNonNegativeInteger soapNonNegativeInteger)
        {
            if (soapNonNegativeInteger != null)
            {
                return soapNonNegativeInteger._SoapNonNegativeInteger;
            }
            return null;
        }
        /// <summary>
        /// Unwraps through ClrUtils and then casts to the framework type, so the conversion fails
        /// if the unwrapped object is of some other type.
        /// </summary>
        public static implicit operator SoapNonNegativeInteger(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapNonNegativeInteger((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SoapNonNegativeInteger soapNonNegativeInteger)
        {
            if (soapNonNegativeInteger != null)
            {
                return ClrUtils.AsClrObject(soapNonNegativeInteger._SoapNonNegativeInteger);
            }
            return null;
        }
        /// <summary>
        /// Get and set both go straight to the inner object, so the wrapper keeps no copy of the
        /// number.
        /// </summary>
        [DispId(0)]
        public decimal Value
        {
            get
            {
                return (decimal)_SoapNonNegativeInteger.Value;
            }
            set
            {
                _SoapNonNegativeInteger.Value = (decimal)value;
            }
        }
        [DispId(1)]
        public string GetXsdType()
        {
            return _SoapNonNegativeInteger.GetXsdType();
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SoapNonNegativeInteger.ToString();
        }
        /// <summary>
        /// The argument is first passed through ClrUtils.UnwrapObject, so the framework Equals
        /// receives what that call yields rather than the argument itself.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SoapNonNegativeInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapNonNegativeInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Comes from the inner object, as Equals does, which keeps hashing in step with equality.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SoapNonNegativeInteger.GetHashCode();
        }
        [DispId(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapNonNegativeInteger);
        }
        /// <summary>
        /// Hides object.GetType with new and reports the inner framework object's type. A call made
        /// through an object or interface reference still reaches object.GetType and reports the
        /// wrapper's type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_SoapNonNegativeInteger.GetType();
        }
        /// <summary>
        /// Returns the runtime type of this wrapper instance.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the same reference that the conversion to the framework type gives.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _SoapNonNegativeInteger;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapNonNegativeInteger);
        }
        [DispId(11)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_SoapNonNegativeInteger);
        }

    }

    [Guid("7C702B28-FBB1-325E-98B3-2F394D965EF3")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNonNegativeIntegerHelper
    {
        [DispId(0)]
        public string XsdType
        {
            get
            {
                return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger.XsdType;
            }
        }
        /// <summary>
        /// Delegates parsing to the framework. The cast applies this file's implicit conversion, so
        /// the result wraps the parsed instance.
        /// </summary>
        [DispId(1)]
        public SoapNonNegativeInteger Parse(string value)
        {
            return (SoapNonNegativeInteger)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNonNegativeInteger.Parse(value);
        }
    }
}
