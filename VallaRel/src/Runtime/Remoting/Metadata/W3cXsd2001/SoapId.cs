/*
 * Wraps one framework SoapId so COM callers can use it, keeping it in a private field that only
 * the constructors assign. Properties and most methods forward to that instance, and the Value
 * setter changes it in place rather than replacing it. Conversions to and from the framework type
 * and ClrObject are implicit and turn null into null.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// With ClassInterfaceType.None COM gets no generated class interface, so callers reach these
    /// members through the interfaces the class implements, such as IClrObject.
    /// </summary>
    [Guid("7D5C54D1-D521-4965-92F6-7D6948707ADA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapId : IClrObject
    {
        //Internal entity
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId _SoapId = null;

        //Wrapper constructors
        public SoapId(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId soapId) { _SoapId = soapId; }

        //Constructors
        public SoapId() 
		{ 
			_SoapId = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId();
		}

        public SoapId(string value) 
		{ 
			// The string goes straight to the framework constructor; this class does not check it.
			_SoapId = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId(value);
		}

        //Operators
        public static implicit operator SoapId(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId soapId) { return soapId == null ? null : new SoapId(soapId); }

        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId(SoapId soapId) { return soapId == null ? null : soapId._SoapId; }


        /// <summary>
        /// A null ClrObject gives a null wrapper without calling ClrUtils; any other value gets a
        /// new wrapper on each conversion, so two conversions give distinct wrapper objects.
        /// </summary>
        public static implicit operator SoapId(ClrObject rObject) { return rObject == null ? null : new SoapId((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapId)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SoapId soapId) { return soapId == null ? null : ClrUtils.AsClrObject(soapId._SoapId); }


        //Properties
        [DispId(0)]
        public string Value { get { return _SoapId.Value; } set { _SoapId.Value = value; } }


        //Public Methods
        [DispId(1)]
            public string GetXsdType		()                				{ return _SoapId.GetXsdType();               }
        [DispId(2)]
            public override string ToString		()                				{ return _SoapId.ToString();                   }
        [DispId(3)]
            public override bool Equals 		(object obj)             				{ return _SoapId.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(4)]
            public bool Equals 			(ClrObject obj)          				{ return _SoapId.Equals(ClrUtils.UnwrapObject(obj));                   }
        /// <summary>
        /// Hashing forwards to the inner instance, as Equals does, so both follow the framework
        /// object's rules.
        /// </summary>
        [DispId(5)]
            public override int GetHashCode		()                				{ return _SoapId.GetHashCode();                   }
        [DispId(6)]
            public ISoapXsd AsISoapXsd		()                				{ return ClrUtils.Wrap<ISoapXsd>(_SoapId);                   }
		//Auto implemented members
		[DispId(7)]
		public Type GetType             		()                				{return     (Type)    _SoapId.GetType();      }
        [DispId(8)]
        public Type GetWrappedType      		()                				{return     (Type)    base.GetType();       }
        [DispId(9)]
        public object Unwrap            		()                				{return            _SoapId;       }
        /// <summary>
        /// Hands the inner instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer         		()                				{return     ClrUtils.AsPointer(_SoapId);}
        [DispId(11)]
        public ClrObject AsClrObject    		()                				{return     ClrUtils.AsClrObject(_SoapId);}
    }
}
