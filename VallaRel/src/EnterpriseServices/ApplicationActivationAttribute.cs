/*
 * Wraps a System.EnterpriseServices activation attribute so it can be handled as an IClrObject and
 * reached through numbered dispatch members. A wrapper owns no data of its own beyond one
 * reference to the library attribute, and every member reads or writes through that reference.
 * Implicit operators convert to and from the raw attribute and ClrObject, mapping null to null.
 * The activation option is fixed when the underlying attribute is built. Only the SOAP strings can
 * change afterwards.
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
    public class ApplicationActivationAttribute : IClrObject
    {
        /// <summary>
        /// Shared with whoever supplied it, so SoapVRoot or SoapMailbox changes made here show up
        /// in that raw attribute too.
        /// </summary>
        private System.EnterpriseServices.ApplicationActivationAttribute _ApplicationActivationAttribute;
        /// <summary>
        /// Keeps the passed reference unchanged; no null check is made.
        /// </summary>
        public ApplicationActivationAttribute(System.EnterpriseServices.ApplicationActivationAttribute applicationActivationAttribute)
        {
            this._ApplicationActivationAttribute = applicationActivationAttribute;
            return;
        }

        /// <summary>
        /// There is no parameterless constructor, so creating a new underlying attribute always
        /// requires an ActivationOption, which becomes Value.
        /// </summary>
        public ApplicationActivationAttribute(System.EnterpriseServices.ActivationOption opt)
        {
            this._ApplicationActivationAttribute = new System.EnterpriseServices.ApplicationActivationAttribute(opt);
        }

        /// <summary>
        /// Uses UnWrap to pull the specific attribute out of a generic Attribute wrapper before
        /// delegating to the wrapping constructor.
        /// </summary>
        public ApplicationActivationAttribute(Attribute attribute)
            :
            this(attribute.UnWrap<System.EnterpriseServices.ApplicationActivationAttribute>())
        {
        }

        /// <summary>
        /// Allocates a fresh wrapper on every conversion; reference equality between wrappers
        /// therefore says nothing, while the forwarded Equals compares the inner attributes.
        /// </summary>
        public static implicit operator ApplicationActivationAttribute(System.EnterpriseServices.ApplicationActivationAttribute applicationActivationAttribute)
        {
            if (applicationActivationAttribute != null)
            {
                return new ApplicationActivationAttribute(applicationActivationAttribute);
            }
            return null;
        }

        public static implicit operator System.EnterpriseServices.ApplicationActivationAttribute(ApplicationActivationAttribute applicationActivationAttribute)
        {
            if (applicationActivationAttribute != null)
            {
                return applicationActivationAttribute._ApplicationActivationAttribute;
            }
            return null;
        }

        public static implicit operator ApplicationActivationAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // An explicit cast, so a ClrObject holding some other type fails here rather than
                // returning null.
                return new ApplicationActivationAttribute((System.EnterpriseServices.ApplicationActivationAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ApplicationActivationAttribute applicationActivationAttribute)
        {
            if ((applicationActivationAttribute != null))
            {
                return applicationActivationAttribute._ApplicationActivationAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Read-only: the option comes from construction and cannot be changed through the wrapper.
        /// </summary>
        [DispId(0)]
        public System.EnterpriseServices.ActivationOption Value
        {
            get { return _ApplicationActivationAttribute.Value; }
        }
        

        [DispId(1)]
        public string SoapVRoot
        {
            get { return _ApplicationActivationAttribute.SoapVRoot; }
            set { _ApplicationActivationAttribute.SoapVRoot = value; }
        }


        [DispId(2)]
        public string SoapMailbox
        {
            get { return _ApplicationActivationAttribute.SoapMailbox; }
            set { _ApplicationActivationAttribute.SoapMailbox = value; }
        }

        [DispId(3)]
        public object TypeId
        {
            get { return _ApplicationActivationAttribute.TypeId; }
        }

        /// <summary>
        /// Returns TypeId again, but as a ClrObject.
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get { return _ApplicationActivationAttribute.TypeId.AsClrObject(); }
        }


        /// <summary>
        /// The argument goes through UnwrapObject first, and the inner attribute's Equals decides
        /// the result.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ApplicationActivationAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationActivationAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Delegates to the inner attribute, keeping hash codes in step with the forwarded Equals.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _ApplicationActivationAttribute.GetHashCode();
        }

        [DispId(8)]
        public bool Match(object obj)
        {
            return _ApplicationActivationAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _ApplicationActivationAttribute.Match(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _ApplicationActivationAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _ApplicationActivationAttribute.ToString();
        }



        /// <summary>
        /// Re-wraps the same inner attribute as a generic Attribute wrapper; the Attribute
        /// constructor reverses this.
        /// </summary>
        [DispId(12)]
        public Attribute AsAttribute()
        {
            return _ApplicationActivationAttribute.Wrap<Attribute>();
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ApplicationActivationAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType: through a variable of this class it reports the inner attribute's
        /// type, while through an object reference it reports the wrapper's type.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return _ApplicationActivationAttribute.GetType();
        }

        /// <summary>
        /// Reports this wrapper's own runtime type via base.GetType().
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands back the inner instance itself, so mutations on the result affect this wrapper.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _ApplicationActivationAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _ApplicationActivationAttribute.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _ApplicationActivationAttribute.AsClrObject();
        }
    }
}
