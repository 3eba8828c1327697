/*
 * Wraps a framework System.ComponentModel.DataAnnotations.ScaffoldTableAttribute and exposes its
 * read-only Scaffold flag and the base attribute operations under fixed COM dispatch IDs. Each
 * member forwards to a single private framework instance, and arguments for comparison are first
 * passed through Common.ClrUtils.UnwrapObject. Implicit conversions between the wrapper, the
 * framework type and ClrObject all map null to null. The flag is set once by the bool constructor,
 * and because neither this wrapper nor the framework attribute offers a setter, an instance keeps
 * that value for its lifetime.
 */
using System;

namespace VallaRel.ComponentModel.DataAnnotations
{
    public class ScaffoldTableAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework instance that every member reads. It is assigned only in the
        /// constructors.
        /// </summary>
        private System.ComponentModel.DataAnnotations.ScaffoldTableAttribute _ScaffoldTableAttribute;

        /// <summary>
        /// Takes the instance as given. Null is not checked, and it would surface as
        /// NullReferenceException on the first member call.
        /// </summary>
        public ScaffoldTableAttribute(System.ComponentModel.DataAnnotations.ScaffoldTableAttribute scaffoldTableAttribute)
        {
            _ScaffoldTableAttribute = scaffoldTableAttribute;
        }
        /// <summary>
        /// Fixes the flag for good, so switching to the other value means creating a new wrapper.
        /// </summary>
        public ScaffoldTableAttribute(bool scaffold)
        {
            _ScaffoldTableAttribute = new System.ComponentModel.DataAnnotations.ScaffoldTableAttribute(scaffold);
        }

        /// <summary>
        /// Passes what Common.ClrUtils.UnWrap returns for the framework type, given the Attribute
        /// argument, to the wrapping constructor.
        /// </summary>
        public ScaffoldTableAttribute(Attribute attribute)
            :
            this(Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.ScaffoldTableAttribute>(attribute))
        {
        }

        public static implicit operator ScaffoldTableAttribute(System.ComponentModel.DataAnnotations.ScaffoldTableAttribute scaffoldTableAttribute)
        {
            // Mapping null to null avoids producing a wrapper whose members would all throw.
            if (scaffoldTableAttribute != null)
            {
                return new ScaffoldTableAttribute(scaffoldTableAttribute);
            }

            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.ScaffoldTableAttribute(ScaffoldTableAttribute scaffoldTableAttribute)
        {
            if (scaffoldTableAttribute != null)
            {
                // Gives back the held instance itself, not a copy.
                return scaffoldTableAttribute._ScaffoldTableAttribute;
            }

            return null;
        }

        public static implicit operator ScaffoldTableAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the ClrObject unwraps to any
                // other type.
                return new ScaffoldTableAttribute((System.ComponentModel.DataAnnotations.ScaffoldTableAttribute)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ScaffoldTableAttribute scaffoldTableAttribute)
        {
            if (scaffoldTableAttribute != null)
            {
                return Common.ClrUtils.AsClrObject(scaffoldTableAttribute._ScaffoldTableAttribute);
            }

            return null;
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(0)]
        public bool Scaffold
        {
            get
            {
                return _ScaffoldTableAttribute.Scaffold;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                // Defaults to the attribute's own type, identical for every instance.
                return _ScaffoldTableAttribute.TypeId;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                // Returns the same TypeId, converted through Common.ClrUtils.AsClrObject.
                return Common.ClrUtils.AsClrObject(_ScaffoldTableAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Defers to the framework's attribute equality, which compares type and field values.
            // For example, two instances built with false are equal, while one built with true
            // differs from them.
            return _ScaffoldTableAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ScaffoldTableAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the framework object so the hash agrees with Equals, which also defers to
            // that object.
            return _ScaffoldTableAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // The framework's default Match relies on Equals, so it returns the same answer for
            // the same argument.
            return _ScaffoldTableAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ScaffoldTableAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ScaffoldTableAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ScaffoldTableAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // Re-wraps this framework object as the Attribute type. It pairs with the constructor
            // that accepts one.
            return Common.ClrUtils.Wrap<Attribute>(_ScaffoldTableAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_ScaffoldTableAttribute);
        }



        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType for callers typed as this class and reports the framework
            // attribute's type instead.
            return _ScaffoldTableAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the framework instance itself.
            return _ScaffoldTableAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ScaffoldTableAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the ClrObject conversion but without its null check,
            // because this wrapper already exists.
            return Common.ClrUtils.AsClrObject(_ScaffoldTableAttribute);
        }
    }
}
