/*
 * Wraps a System.EnterpriseServices application-id attribute in an IClrObject class whose members
 * carry fixed dispatch ids and forward to one held attribute instance. A wrapper is created either
 * around an existing attribute or from a GUID string that the library attribute turns into its
 * Value. Implicit operators pass between wrapper, raw attribute and ClrObject, with null in giving
 * null out. Nothing in the class can change the id once the attribute exists.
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
    public class ApplicationIDAttribute : IClrObject
    {
        /// <summary>
        /// The one held instance; the conversion back to the raw type returns this same reference.
        /// </summary>
        private System.EnterpriseServices.ApplicationIDAttribute _ApplicationIDAttribute;
        /// <summary>
        /// No copy and no null check: the wrapper simply adopts the given attribute.
        /// </summary>
        public ApplicationIDAttribute(System.EnterpriseServices.ApplicationIDAttribute applicationIDAttribute)
        {
            this._ApplicationIDAttribute = applicationIDAttribute;
            return;
        }

        /// <summary>
        /// The library constructor parses guid into a Guid, so a string that is not a valid GUID
        /// fails here rather than later.
        /// </summary>
        public ApplicationIDAttribute(string guid)
        {
            this._ApplicationIDAttribute = new System.EnterpriseServices.ApplicationIDAttribute(guid);
        }

        /// <summary>
        /// Extracts the specific attribute from a generic Attribute wrapper via UnWrap and reuses
        /// the wrapping constructor.
        /// </summary>
        public ApplicationIDAttribute(Attribute attribute)
            :
            this(attribute.UnWrap<System.EnterpriseServices.ApplicationIDAttribute>())
        {
        }

        /// <summary>
        /// Builds a new wrapper per conversion, so two conversions of one attribute yield distinct
        /// wrappers around the same instance.
        /// </summary>
        public static implicit operator ApplicationIDAttribute(System.EnterpriseServices.ApplicationIDAttribute applicationIDAttribute)
        {
            if (applicationIDAttribute != null)
            {
                return new ApplicationIDAttribute(applicationIDAttribute);
            }
            return null;
        }

        public static implicit operator System.EnterpriseServices.ApplicationIDAttribute(ApplicationIDAttribute applicationIDAttribute)
        {
            if (applicationIDAttribute != null)
            {
                return applicationIDAttribute._ApplicationIDAttribute;
            }
            return null;
        }

        public static implicit operator ApplicationIDAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // Casts the unwrapped object, so a ClrObject of another type fails at the cast.
                return new ApplicationIDAttribute((System.EnterpriseServices.ApplicationIDAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ApplicationIDAttribute applicationIDAttribute)
        {
            if ((applicationIDAttribute != null))
            {
                return applicationIDAttribute._ApplicationIDAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Read-only; the GUID is fixed when the underlying attribute is constructed.
        /// </summary>
        [DispId(0)]
        public Guid Value
        {
            get { return _ApplicationIDAttribute.Value; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _ApplicationIDAttribute.TypeId; }
        }

        /// <summary>
        /// TypeId converted to ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return _ApplicationIDAttribute.TypeId.AsClrObject(); }
        }


        /// <summary>
        /// The argument is passed through UnwrapObject, and the inner attribute's Equals makes the
        /// comparison.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ApplicationIDAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationIDAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwarded so that equal inner attributes give equal hash codes, matching Equals.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ApplicationIDAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _ApplicationIDAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ApplicationIDAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ApplicationIDAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ApplicationIDAttribute.ToString();
        }



        /// <summary>
        /// Gives the same inner attribute wrapped as a generic Attribute.
        /// </summary>
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _ApplicationIDAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ApplicationIDAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType, so the answer depends on the static type of the reference: this
        /// class gives the inner attribute's type, and object gives the wrapper's.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _ApplicationIDAttribute.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through base.GetType().
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner attribute itself rather than a copy.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _ApplicationIDAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _ApplicationIDAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _ApplicationIDAttribute.AsClrObject();
        }
    }
}
