/*
 * Wraps one System.Management.Instrumentation.ManagementConfigurationAttribute behind IClrObject.
 * It forwards Mode, Schema, Name, TypeId and the Attribute methods to that instance, unwrapping
 * arguments through ClrUtils before each call. Implicit operators convert among this wrapper, the
 * framework attribute and ClrObject, with null always mapping to null. The parameterless
 * constructor creates its own framework attribute, while the other constructors adopt an existing
 * one, including one taken out of a ManagementMemberAttribute wrapper; AsManagementMemberAttribute
 * goes the opposite way.
 */
using System;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class ManagementConfigurationAttribute : IClrObject
    {
        /// <summary>
        /// The one framework instance every member reads and writes. The wrapper keeps no copy of
        /// Mode, Schema or Name, so a change made on the framework object directly is seen here at
        /// once.
        /// </summary>
        private System.Management.Instrumentation.ManagementConfigurationAttribute _ManagementConfigurationAttribute;

        public ManagementConfigurationAttribute(System.Management.Instrumentation.ManagementConfigurationAttribute managementConfigurationAttribute)
        {
            _ManagementConfigurationAttribute = managementConfigurationAttribute;
        }

        public ManagementConfigurationAttribute()
        {
            // Gives the wrapper a new framework attribute of its own, with whatever defaults that
            // type's parameterless constructor sets.
            _ManagementConfigurationAttribute = new System.Management.Instrumentation.ManagementConfigurationAttribute();
        }

        /// <summary>
        /// Works only when the ManagementMemberAttribute wrapper holds a configuration attribute
        /// underneath, because ClrUtils.UnWrap is asked for that exact framework type before the
        /// chained constructor stores it.
        /// </summary>
        public ManagementConfigurationAttribute(ManagementMemberAttribute managementmemberattribute)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.ManagementConfigurationAttribute>(managementmemberattribute))
        {
        }

        public static implicit operator ManagementConfigurationAttribute(System.Management.Instrumentation.ManagementConfigurationAttribute managementConfigurationAttribute)
        {
            if (managementConfigurationAttribute != null)
            {
                return new ManagementConfigurationAttribute(managementConfigurationAttribute);
            }
            return null;
        }

        public static implicit operator System.Management.Instrumentation.ManagementConfigurationAttribute(ManagementConfigurationAttribute managementConfigurationAttribute)
        {
            if (managementConfigurationAttribute != null)
            {
                return managementConfigurationAttribute._ManagementConfigurationAttribute;
            }
            return null;
        }
        /// <summary>
        /// A non-null ClrObject is unwrapped and cast. The cast throws InvalidCastException if the
        /// object inside is some other type, and no wrapper is created in that case.
        /// </summary>
        public static implicit operator ManagementConfigurationAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ManagementConfigurationAttribute((System.Management.Instrumentation.ManagementConfigurationAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ManagementConfigurationAttribute managementConfigurationAttribute)
        {
            if (managementConfigurationAttribute != null)
            {
                return ClrUtils.AsClrObject(managementConfigurationAttribute._ManagementConfigurationAttribute);
            }
            return null;
        }

        /// <summary>
        /// Passes the framework's ManagementConfigurationType value straight through in both
        /// directions; the wrapper does no validation or mapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Management.Instrumentation.ManagementConfigurationType Mode
        {
            get
            {
                return _ManagementConfigurationAttribute.Mode;
            }
            set
            {
                _ManagementConfigurationAttribute.Mode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Type Schema
        {
            get
            {
                return _ManagementConfigurationAttribute.Schema;
            }
            // The setter converts value to System.Type with an explicit cast before storing it,
            // and the getter returns the framework property as Type.
            set
            {
                _ManagementConfigurationAttribute.Schema = (System.Type)value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Name
        {
            get
            {
                return _ManagementConfigurationAttribute.Name;
            }
            set
            {
                _ManagementConfigurationAttribute.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object TypeId
        {
            get
            {
                return _ManagementConfigurationAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the TypeId value passed through ClrUtils.AsClrObject, for callers that only
        /// handle ClrObject; TypeId above returns the same value raw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ManagementConfigurationAttribute.TypeId);
            }
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument first, so a wrapped value can be compared with
        /// the inner attribute. A ClrObject argument binds to the second overload at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _ManagementConfigurationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementConfigurationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ManagementConfigurationAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(object obj)
        {
            return _ManagementConfigurationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _ManagementConfigurationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _ManagementConfigurationAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _ManagementConfigurationAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public ManagementMemberAttribute AsManagementMemberAttribute()
        {
            return ClrUtils.Wrap<ManagementMemberAttribute>(_ManagementConfigurationAttribute);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ManagementConfigurationAttribute);
        }
        /// <summary>
        /// Hides object.GetType with new, so it reports the framework attribute's type only when
        /// called through this wrapper type. GetWrappedType uses base.GetType() to report the
        /// wrapper class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            return _ManagementConfigurationAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _ManagementConfigurationAttribute;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementConfigurationAttribute);
        }

        /// <summary>
        /// Gives a ClrObject for the inner attribute, the same call the implicit conversion to
        /// ClrObject makes for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementConfigurationAttribute);
        }
    }
}
