/*
 * Wraps a framework ApplicationCrmEnabledAttribute in an IClrObject so COM and ClrObject callers
 * can use it, forwarding each property and method to one private framework instance. Instances
 * come from four constructors or from implicit conversions to and from the framework attribute and
 * ClrObject, which map null to null. Framework results such as TypeId_, AsAttribute and
 * AsIAttribute are re-wrapped before they are returned. Object arguments pass through UnwrapObject
 * before they reach the framework. The DispId values fix the dispatch number that late-bound
 * callers use for each member, so renumbering changes which member an existing caller reaches.
 */
using System;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.CompensatingResourceManager
{
    public class ApplicationCrmEnabledAttribute : IClrObject
    {
        /// <summary>
        /// The one wrapped instance. Only the constructors assign it, and every forwarding member
        /// reads it.
        /// </summary>
        private System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute _ApplicationCrmEnabledAttribute;
        
        /// <summary>
        /// Stores the given framework attribute without copying it. A null argument is stored as
        /// is, and Value, Equals and the other forwarding members then throw NullReferenceException
        /// when they dereference the field.
        /// </summary>
        public ApplicationCrmEnabledAttribute
        (
            System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute applicationCrmEnabledAttribute
        )
        {
            _ApplicationCrmEnabledAttribute = applicationCrmEnabledAttribute;
        }

        /// <summary>
        /// Builds a new framework attribute with its parameterless constructor, which leaves Value
        /// set to true.
        /// </summary>
        public ApplicationCrmEnabledAttribute()
        {
            _ApplicationCrmEnabledAttribute = new System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute();
        }

        public ApplicationCrmEnabledAttribute
        (
            bool val
        )
        {
            _ApplicationCrmEnabledAttribute = new System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute
            (
                val
            );
        }
        
        /// <summary>
        /// Converts a library Attribute to the framework type with ClrUtils.UnWrap, then chains to
        /// the wrapping constructor, so this wrapper forwards to whatever instance UnWrap returns.
        /// </summary>
        public ApplicationCrmEnabledAttribute
        (
            Attribute attribute
        )
            :
            this
            (
                ClrUtils.UnWrap<System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute>(attribute)
            )
        {
        }
        
        /// <summary>
        /// Null stays null. Otherwise each conversion allocates a new wrapper, so converting the
        /// same attribute twice gives two distinct wrapper references around one instance.
        /// </summary>
        public static implicit operator ApplicationCrmEnabledAttribute
        (
            System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute applicationCrmEnabledAttribute
        )
        {
            return applicationCrmEnabledAttribute != null ? new ApplicationCrmEnabledAttribute(applicationCrmEnabledAttribute) : null;
        }
        
        public static implicit operator System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute
        (
            ApplicationCrmEnabledAttribute applicationCrmEnabledAttribute
        )
        {
            return applicationCrmEnabledAttribute != null ? applicationCrmEnabledAttribute._ApplicationCrmEnabledAttribute : null;
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields an
        /// object that is not a framework ApplicationCrmEnabledAttribute.
        /// </summary>
        public static implicit operator ApplicationCrmEnabledAttribute
        (
            ClrObject rObject
        )
        {
            return 
                rObject != null ?
                    new ApplicationCrmEnabledAttribute((System.EnterpriseServices.CompensatingResourceManager.ApplicationCrmEnabledAttribute)ClrUtils.UnwrapObject(rObject)) :
                    null;
        }
        
        public static implicit operator ClrObject
        (
            ApplicationCrmEnabledAttribute applicationCrmEnabledAttribute
        )
        {
            return
                applicationCrmEnabledAttribute != null ?
                    ClrUtils.AsClrObject(applicationCrmEnabledAttribute._ApplicationCrmEnabledAttribute) :
                    null;
        }

        [DispId(0)]
        public bool Value
        {
            get
            {
                return _ApplicationCrmEnabledAttribute.Value;
            }
        }
        
        [DispId(1)]
        public Object TypeId
        {
            get
            {
                return _ApplicationCrmEnabledAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// Returns the same value as TypeId, but passed through ClrUtils.AsClrObject so that
        /// callers receive a ClrObject rather than a raw object.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ApplicationCrmEnabledAttribute.TypeId);
            }
        }

        /// <summary>
        /// Equality is decided by the wrapped framework attribute, compared against whatever
        /// UnwrapObject yields for obj, not against obj itself.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ApplicationCrmEnabledAttribute.Equals(obj.UnwrapObject());
        }
        
        /// <summary>
        /// A separate overload with its own DispId, so callers that hold a ClrObject reach the same
        /// comparison.
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationCrmEnabledAttribute.Equals(obj.UnwrapObject());
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ApplicationCrmEnabledAttribute.GetHashCode();
        }
        
        [DispId(6)]
        public bool Match(object obj)
        {
            return _ApplicationCrmEnabledAttribute.Match(obj.UnwrapObject());
        }
        
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ApplicationCrmEnabledAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ApplicationCrmEnabledAttribute.IsDefaultAttribute();
        }
        
        [DispId(9)]
        public override string ToString()
        {
            return _ApplicationCrmEnabledAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return (Attribute)_ApplicationCrmEnabledAttribute.Wrap<Attribute>();
        }
        
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ApplicationCrmEnabledAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Reports the type of the wrapped framework attribute, converted to Type. GetWrappedType
        /// instead reports the type of this wrapper object through base.GetType.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return (Type)_ApplicationCrmEnabledAttribute.GetType();
        }
        
        [DispId(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(14)]
        public Object Unwrap()
        {
            return _ApplicationCrmEnabledAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _ApplicationCrmEnabledAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _ApplicationCrmEnabledAttribute.AsClrObject();
        }
    }
}
