/*
 * Wraps one framework SoapInteger for COM callers, storing its number as a Decimal and forwarding
 * most calls to the inner instance. The private field is assigned only by the constructors, so the
 * wrapper stays tied to one framework object for its lifetime, and Value reads and writes that
 * object's Value. Implicit operators convert to and from the framework type and ClrObject, with
 * null mapped to null.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    [Guid("98CC1A51-46D1-45EA-B7AC-A09E898E547D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapInteger : IClrObject
    {
        //Internal entity
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger _SoapInteger = null;

        //Wrapper constructors
        public SoapInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger soapInteger) { _SoapInteger = soapInteger; }

        //Constructors
        public SoapInteger() 
		{ 
			_SoapInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger();
		}

        /// <summary>
        /// Takes a Decimal, matching the framework type, whose range reaches far beyond that of
        /// long.
        /// </summary>
        public SoapInteger(Decimal value) 
		{ 
			_SoapInteger = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger(value);
		}

        //Operators
        public static implicit operator SoapInteger(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger soapInteger) { return soapInteger == null ? null : new SoapInteger(soapInteger); }

        /// <summary>
        /// Returns the inner instance itself, so a framework caller and this wrapper share one
        /// Value.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger(SoapInteger soapInteger) { return soapInteger == null ? null : soapInteger._SoapInteger; }


        public static implicit operator SoapInteger(ClrObject rObject) { return rObject == null ? null : new SoapInteger((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapInteger)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SoapInteger soapInteger) { return soapInteger == null ? null : ClrUtils.AsClrObject(soapInteger._SoapInteger); }


        //Properties
        [DispId(0)]
        public Decimal Value { get { return _SoapInteger.Value; } set { _SoapInteger.Value = value; } }


        //Public Methods
        [DispId(1)]
            public string GetXsdType		()                				{ return _SoapInteger.GetXsdType();               }
        [DispId(2)]
            public override string ToString		()                				{ return _SoapInteger.ToString();                   }
        [DispId(3)]
            public override bool Equals 		(object obj)             				{ return _SoapInteger.Equals(ClrUtils.UnwrapObject(obj));                   }
        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and lets the inner instance's Equals
        /// decide, matching the object overload.
        /// </summary>
        [DispId(4)]
            public bool Equals 			(ClrObject obj)          				{ return _SoapInteger.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(5)]
            public override int GetHashCode		()                				{ return _SoapInteger.GetHashCode();                   }
        [DispId(6)]
            public ISoapXsd AsISoapXsd		()                				{ return ClrUtils.Wrap<ISoapXsd>(_SoapInteger);                   }
		//Auto implemented members
		[DispId(7)]
		public Type GetType             		()                				{return     (Type)    _SoapInteger.GetType();      }
        /// <summary>
        /// Returns the wrapper class's runtime type, while GetType, just above, gives the inner
        /// framework object's type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType      		()                				{return     (Type)    base.GetType();       }
        [DispId(9)]
        public object Unwrap            		()                				{return            _SoapInteger;       }
        /// <summary>
        /// ClrUtils.AsPointer receives the inner instance rather than this wrapper.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer         		()                				{return     ClrUtils.AsPointer(_SoapInteger);}
        [DispId(11)]
        public ClrObject AsClrObject    		()                				{return     ClrUtils.AsClrObject(_SoapInteger);}
    }
}
