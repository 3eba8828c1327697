/*
 * Wraps a System remoting SoapAttribute, exposing its three settable options and its attribute
 * behaviour, with arguments unwrapped before they reach it. The wrapper can be built around an
 * existing attribute, around a newly created one, or from a VallaRel.Attribute that
 * ClrUtils.UnWrap reduces to a System SoapAttribute. Implicit operators move it between the
 * wrapper, the raw System type and ClrObject, and each of them maps null to null.
 * InternalRemotingServicesHelper relies on the raw-to-wrapper operator for GetCachedSoapAttribute.
 * The As* methods hand the same inner attribute to ClrUtils.Wrap as the Attribute and _Attribute
 * wrappers.
 */
using System;

namespace VallaRel.Runtime.Remoting.Metadata
{
    
    
    public class SoapAttribute : IClrObject
    {
        /// <summary>
        /// This is the inner attribute that every member forwards to. The setters below change it
        /// in place, so the changes are seen wherever this same instance is held.
        /// </summary>
        private System.Runtime.Remoting.Metadata.SoapAttribute _SoapAttribute;
        
        public SoapAttribute(System.Runtime.Remoting.Metadata.SoapAttribute soapAttribute)
        {
            _SoapAttribute = soapAttribute;
        }
        
        /// <summary>
        /// Unlike the other constructors, this one creates a new System attribute, so the wrapper
        /// holds an inner object that no other code has yet.
        /// </summary>
        public SoapAttribute()
        {
            _SoapAttribute = new System.Runtime.Remoting.Metadata.SoapAttribute();
        }
        
        /// <summary>
        /// Chains to the first constructor with the result of ClrUtils.UnWrap, so no separate null
        /// or type check is made here.
        /// </summary>
        public SoapAttribute(VallaRel.Attribute attribute) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Metadata.SoapAttribute>(attribute))
        {
        }

        public static implicit operator SoapAttribute(System.Runtime.Remoting.Metadata.SoapAttribute soapAttribute)
        {
           if(soapAttribute != null)
              return new SoapAttribute(soapAttribute);
           return null;
        }

        /// <summary>
        /// Returns the inner attribute itself, so the conversion shares the object rather than
        /// copying it.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.SoapAttribute(SoapAttribute soapAttribute)
        {
           if(soapAttribute != null)
              return soapAttribute._SoapAttribute;
           return null;
        }

        /// <summary>
        /// The cast to System SoapAttribute throws InvalidCastException when the ClrObject holds a
        /// non-null object of another type.
        /// </summary>
        public static implicit operator SoapAttribute(ClrObject rObject)
        {
           if(rObject != null)
              return new SoapAttribute((System.Runtime.Remoting.Metadata.SoapAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
           return null;
        }

        public static implicit operator ClrObject(SoapAttribute soapAttribute)
        {
           if(soapAttribute != null)
              return VallaRel.Common.ClrUtils.AsClrObject(soapAttribute._SoapAttribute);
           return null;
        }
        
        /// <summary>
        /// XmlNamespace, UseAttribute and Embedded each read and write the inner attribute
        /// directly, with no checks of their own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string XmlNamespace
        {
          get
          {
            return _SoapAttribute.XmlNamespace;
          }
          set
          {
              _SoapAttribute.XmlNamespace = value;
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool UseAttribute
        {
          get
          {
            return _SoapAttribute.UseAttribute;
          }
          set
          {
              _SoapAttribute.UseAttribute = value;
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool Embedded
        {
          get
          {
            return _SoapAttribute.Embedded;
          }
          set
          {
              _SoapAttribute.Embedded = value;
          }
        }
        
        /// <summary>
        /// TypeId and TypeId_ return the same inner value; the second one returns it as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object TypeId
        {
          get
          {
            return _SoapAttribute.TypeId;
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject TypeId_
        {
          get
          {
            return VallaRel.Common.ClrUtils.AsClrObject(_SoapAttribute.TypeId);
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj)
        {
            return _SoapAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj)
        {
            return _SoapAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode()
        {
            return _SoapAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Both Match overloads unwrap their argument first, so the inner Match runs on what
        /// UnwrapObject yields rather than on a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Match(object obj)
        {
            return _SoapAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Match(ClrObject obj)
        {
            return _SoapAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool IsDefaultAttribute()
        {
            return _SoapAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override string ToString()
        {
            return _SoapAttribute.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Attribute AsAttribute()
        {
           return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(_SoapAttribute);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
           return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SoapAttribute);
        }
        
        /// <summary>
        /// Hides object.GetType with new and reports the inner attribute's runtime type, whereas
        /// GetWrappedType reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public new Type GetType()
        {
            return (Type)(_SoapAttribute.GetType());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Unwrap()
        {
            return _SoapAttribute;
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public IntPtr AsPointer()
        {
           return VallaRel.Common.ClrUtils.AsPointer(_SoapAttribute);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ClrObject AsClrObject()
        {
           return VallaRel.Common.ClrUtils.AsClrObject(_SoapAttribute);
        }


    }
    
    
}
