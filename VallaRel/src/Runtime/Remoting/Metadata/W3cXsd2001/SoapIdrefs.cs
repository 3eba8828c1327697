/*
 * Gives COM callers a SoapIdrefs wrapper around one framework SoapIdrefs instance held in a
 * private field. Constructors either create that instance or adopt one already built, and the
 * Value property, GetXsdType, ToString, Equals and GetHashCode read from it or write to it.
 * Implicit operators convert to and from the framework type and ClrObject, each mapping null to
 * null.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    [Guid("B7900BDA-3F2C-4576-89D9-C73539C5F45C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapIdrefs : IClrObject
    {
        //Internal entity
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs _SoapIdrefs = null;

        //Wrapper constructors
        public SoapIdrefs(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs soapIdrefs) { _SoapIdrefs = soapIdrefs; }

        //Constructors
        public SoapIdrefs() 
		{ 
			_SoapIdrefs = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs();
		}

        /// <summary>
        /// The string is handed to the framework constructor unchecked here, so any validation or
        /// exception comes from the framework type.
        /// </summary>
        public SoapIdrefs(string value) 
		{ 
			_SoapIdrefs = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs(value);
		}

        //Operators
        public static implicit operator SoapIdrefs(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs soapIdrefs) { return soapIdrefs == null ? null : new SoapIdrefs(soapIdrefs); }

        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs(SoapIdrefs soapIdrefs) { return soapIdrefs == null ? null : soapIdrefs._SoapIdrefs; }


        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
        /// holds some other type.
        /// </summary>
        public static implicit operator SoapIdrefs(ClrObject rObject) { return rObject == null ? null : new SoapIdrefs((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapIdrefs)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SoapIdrefs soapIdrefs) { return soapIdrefs == null ? null : ClrUtils.AsClrObject(soapIdrefs._SoapIdrefs); }


        //Properties
        [DispId(0)]
        public string Value { get { return _SoapIdrefs.Value; } set { _SoapIdrefs.Value = value; } }


        //Public Methods
        [DispId(1)]
            public string GetXsdType		()                				{ return _SoapIdrefs.GetXsdType();               }
        /// <summary>
        /// ToString forwards to the inner instance, so the text is the framework type's, not the
        /// wrapper's type name.
        /// </summary>
        [DispId(2)]
            public override string ToString		()                				{ return _SoapIdrefs.ToString();                   }
        [DispId(3)]
            public override bool Equals 		(object obj)             				{ return _SoapIdrefs.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(4)]
            public bool Equals 			(ClrObject obj)          				{ return _SoapIdrefs.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(5)]
            public override int GetHashCode		()                				{ return _SoapIdrefs.GetHashCode();                   }
        /// <summary>
        /// ClrUtils.Wrap receives the inner instance, giving it under ISoapXsd, the framework
        /// interface that declares GetXsdType.
        /// </summary>
        [DispId(6)]
            public ISoapXsd AsISoapXsd		()                				{ return ClrUtils.Wrap<ISoapXsd>(_SoapIdrefs);                   }
		//Auto implemented members
		[DispId(7)]
		public Type GetType             		()                				{return     (Type)    _SoapIdrefs.GetType();      }
        [DispId(8)]
        public Type GetWrappedType      		()                				{return     (Type)    base.GetType();       }
        /// <summary>
        /// Returns the framework object itself, the same reference the implicit conversion to the
        /// framework type gives.
        /// </summary>
        [DispId(9)]
        public object Unwrap            		()                				{return            _SoapIdrefs;       }
        [DispId(10)]
        public IntPtr AsPointer         		()                				{return     ClrUtils.AsPointer(_SoapIdrefs);}
        [DispId(11)]
        public ClrObject AsClrObject    		()                				{return     ClrUtils.AsClrObject(_SoapIdrefs);}
    }
}
