/*
 * Wraps one framework SoapIdref for COM clients and passes most member calls through to it. The
 * wrapped instance is set once by whichever constructor runs and is never swapped afterwards, so
 * the implicit conversion back to the framework type always yields that same object. A ClrObject
 * converts through ClrUtils.UnwrapObject plus a cast, and null converts to null in every
 * direction.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    [Guid("7CA01325-018F-4CEF-9A8D-DD87EAE82454")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapIdref : IClrObject
    {
        //Internal entity
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref _SoapIdref = null;

        //Wrapper constructors
        public SoapIdref(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref soapIdref) { _SoapIdref = soapIdref; }

        //Constructors
        public SoapIdref() 
		{ 
			// Each parameterless construction creates a separate framework instance, so two such
			// wrappers never share state.
			_SoapIdref = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref();
		}

        public SoapIdref(string value) 
		{ 
			_SoapIdref = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref(value);
		}

        //Operators
        public static implicit operator SoapIdref(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref soapIdref) { return soapIdref == null ? null : new SoapIdref(soapIdref); }

        /// <summary>
        /// Gives the caller the inner reference, so setting Value on the result also changes what
        /// this wrapper reports.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref(SoapIdref soapIdref) { return soapIdref == null ? null : soapIdref._SoapIdref; }


        public static implicit operator SoapIdref(ClrObject rObject) { return rObject == null ? null : new SoapIdref((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdref)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SoapIdref soapIdref) { return soapIdref == null ? null : ClrUtils.AsClrObject(soapIdref._SoapIdref); }


        //Properties
        [DispId(0)]
        public string Value { get { return _SoapIdref.Value; } set { _SoapIdref.Value = value; } }


        //Public Methods
        [DispId(1)]
            public string GetXsdType		()                				{ return _SoapIdref.GetXsdType();               }
        [DispId(2)]
            public override string ToString		()                				{ return _SoapIdref.ToString();                   }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner Equals runs, so the
        /// comparison is made by the framework type's rules.
        /// </summary>
        [DispId(3)]
            public override bool Equals 		(object obj)             				{ return _SoapIdref.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(4)]
            public bool Equals 			(ClrObject obj)          				{ return _SoapIdref.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(5)]
            public override int GetHashCode		()                				{ return _SoapIdref.GetHashCode();                   }
        [DispId(6)]
            public ISoapXsd AsISoapXsd		()                				{ return ClrUtils.Wrap<ISoapXsd>(_SoapIdref);                   }
		//Auto implemented members
		[DispId(7)]
		public Type GetType             		()                				{return     (Type)    _SoapIdref.GetType();      }
        /// <summary>
        /// Reports the wrapper class's own runtime type; GetType above instead returns the inner
        /// framework object's type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType      		()                				{return     (Type)    base.GetType();       }
        [DispId(9)]
        public object Unwrap            		()                				{return            _SoapIdref;       }
        [DispId(10)]
        public IntPtr AsPointer         		()                				{return     ClrUtils.AsPointer(_SoapIdref);}
        /// <summary>
        /// Same result as the ClrObject conversion operator for a non-null wrapper: both give
        /// ClrUtils.AsClrObject the inner instance.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject    		()                				{return     ClrUtils.AsClrObject(_SoapIdref);}
    }
}
