/*
 * Wraps one System.Management.Instrumentation.ManagementMemberAttribute as an IClrObject,
 * forwarding Name, TypeId and the Attribute methods to it and unwrapping arguments through
 * ClrUtils. There is no parameterless constructor, so a wrapper only starts from an object the
 * caller supplies: handed in directly, converted from ClrObject or narrowed from an Attribute
 * wrapper. The commit, configuration and new-instance wrappers return this type from their As
 * methods and accept it in their narrowing constructors.
 */
using System;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class ManagementMemberAttribute : IClrObject
    {
        /// <summary>
        /// Typed as the framework base class, so the object held can be any derived attribute, and
        /// GetType reports that runtime type.
        /// </summary>
        private System.Management.Instrumentation.ManagementMemberAttribute _ManagementMemberAttribute;

        public ManagementMemberAttribute(System.Management.Instrumentation.ManagementMemberAttribute managementMemberAttribute)
        {
            _ManagementMemberAttribute = managementMemberAttribute;
        }

        /// <summary>
        /// Extracts the framework member attribute from the given Attribute through ClrUtils.UnWrap
        /// and stores it via the chained constructor without a null check.
        /// </summary>
        public ManagementMemberAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.ManagementMemberAttribute>(attribute))
        {
        }

        public static implicit operator ManagementMemberAttribute(System.Management.Instrumentation.ManagementMemberAttribute managementMemberAttribute)
        {
            if (managementMemberAttribute != null)
            {
                return new ManagementMemberAttribute(managementMemberAttribute);
            }
            return null;
        }

        public static implicit operator System.Management.Instrumentation.ManagementMemberAttribute(ManagementMemberAttribute managementMemberAttribute)
        {
            if (managementMemberAttribute != null)
            {
                return managementMemberAttribute._ManagementMemberAttribute;
            }
            return null;
        }
        /// <summary>
        /// Casts the unwrapped object to the framework member attribute. A ClrObject holding a
        /// commit, configuration or other derived attribute converts, while an unrelated type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ManagementMemberAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ManagementMemberAttribute((System.Management.Instrumentation.ManagementMemberAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ManagementMemberAttribute managementMemberAttribute)
        {
            if (managementMemberAttribute != null)
            {
                return ClrUtils.AsClrObject(managementMemberAttribute._ManagementMemberAttribute);
            }
            return null;
        }

        /// <summary>
        /// Name sits at dispatch ID 0 here, as in the commit, create, entity and new-instance
        /// wrappers. The configuration wrapper puts Mode and Schema first, so a late-bound caller
        /// needs the ID table of the exact wrapper it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _ManagementMemberAttribute.Name;
            }
            set
            {
                _ManagementMemberAttribute.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _ManagementMemberAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ManagementMemberAttribute.TypeId);
            }
        }
        /// <summary>
        /// Equality unwraps the argument and delegates to the held object. Because that object's
        /// runtime type may be a derived attribute, the result follows the derived type's rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ManagementMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ManagementMemberAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return _ManagementMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ManagementMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ManagementMemberAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ManagementMemberAttribute.ToString();
        }
        /// <summary>
        /// Wraps the held object as an Attribute, one step further up than the derived wrappers'
        /// AsManagementMemberAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ManagementMemberAttribute);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementMemberAttribute);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return _ManagementMemberAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference unchanged. When a derived attribute is inside, callers can
        /// cast the result to that derived framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _ManagementMemberAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementMemberAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementMemberAttribute);
        }
    }
}
