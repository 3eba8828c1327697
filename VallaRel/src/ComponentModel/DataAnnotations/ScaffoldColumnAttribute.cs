/*
 * Wraps a framework System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute and exposes its
 * Scaffold flag and the base attribute operations under fixed COM dispatch IDs. The flag is
 * read-only and fixed at construction. Members forward to one private framework instance, and
 * comparison arguments pass through Common.ClrUtils.UnwrapObject first. Implicit conversions to
 * and from the framework type and ClrObject map null to null. Since neither this wrapper nor the
 * framework attribute offers a setter, a wrapper's observable state does not change after
 * construction.
 */
using System;

namespace VallaRel.ComponentModel.DataAnnotations
{
    public class ScaffoldColumnAttribute : IClrObject
    {
        /// <summary>
        /// The framework instance that all members read. No code here reassigns it after a
        /// constructor runs.
        /// </summary>
        private System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute _ScaffoldColumnAttribute;

        /// <summary>
        /// Keeps the given instance without a null check, so a null instance makes each member
        /// throw NullReferenceException.
        /// </summary>
        public ScaffoldColumnAttribute(System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute scaffoldColumnAttribute)
        {
            _ScaffoldColumnAttribute = scaffoldColumnAttribute;
        }
        /// <summary>
        /// The flag given here is the only state and cannot be changed later, so a different value
        /// needs a new instance.
        /// </summary>
        public ScaffoldColumnAttribute(bool scaffold)
        {
            _ScaffoldColumnAttribute = new System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute(scaffold);
        }

        /// <summary>
        /// Accepts the Attribute type and passes what Common.ClrUtils.UnWrap returns for the
        /// framework type on to the wrapping constructor.
        /// </summary>
        public ScaffoldColumnAttribute(Attribute attribute)
            :
            this(Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute>(attribute))
        {
        }

        public static implicit operator ScaffoldColumnAttribute(System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute scaffoldColumnAttribute)
        {
            // Null stays null, so no wrapper is made around a missing attribute.
            if (scaffoldColumnAttribute != null)
            {
                return new ScaffoldColumnAttribute(scaffoldColumnAttribute);
            }

            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute(ScaffoldColumnAttribute scaffoldColumnAttribute)
        {
            if (scaffoldColumnAttribute != null)
            {
                // Returns the held instance itself, so a round trip gives back the same framework
                // object.
                return scaffoldColumnAttribute._ScaffoldColumnAttribute;
            }

            return null;
        }

        public static implicit operator ScaffoldColumnAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the unwrapped object is a different
                // type.
                return new ScaffoldColumnAttribute((System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ScaffoldColumnAttribute scaffoldColumnAttribute)
        {
            if (scaffoldColumnAttribute != null)
            {
                return Common.ClrUtils.AsClrObject(scaffoldColumnAttribute._ScaffoldColumnAttribute);
            }

            return null;
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(0)]
        public bool Scaffold
        {
            get
            {
                return _ScaffoldColumnAttribute.Scaffold;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                // The framework default is the attribute's own type, which all instances share.
                return _ScaffoldColumnAttribute.TypeId;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                // Returns the same TypeId, converted to a ClrObject.
                return Common.ClrUtils.AsClrObject(_ScaffoldColumnAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The framework's attribute equality compares type and field values. So an instance
            // built with true equals another built with true and differs from one built with
            // false.
            return _ScaffoldColumnAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ScaffoldColumnAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the framework object, staying in step with Equals, which also defers to that
            // object.
            return _ScaffoldColumnAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // The framework's default Match defers to Equals, so it gives the same result for the
            // same argument.
            return _ScaffoldColumnAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ScaffoldColumnAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ScaffoldColumnAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ScaffoldColumnAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // Re-wraps the same framework object as the Attribute type. It pairs with the
            // constructor that takes one.
            return Common.ClrUtils.Wrap<Attribute>(_ScaffoldColumnAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_ScaffoldColumnAttribute);
        }



        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType for callers typed as this class and reports the framework
            // attribute's type instead.
            return _ScaffoldColumnAttribute.GetType();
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
            return _ScaffoldColumnAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ScaffoldColumnAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // Matches the ClrObject conversion but without its null check, since this wrapper
            // already exists.
            return Common.ClrUtils.AsClrObject(_ScaffoldColumnAttribute);
        }
    }
}
