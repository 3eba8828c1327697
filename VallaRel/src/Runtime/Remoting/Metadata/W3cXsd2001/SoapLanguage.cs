/*
 * Wraps one framework SoapLanguage so COM callers can read and change it, keeping it in a private
 * field that only the constructors set. Value, GetXsdType, ToString, Equals and GetHashCode all
 * forward to that instance, so the wrapper adds no state of its own. Implicit operators move
 * between the wrapper, the framework type and ClrObject and return null for null input.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// ClassInterfaceType.None leaves COM without a generated class interface; callers go through
    /// implemented interfaces such as IClrObject, and the Guid fixes the class identifier they
    /// create it by.
    /// </summary>
    [Guid("1A80BDD3-6E5E-41CB-84D5-165C614BF192")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapLanguage : IClrObject
    {
        //Internal entity
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage _SoapLanguage = null;

        //Wrapper constructors
        public SoapLanguage(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage soapLanguage) { _SoapLanguage = soapLanguage; }

        //Constructors
        public SoapLanguage() 
		{ 
			_SoapLanguage = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage();
		}

        /// <summary>
        /// The string is passed unchanged to the framework constructor; this class does no checking
        /// of its own.
        /// </summary>
        public SoapLanguage(string value) 
		{ 
			_SoapLanguage = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage(value);
		}

        //Operators
        public static implicit operator SoapLanguage(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage soapLanguage) { return soapLanguage == null ? null : new SoapLanguage(soapLanguage); }

        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage(SoapLanguage soapLanguage) { return soapLanguage == null ? null : soapLanguage._SoapLanguage; }


        /// <summary>
        /// A ClrObject holding something other than a framework SoapLanguage makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SoapLanguage(ClrObject rObject) { return rObject == null ? null : new SoapLanguage((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapLanguage)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SoapLanguage soapLanguage) { return soapLanguage == null ? null : ClrUtils.AsClrObject(soapLanguage._SoapLanguage); }


        //Properties
        [DispId(0)]
        public string Value { get { return _SoapLanguage.Value; } set { _SoapLanguage.Value = value; } }


        //Public Methods
        [DispId(1)]
            public string GetXsdType		()                				{ return _SoapLanguage.GetXsdType();               }
        [DispId(2)]
            public override string ToString		()                				{ return _SoapLanguage.ToString();                   }
        /// <summary>
        /// The argument is unwrapped with ClrUtils.UnwrapObject first, then compared by the inner
        /// instance, so this wrapper's identity plays no part.
        /// </summary>
        [DispId(3)]
            public override bool Equals 		(object obj)             				{ return _SoapLanguage.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(4)]
            public bool Equals 			(ClrObject obj)          				{ return _SoapLanguage.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(5)]
            public override int GetHashCode		()                				{ return _SoapLanguage.GetHashCode();                   }
        [DispId(6)]
            public ISoapXsd AsISoapXsd		()                				{ return ClrUtils.Wrap<ISoapXsd>(_SoapLanguage);                   }
		//Auto implemented members
		[DispId(7)]
		public Type GetType             		()                				{return     (Type)    _SoapLanguage.GetType();      }
        [DispId(8)]
        public Type GetWrappedType      		()                				{return     (Type)    base.GetType();       }
        [DispId(9)]
        public object Unwrap            		()                				{return            _SoapLanguage;       }
        /// <summary>
        /// Passes the inner instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer         		()                				{return     ClrUtils.AsPointer(_SoapLanguage);}
        /// <summary>
        /// Gives the same result as the ClrObject conversion operator for a non-null wrapper.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject    		()                				{return     ClrUtils.AsClrObject(_SoapLanguage);}
    }
}
