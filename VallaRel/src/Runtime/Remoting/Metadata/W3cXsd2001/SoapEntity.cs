/*
 * Wraps one framework SoapEntity for COM callers and forwards most members to it. A constructor
 * fills the private field once, with a new framework instance or one passed in, and every later
 * call works on that same instance, so Value changes made here are seen by anyone else holding it.
 * Implicit operators move between the wrapper, the framework type and ClrObject, turning null into
 * null. The DispId attributes fix the dispatch numbers that COM clients call by.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    [Guid("8991F9D6-519E-47E3-87C3-74AF92D58C37")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapEntity : IClrObject
    {
        //Internal entity
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity _SoapEntity = null;

        //Wrapper constructors
        public SoapEntity(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity soapEntity) { _SoapEntity = soapEntity; }

        //Constructors
        public SoapEntity() 
		{ 
			// Gives this wrapper its own new framework instance, so Value starts at the framework
			// type's default.
			_SoapEntity = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity();
		}

        public SoapEntity(string value) 
		{ 
			_SoapEntity = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity(value);
		}

        //Operators
        public static implicit operator SoapEntity(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity soapEntity) { return soapEntity == null ? null : new SoapEntity(soapEntity); }

        /// <summary>
        /// Returns the inner instance itself, not a copy, so changes made through the result show
        /// up in this wrapper.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity(SoapEntity soapEntity) { return soapEntity == null ? null : soapEntity._SoapEntity; }


        /// <summary>
        /// The unwrapped object is cast to the framework type, so a ClrObject holding anything else
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator SoapEntity(ClrObject rObject) { return rObject == null ? null : new SoapEntity((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntity)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SoapEntity soapEntity) { return soapEntity == null ? null : ClrUtils.AsClrObject(soapEntity._SoapEntity); }


        //Properties
        [DispId(0)]
        public string Value { get { return _SoapEntity.Value; } set { _SoapEntity.Value = value; } }


        //Public Methods
        [DispId(1)]
            public string GetXsdType		()                				{ return _SoapEntity.GetXsdType();               }
        [DispId(2)]
            public override string ToString		()                				{ return _SoapEntity.ToString();                   }
        [DispId(3)]
            public override bool Equals 		(object obj)             				{ return _SoapEntity.Equals(ClrUtils.UnwrapObject(obj));                   }
        /// <summary>
        /// Like the object overload, this passes the argument through ClrUtils.UnwrapObject and
        /// compares the result with the inner instance, not with this wrapper.
        /// </summary>
        [DispId(4)]
            public bool Equals 			(ClrObject obj)          				{ return _SoapEntity.Equals(ClrUtils.UnwrapObject(obj));                   }
        [DispId(5)]
            public override int GetHashCode		()                				{ return _SoapEntity.GetHashCode();                   }
        [DispId(6)]
            public ISoapXsd AsISoapXsd		()                				{ return ClrUtils.Wrap<ISoapXsd>(_SoapEntity);                   }
		//Auto implemented members
		[DispId(7)]
		public Type GetType             		()                				{return     (Type)    _SoapEntity.GetType();      }
        [DispId(8)]
        public Type GetWrappedType      		()                				{return     (Type)    base.GetType();       }
        [DispId(9)]
        public object Unwrap            		()                				{return            _SoapEntity;       }
        [DispId(10)]
        public IntPtr AsPointer         		()                				{return     ClrUtils.AsPointer(_SoapEntity);}
        [DispId(11)]
        public ClrObject AsClrObject    		()                				{return     ClrUtils.AsClrObject(_SoapEntity);}
    }
}
