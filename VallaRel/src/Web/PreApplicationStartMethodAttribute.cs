/*
 * Wraps a System.Web.PreApplicationStartMethodAttribute in one field and forwards its members to
 * it. An instance is built around an existing attribute, from a type and a method name, or from an
 * Attribute wrapper opened with ClrUtils.UnWrap. The implicit conversions map null to null and
 * otherwise move between the wrapper, the raw attribute and ClrObject. Equals and Match unwrap
 * their argument first, so a wrapper and a raw attribute can be compared alike.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Web
{
	/// <summary>
	/// IClrwrapped version of System.Web.PreApplicationStartMethodAttribute
	/// </summary>
	public class PreApplicationStartMethodAttribute : IClrObject
	{


        /// <summary>
        /// Set only in the constructors; every member reads through it, and Unwrap and the implicit
        /// conversion hand out this same instance.
        /// </summary>
        private System.Web.PreApplicationStartMethodAttribute _PreApplicationStartMethodAttribute;

        public PreApplicationStartMethodAttribute(System.Web.PreApplicationStartMethodAttribute preApplicationStartMethodAttribute)
        {
            _PreApplicationStartMethodAttribute = preApplicationStartMethodAttribute;
        }
        public PreApplicationStartMethodAttribute(Type type, System.String methodName)
        {
            _PreApplicationStartMethodAttribute = new System.Web.PreApplicationStartMethodAttribute((System.Type)type, methodName);
        }
        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap returns for the given
        /// Attribute as a System.Web.PreApplicationStartMethodAttribute.
        /// </summary>
        public PreApplicationStartMethodAttribute(Attribute attribute):this(ClrUtils.UnWrap<System.Web.PreApplicationStartMethodAttribute>(attribute))
        {
        }

        public static implicit operator PreApplicationStartMethodAttribute(System.Web.PreApplicationStartMethodAttribute preApplicationStartMethodAttribute)
        {
            if (preApplicationStartMethodAttribute == null) return null;
            return new PreApplicationStartMethodAttribute(preApplicationStartMethodAttribute);
        }
        public static implicit operator System.Web.PreApplicationStartMethodAttribute(PreApplicationStartMethodAttribute preApplicationStartMethodAttribute)
        {
            if (preApplicationStartMethodAttribute == null) return null;
            return preApplicationStartMethodAttribute._PreApplicationStartMethodAttribute;
        }
        public static implicit operator PreApplicationStartMethodAttribute(ClrObject rObject)
        {
            if (rObject == (ClrObject)null) return null;
            // The cast throws InvalidCastException when the ClrObject does not unwrap to a
            // System.Web.PreApplicationStartMethodAttribute.
            return new PreApplicationStartMethodAttribute((System.Web.PreApplicationStartMethodAttribute)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(PreApplicationStartMethodAttribute preApplicationStartMethodAttribute)
        {
            if (preApplicationStartMethodAttribute == null) return null;
            // Passes the inner attribute, not the wrapper, to AsClrObject.
            return preApplicationStartMethodAttribute._PreApplicationStartMethodAttribute.AsClrObject();
        }


        // METHOD	: System.Type Type get_Type()
        [DispId(000)]
        public Type Type
        {
            get
            { 
                return _PreApplicationStartMethodAttribute.Type;
            }

        }

        // METHOD	: System.String MethodName get_MethodName()
        [DispId(001)]
        public string MethodName
        {
            get
            { 
                return _PreApplicationStartMethodAttribute.MethodName;
            }

        }

        // METHOD	: System.Object TypeId get_TypeId()
        [DispId(002)]
        public object TypeId
        {
            get
            { 
                return _PreApplicationStartMethodAttribute.TypeId;
            }

        }
        [DispId(003)]
        public ClrObject TypeId_
        {
            get
            { 
                // Same value as TypeId, converted with AsClrObject for callers that need a
                // ClrObject.
                return _PreApplicationStartMethodAttribute.TypeId.AsClrObject();
            }

        }

        [DispId(004)]
        public override bool Equals(System.Object obj)
        {
            // Unwrapping first lets either a wrapper or a raw attribute be passed; the comparison
            // itself is Equals on the inner attribute.
            return _PreApplicationStartMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }	

        [DispId(005)]
        public bool Equals(ClrObject obj)
        {
            return _PreApplicationStartMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }	

        [DispId(006)]
        public override int GetHashCode()
        {
            // Forwards to the inner attribute, so wrappers that Equals judges equal produce equal
            // hash codes.
            return _PreApplicationStartMethodAttribute.GetHashCode();
        }	

        [DispId(007)]
        public bool Match(System.Object obj)
        {
            // Unwraps the argument the same way Equals does before calling the inner attribute's
            // Match.
            return _PreApplicationStartMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
        }	

        [DispId(008)]
        public bool Match(ClrObject obj)
        {
            return _PreApplicationStartMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
        }	

        [DispId(009)]
        public bool IsDefaultAttribute()
        {
            return _PreApplicationStartMethodAttribute.IsDefaultAttribute();
        }	

        [DispId(010)]
        public override string ToString()
        {
            return _PreApplicationStartMethodAttribute.ToString();
        }	

        [DispId(011)]
        public Attribute AsAttribute()
        {
            // Wraps the same inner attribute as the base Attribute wrapper through ClrUtils.Wrap.
            return ClrUtils.Wrap<Attribute>(_PreApplicationStartMethodAttribute);
        }

        [DispId(012)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ((System.Runtime.InteropServices._Attribute)_PreApplicationStartMethodAttribute).Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        [DispId(013)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner attribute's type, while GetWrappedType
            // reports the wrapper's own class.
            return _PreApplicationStartMethodAttribute.GetType();
        }	

        [DispId(014)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(015)]
        public object Unwrap()
        {
            return _PreApplicationStartMethodAttribute;
        }

        [DispId(016)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PreApplicationStartMethodAttribute);
        }

        [DispId(017)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PreApplicationStartMethodAttribute);
        }
   }
}
