/*
 * Wraps one System.Management.Instrumentation.ManagementCreateAttribute as an IClrObject and
 * forwards Name, TypeId and the Attribute methods to that instance. Implicit operators move
 * between this wrapper, the framework attribute and ClrObject, and turn null into null. Unlike the
 * commit and configuration wrappers, its narrowing constructor and As method pair it with
 * ManagementNewInstanceAttribute rather than ManagementMemberAttribute, which matches the
 * framework class it derives from.
 */
using System;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class ManagementCreateAttribute : IClrObject
    {
        /// <summary>
        /// Holds the only state. Whatever instance it refers to is shared with anyone who got it
        /// through Unwrap or the implicit conversion to the framework type.
        /// </summary>
        private System.Management.Instrumentation.ManagementCreateAttribute _ManagementCreateAttribute;

        public ManagementCreateAttribute(System.Management.Instrumentation.ManagementCreateAttribute managementCreateAttribute)
        {
            _ManagementCreateAttribute = managementCreateAttribute;
        }

        public ManagementCreateAttribute()
        {
            _ManagementCreateAttribute = new System.Management.Instrumentation.ManagementCreateAttribute();
        }

        /// <summary>
        /// Takes a ManagementNewInstanceAttribute wrapper and pulls out its framework object as a
        /// create attribute through ClrUtils.UnWrap, so the wrapper passed in has to hold a create
        /// attribute underneath.
        /// </summary>
        public ManagementCreateAttribute(ManagementNewInstanceAttribute managementnewinstanceattribute)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.ManagementCreateAttribute>(managementnewinstanceattribute))
        {
        }

        /// <summary>
        /// Null yields null; otherwise a new wrapper is built each time. Two wrappers converted
        /// from one attribute are therefore different references over the same inner object.
        /// </summary>
        public static implicit operator ManagementCreateAttribute(System.Management.Instrumentation.ManagementCreateAttribute managementCreateAttribute)
        {
            if (managementCreateAttribute != null)
            {
                return new ManagementCreateAttribute(managementCreateAttribute);
            }
            return null;
        }

        public static implicit operator System.Management.Instrumentation.ManagementCreateAttribute(ManagementCreateAttribute managementCreateAttribute)
        {
            if (managementCreateAttribute != null)
            {
                return managementCreateAttribute._ManagementCreateAttribute;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts it to the framework create attribute; the cast throws
        /// InvalidCastException for any other type of object inside.
        /// </summary>
        public static implicit operator ManagementCreateAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ManagementCreateAttribute((System.Management.Instrumentation.ManagementCreateAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ManagementCreateAttribute managementCreateAttribute)
        {
            if (managementCreateAttribute != null)
            {
                return ClrUtils.AsClrObject(managementCreateAttribute._ManagementCreateAttribute);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs follow declaration order from 0 here up to 16 for AsClrObject. Late-bound
        /// callers use these numbers to pick a member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _ManagementCreateAttribute.Name;
            }
            set
            {
                _ManagementCreateAttribute.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _ManagementCreateAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ManagementCreateAttribute.TypeId);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ManagementCreateAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementCreateAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ManagementCreateAttribute.GetHashCode();
        }
        /// <summary>
        /// Unwraps the argument and lets the framework attribute's own Match decide. The ClrObject
        /// overload behaves the same and is picked when the argument is statically a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return _ManagementCreateAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ManagementCreateAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ManagementCreateAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ManagementCreateAttribute.ToString();
        }
        /// <summary>
        /// Presents the inner attribute as its framework base class through a
        /// ManagementNewInstanceAttribute wrapper; the constructor taking that wrapper converts
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ManagementNewInstanceAttribute AsManagementNewInstanceAttribute()
        {
            return ClrUtils.Wrap<ManagementNewInstanceAttribute>(_ManagementCreateAttribute);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementCreateAttribute);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return _ManagementCreateAttribute.GetType();
        }
        /// <summary>
        /// base.GetType() skips the hiding GetType above and returns this wrapper's runtime type
        /// rather than the framework attribute's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _ManagementCreateAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementCreateAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementCreateAttribute);
        }
    }
}
