/*
 * Wraps one System.Management.Instrumentation.ManagementEntityAttribute as an IClrObject. It
 * forwards Name, External, Singleton, TypeId and the Attribute methods to that instance after
 * unwrapping arguments through ClrUtils. Implicit operators convert among this wrapper, the
 * framework attribute and ClrObject, with null passing through as null. Its narrowing constructor
 * and AsAttribute pair it with an Attribute wrapper instead of a management member wrapper,
 * because the framework entity attribute derives directly from Attribute.
 */
using System;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class ManagementEntityAttribute : IClrObject
    {
        private System.Management.Instrumentation.ManagementEntityAttribute _ManagementEntityAttribute;

        public ManagementEntityAttribute(System.Management.Instrumentation.ManagementEntityAttribute managementEntityAttribute)
        {
            _ManagementEntityAttribute = managementEntityAttribute;
        }

        public ManagementEntityAttribute()
        {
            _ManagementEntityAttribute = new System.Management.Instrumentation.ManagementEntityAttribute();
        }

        /// <summary>
        /// Narrows the given Attribute to this type by asking ClrUtils.UnWrap for a framework
        /// entity attribute. The chained constructor stores the result unchecked, so the argument
        /// must hold an entity attribute.
        /// </summary>
        public ManagementEntityAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.ManagementEntityAttribute>(attribute))
        {
        }

        public static implicit operator ManagementEntityAttribute(System.Management.Instrumentation.ManagementEntityAttribute managementEntityAttribute)
        {
            if (managementEntityAttribute != null)
            {
                return new ManagementEntityAttribute(managementEntityAttribute);
            }
            return null;
        }

        /// <summary>
        /// A null wrapper gives null. Otherwise the caller receives the shared inner instance, not
        /// a copy, so setting External or Singleton on it changes what this wrapper reports too.
        /// </summary>
        public static implicit operator System.Management.Instrumentation.ManagementEntityAttribute(ManagementEntityAttribute managementEntityAttribute)
        {
            if (managementEntityAttribute != null)
            {
                return managementEntityAttribute._ManagementEntityAttribute;
            }
            return null;
        }
        public static implicit operator ManagementEntityAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ManagementEntityAttribute((System.Management.Instrumentation.ManagementEntityAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ManagementEntityAttribute managementEntityAttribute)
        {
            if (managementEntityAttribute != null)
            {
                return ClrUtils.AsClrObject(managementEntityAttribute._ManagementEntityAttribute);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs follow declaration order from 0 to 18. Late-bound callers invoke by these
        /// numbers, so a new member needs an unused ID rather than one taken from an existing
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _ManagementEntityAttribute.Name;
            }
            set
            {
                _ManagementEntityAttribute.Name = value;
            }
        }

        /// <summary>
        /// External and Singleton are plain pass-through flags. The wrapper neither validates nor
        /// combines them, so any pair of values reaches the framework attribute as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool External
        {
            get
            {
                return _ManagementEntityAttribute.External;
            }
            set
            {
                _ManagementEntityAttribute.External = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Singleton
        {
            get
            {
                return _ManagementEntityAttribute.Singleton;
            }
            set
            {
                _ManagementEntityAttribute.Singleton = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object TypeId
        {
            get
            {
                return _ManagementEntityAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ManagementEntityAttribute.TypeId);
            }
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument before delegating, and GetHashCode delegates
        /// to the same inner object, so hashing and equality rest on one object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _ManagementEntityAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementEntityAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ManagementEntityAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(object obj)
        {
            return _ManagementEntityAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _ManagementEntityAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _ManagementEntityAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _ManagementEntityAttribute.ToString();
        }
        /// <summary>
        /// Wraps the inner entity attribute in an Attribute wrapper, the reverse of the Attribute
        /// constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ManagementEntityAttribute);
        }
        /// <summary>
        /// Gives the same inner attribute as the VallaRel _Attribute interface wrapper rather than
        /// the Attribute class wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementEntityAttribute);
        }
        /// <summary>
        /// Hides object.GetType with new, so the framework attribute's type is returned only
        /// through a reference of this wrapper type. GetWrappedType gives the wrapper class via
        /// base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            return _ManagementEntityAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _ManagementEntityAttribute;
        }

        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner framework attribute, not
        /// to this wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementEntityAttribute);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementEntityAttribute);
        }
    }
}
