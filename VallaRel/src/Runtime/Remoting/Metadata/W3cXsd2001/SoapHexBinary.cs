/*
 * Wraps one framework SoapHexBinary for COM callers, holding it in a private field set only by a
 * constructor and passing most calls through to it. Value is a ByteArray on this side, converted
 * to and from the framework's byte array on each get and set. Implicit operators turn the
 * framework type or a ClrObject into a new wrapper and back, with null mapped to null, so one
 * inner instance can sit behind several wrappers at once.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    [Guid("77988578-DE25-4929-8E09-DF78349C972D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapHexBinary : IClrObject
    {
        //Internal entity
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary _SoapHexBinary = null;

        //Wrapper constructors
        public SoapHexBinary(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary soapHexBinary) { _SoapHexBinary = soapHexBinary; }

        //Constructors
        public SoapHexBinary() 
		{ 
			_SoapHexBinary = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary();
		}

        public SoapHexBinary(ByteArray value) 
		{ 
			// The framework constructor takes a byte array, so the ByteArray argument goes through
			// its conversion to byte[] here.
			_SoapHexBinary = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary(value);
		}

        //Operators
        public static implicit operator SoapHexBinary(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary soapHexBinary) { return soapHexBinary == null ? null : new SoapHexBinary(soapHexBinary); }

        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary(SoapHexBinary soapHexBinary) { return soapHexBinary == null ? null : soapHexBinary._SoapHexBinary; }


        /// <summary>
        /// Casting the unwrapped object fails with InvalidCastException when the ClrObject does not
        /// hold a framework SoapHexBinary.
        /// </summary>
        public static implicit operator SoapHexBinary(ClrObject rObject) { return rObject == null ? null : new SoapHexBinary((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapHexBinary)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SoapHexBinary soapHexBinary) { return soapHexBinary == null ? null : ClrUtils.AsClrObject(soapHexBinary._SoapHexBinary); }


        //Properties
        [DispId(0)]
        public ByteArray Value { get { return _SoapHexBinary.Value; } set { _SoapHexBinary.Value = value; } }


        //Public Methods
        [DispId(1)]
            public string GetXsdType		()                				{ return _SoapHexBinary.GetXsdType();               }
        [DispId(2)]
            public override string ToString		()                				{ return _SoapHexBinary.ToString();                   }
        [DispId(3)]
            public override bool Equals 		(object obj)             				{ return _SoapHexBinary.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(4)]
            public bool Equals 			(ClrObject obj)          				{ return _SoapHexBinary.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(5)]
            public override int GetHashCode		()                				{ return _SoapHexBinary.GetHashCode();                   }
        /// <summary>
        /// ClrUtils.Wrap receives the inner instance, so the result stands for the framework object
        /// under ISoapXsd, the interface that declares GetXsdType.
        /// </summary>
        [DispId(6)]
            public ISoapXsd AsISoapXsd		()                				{ return ClrUtils.Wrap<ISoapXsd>(_SoapHexBinary);                   }
		//Auto implemented members
		[DispId(7)]
		public Type GetType             		()                				{return     (Type)    _SoapHexBinary.GetType();      }
        /// <summary>
        /// Returns the runtime type of this wrapper class, whereas GetType just above reports the
        /// inner framework object's type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType      		()                				{return     (Type)    base.GetType();       }
        [DispId(9)]
        public object Unwrap            		()                				{return            _SoapHexBinary;       }
        [DispId(10)]
        public IntPtr AsPointer         		()                				{return     ClrUtils.AsPointer(_SoapHexBinary);}
        /// <summary>
        /// Passes the inner instance, not the wrapper, to ClrUtils.AsClrObject, the same as the
        /// ClrObject conversion operator.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject    		()                				{return     ClrUtils.AsClrObject(_SoapHexBinary);}
    }
}
