/*
 * Wraps a System.EnterpriseServices application-name attribute so it can travel as an IClrObject,
 * with each member tagged by a dispatch id and forwarded to the held attribute. The name is given
 * once, either inside an existing attribute or as a string for a new one, and is only readable
 * afterwards. Implicit operators convert among the wrapper, the raw attribute and ClrObject,
 * turning null into null. Equality, hashing and matching all defer to the held attribute.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    public class ApplicationNameAttribute : IClrObject
    {
        /// <summary>
        /// Single reference to the library attribute; every member below reads through it.
        /// </summary>
        private System.EnterpriseServices.ApplicationNameAttribute _ApplicationNameAttribute;
        /// <summary>
        /// Adopts the given attribute by reference, without copying or a null check.
        /// </summary>
        public ApplicationNameAttribute(System.EnterpriseServices.ApplicationNameAttribute applicationNameAttribute)
        {
            this._ApplicationNameAttribute = applicationNameAttribute;
            return;
        }

        /// <summary>
        /// The name string becomes the underlying attribute's Value, which no member of this class
        /// can alter later.
        /// </summary>
        public ApplicationNameAttribute(string name)
        {
            this._ApplicationNameAttribute = new System.EnterpriseServices.ApplicationNameAttribute(name);
        }

        /// <summary>
        /// Converts a generic Attribute wrapper to the specific type with UnWrap, then reuses the
        /// wrapping constructor.
        /// </summary>
        public ApplicationNameAttribute(Attribute attribute)
            :
            this(attribute.UnWrap<System.EnterpriseServices.ApplicationNameAttribute>())
        {
        }

        /// <summary>
        /// A new wrapper is made each time, so wrapper identity is not preserved across conversions
        /// even for the same attribute.
        /// </summary>
        public static implicit operator ApplicationNameAttribute(System.EnterpriseServices.ApplicationNameAttribute applicationNameAttribute)
        {
            if (applicationNameAttribute != null)
            {
                return new ApplicationNameAttribute(applicationNameAttribute);
            }
            return null;
        }

        /// <summary>
        /// Yields the held reference itself, keeping wrapper and raw attribute tied to one object.
        /// </summary>
        public static implicit operator System.EnterpriseServices.ApplicationNameAttribute(ApplicationNameAttribute applicationNameAttribute)
        {
            if (applicationNameAttribute != null)
            {
                return applicationNameAttribute._ApplicationNameAttribute;
            }
            return null;
        }

        public static implicit operator ApplicationNameAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The unwrapped value is cast, so a ClrObject of a different attribute type fails
                // at that cast.
                return new ApplicationNameAttribute((System.EnterpriseServices.ApplicationNameAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ApplicationNameAttribute applicationNameAttribute)
        {
            if ((applicationNameAttribute != null))
            {
                return applicationNameAttribute._ApplicationNameAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Read-only view of the name set at construction.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            get { return _ApplicationNameAttribute.Value; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _ApplicationNameAttribute.TypeId; }
        }

        /// <summary>
        /// Same value as TypeId, converted to ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return _ApplicationNameAttribute.TypeId.AsClrObject(); }
        }


        /// <summary>
        /// Unwraps the argument first, so the inner attribute's Equals compares like with like
        /// instead of seeing this wrapper type.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ApplicationNameAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationNameAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Follows the inner attribute so that hash codes agree with the forwarded Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ApplicationNameAttribute.GetHashCode();
        }

        /// <summary>
        /// Match receives the unwrapped argument, as Equals does.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _ApplicationNameAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ApplicationNameAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ApplicationNameAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ApplicationNameAttribute.ToString();
        }



        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _ApplicationNameAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ApplicationNameAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it: the inner attribute's type is returned
        /// only when called through this class's static type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _ApplicationNameAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() gives the wrapper's runtime type.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Exposes the inner attribute by reference.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _ApplicationNameAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _ApplicationNameAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _ApplicationNameAttribute.AsClrObject();
        }
    }
}
