/*
 * Wraps one instance of the framework's SOAP notation type so COM callers can use it. Every member
 * forwards to that instance. Conversions to and from the framework type and ClrObject are implicit
 * and return null for null, with ClrUtils doing the unwrapping. SoapNotationHelper supplies the
 * static XsdType and Parse.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// A stable Guid keeps registered COM clients bound to this class. With no class interface,
    /// members are reached by their DispId values.
    /// </summary>
    [Guid("7B59CA92-88DB-3BBC-9389-32F4B19100CA")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNotation : IClrObject
    {
        /// <summary>
        /// The framework type is fully qualified because the short name resolves to this wrapper
        /// inside this namespace.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation _SoapNotation;
        /// <summary>
        /// Keeps the given reference, so the wrapper shares the object with the caller. A null
        /// argument would make later member calls fail.
        /// </summary>
        public SoapNotation(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation soapNotation)
        {
            _SoapNotation = soapNotation;
        }
        public SoapNotation()
        {
            _SoapNotation = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation();
        }
        /// <summary>
        /// Passes the string unchanged to the framework constructor.
        /// </summary>
        public SoapNotation(string value)
        {
            _SoapNotation = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation(value);
        }
        /// <summary>
        /// Used by the helper's Parse cast. Null input gives a null wrapper.
        /// </summary>
        public static implicit operator SoapNotation(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation soapNotation)
        {
            if (soapNotation != null)
            {
                return new SoapNotation(soapNotation);
            }
            return null;
        }
        /// <summary>
        /// Returns the held instance rather than a copy.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation(SoapNotation soapNotation)
        {
            if (soapNotation != null)
            {
                return soapNotation._SoapNotation;
            }
            return null;
        }
        /// <summary>
        /// Casts the result of ClrUtils.UnwrapObject to the framework type, which fails if the
        /// object is of another type.
        /// </summary>
        public static implicit operator SoapNotation(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapNotation((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SoapNotation soapNotation)
        {
            if (soapNotation != null)
            {
                return ClrUtils.AsClrObject(soapNotation._SoapNotation);
            }
            return null;
        }
        /// <summary>
        /// Reads and writes the inner object's Value with nothing stored in between.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            get
            {
                return _SoapNotation.Value;
            }
            set
            {
                _SoapNotation.Value = value;
            }
        }
        [DispId(1)]
        public string GetXsdType()
        {
            return _SoapNotation.GetXsdType();
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SoapNotation.ToString();
        }
        /// <summary>
        /// The argument is unwrapped through ClrUtils before the framework Equals sees it.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SoapNotation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapNotation.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegated to the inner object, in step with Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SoapNotation.GetHashCode();
        }
        [DispId(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapNotation);
        }
        /// <summary>
        /// Hides object.GetType and returns the inner object's type. A call through a base-typed
        /// reference still returns the wrapper's type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_SoapNotation.GetType();
        }
        /// <summary>
        /// Returns the type of the wrapper itself.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _SoapNotation;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapNotation);
        }
        [DispId(11)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_SoapNotation);
        }

    }

    [Guid("9FBF58E7-6521-38A6-ABC6-5158FB08F7A7")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNotationHelper
    {
        [DispId(0)]
        public string XsdType
        {
            get
            {
                return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation.XsdType;
            }
        }
        /// <summary>
        /// The framework parses the text, and the cast wraps the result through the implicit
        /// conversion above.
        /// </summary>
        [DispId(1)]
        public SoapNotation Parse(string value)
        {
            return (SoapNotation)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNotation.Parse(value);
        }
    }
}
