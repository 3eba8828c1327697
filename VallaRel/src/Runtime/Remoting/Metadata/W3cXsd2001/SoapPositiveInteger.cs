/*
 * Exposes the framework's SOAP positive integer type to COM callers by holding one instance and
 * forwarding each member to it. Implicit conversions join the wrapper, the framework type and
 * ClrObject, and each one yields null for null. ClrUtils is used whenever a ClrObject is produced
 * or unwrapped. SoapPositiveIntegerHelper carries the static XsdType and Parse, which cannot be
 * reached through an instance.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// The Guid keeps the COM class identity constant, and ClassInterfaceType.None means late-bound
    /// callers find members by the DispId numbers below.
    /// </summary>
    [Guid("C24AD6F9-8DE6-3F37-8A78-03B65B3C9DCD")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapPositiveInteger : IClrObject
    {
        /// <summary>
        /// Written with its full namespace because the short name here resolves to this wrapper
        /// class.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger _SoapPositiveInteger;
        /// <summary>
        /// Shares the caller's object instead of copying it, so a Value set on either side shows on
        /// both. A null argument is accepted but makes every later member call throw.
        /// </summary>
        public SoapPositiveInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger soapPositiveInteger)
        {
            _SoapPositiveInteger = soapPositiveInteger;
        }
        public SoapPositiveInteger()
        {
            _SoapPositiveInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger();
        }
        /// <summary>
        /// The wrapper performs no check that the number is above zero; only the framework
        /// constructor's own rules apply.
        /// </summary>
        public SoapPositiveInteger(decimal value)
        {
            _SoapPositiveInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger((decimal)value);
        }
        /// <summary>
        /// Wraps non-null framework instances and maps null to null. The helper's Parse cast goes
        /// through this operator.
        /// </summary>
        public static implicit operator SoapPositiveInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger soapPositiveInteger)
        {
            if (soapPositiveInteger != null)
            {
                return new SoapPositiveInteger(soapPositiveInteger);
            }
            return null;
        }
        /// <summary>
        /// Gives back the held object itself.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger(SoapPositiveInteger soapPositiveInteger)
        {
            if (soapPositiveInteger != null)
            {
                return soapPositiveInteger._SoapPositiveInteger;
            }
            return null;
        }
        /// <summary>
        /// Unwraps through ClrUtils and casts to the framework type, so an unwrapped object of
        /// another type makes the conversion fail.
        /// </summary>
        public static implicit operator SoapPositiveInteger(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapPositiveInteger((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SoapPositiveInteger soapPositiveInteger)
        {
            if (soapPositiveInteger != null)
            {
                return ClrUtils.AsClrObject(soapPositiveInteger._SoapPositiveInteger);
            }
            return null;
        }
        /// <summary>
        /// Forwards both accessors to the inner object, keeping no copy of the number in the
        /// wrapper.
        /// </summary>
        [DispId(0)]
        public decimal Value
        {
            get
            {
                return (decimal)_SoapPositiveInteger.Value;
            }
            set
            {
                _SoapPositiveInteger.Value = (decimal)value;
            }
        }
        [DispId(1)]
        public string GetXsdType()
        {
            return _SoapPositiveInteger.GetXsdType();
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SoapPositiveInteger.ToString();
        }
        /// <summary>
        /// Hands the framework Equals whatever ClrUtils.UnwrapObject returns for the argument.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SoapPositiveInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapPositiveInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Uses the inner object's hash so that it matches the delegated Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SoapPositiveInteger.GetHashCode();
        }
        [DispId(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapPositiveInteger);
        }
        /// <summary>
        /// Hides object.GetType with new and reports the framework type. Through an object
        /// reference the inherited method still reports the wrapper's type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_SoapPositiveInteger.GetType();
        }
        /// <summary>
        /// Reports the wrapper's own runtime type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _SoapPositiveInteger;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapPositiveInteger);
        }
        [DispId(11)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_SoapPositiveInteger);
        }

    }

    [Guid("44976DC2-C084-30AB-B3A9-A2495D84D06F")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapPositiveIntegerHelper
    {
        [DispId(0)]
        public string XsdType
        {
            get
            {
                return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger.XsdType;
            }
        }
        /// <summary>
        /// Lets the framework parse the text, then wraps the parsed instance through the implicit
        /// conversion the cast selects.
        /// </summary>
        [DispId(1)]
        public SoapPositiveInteger Parse(string value)
        {
            return (SoapPositiveInteger)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapPositiveInteger.Parse(value);
        }
    }
}
