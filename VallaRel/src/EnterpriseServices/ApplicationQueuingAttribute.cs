/*
 * Wraps a System.EnterpriseServices application-queuing attribute in an IClrObject class. The
 * wrapper exposes the attribute's queuing switches and listener thread limit through numbered
 * dispatch members. A wrapper either adopts an existing attribute or creates one with library
 * defaults, and all reads and writes go straight to that instance. Implicit operators convert
 * between the wrapper, the raw attribute and ClrObject, mapping null to null. Because the instance
 * is shared by reference, a settings change made on either side is seen by the other.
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
    public class ApplicationQueuingAttribute : IClrObject
    {
        /// <summary>
        /// Holds the attribute whose settings the three writable properties change in place.
        /// </summary>
        private System.EnterpriseServices.ApplicationQueuingAttribute _ApplicationQueuingAttribute;
        /// <summary>
        /// Takes the attribute by reference without copying, so later setter calls modify the
        /// caller's object.
        /// </summary>
        public ApplicationQueuingAttribute(System.EnterpriseServices.ApplicationQueuingAttribute applicationQueuingAttribute)
        {
            this._ApplicationQueuingAttribute = applicationQueuingAttribute;
            return;
        }

        /// <summary>
        /// New underlying attribute with the library's default queuing settings.
        /// </summary>
        public ApplicationQueuingAttribute()
        {
            this._ApplicationQueuingAttribute = new System.EnterpriseServices.ApplicationQueuingAttribute();
        }

        /// <summary>
        /// Pulls the specific attribute out of a generic Attribute wrapper with UnWrap and
        /// continues in the wrapping constructor.
        /// </summary>
        public ApplicationQueuingAttribute(Attribute attribute)
            :
            this(attribute.UnWrap<System.EnterpriseServices.ApplicationQueuingAttribute>())
        {
        }

        /// <summary>
        /// Produces a new wrapper per conversion around the same attribute instance.
        /// </summary>
        public static implicit operator ApplicationQueuingAttribute(System.EnterpriseServices.ApplicationQueuingAttribute applicationQueuingAttribute)
        {
            if (applicationQueuingAttribute != null)
            {
                return new ApplicationQueuingAttribute(applicationQueuingAttribute);
            }
            return null;
        }

        public static implicit operator System.EnterpriseServices.ApplicationQueuingAttribute(ApplicationQueuingAttribute applicationQueuingAttribute)
        {
            if (applicationQueuingAttribute != null)
            {
                return applicationQueuingAttribute._ApplicationQueuingAttribute;
            }
            return null;
        }

        public static implicit operator ApplicationQueuingAttribute(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // Casts the unwrapped object to this attribute type, so a mismatched ClrObject
                // fails there.
                return new ApplicationQueuingAttribute((System.EnterpriseServices.ApplicationQueuingAttribute)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(ApplicationQueuingAttribute applicationQueuingAttribute)
        {
            if ((applicationQueuingAttribute != null))
            {
                return applicationQueuingAttribute._ApplicationQueuingAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Writes go directly to the inner attribute; the wrapper keeps no copy of its own.
        /// </summary>
        [DispId(0)]
        public bool Enabled
        {
            get { return _ApplicationQueuingAttribute.Enabled; }
            set { _ApplicationQueuingAttribute.Enabled = value; }
        }

        [DispId(1)]
        public bool QueueListenerEnabled
        {
            get { return _ApplicationQueuingAttribute.QueueListenerEnabled; }
            set { _ApplicationQueuingAttribute.QueueListenerEnabled = value; }
        }

        /// <summary>
        /// Passes any int straight to the library setter; this wrapper applies no range check of
        /// its own.
        /// </summary>
        [DispId(2)]
        public int MaxListenerThreads
        {
            get { return _ApplicationQueuingAttribute.MaxListenerThreads; }
            set { _ApplicationQueuingAttribute.MaxListenerThreads = value; }
        }

        [DispId(3)]
        public object TypeId
        {
            get { return _ApplicationQueuingAttribute.TypeId; }
        }

        /// <summary>
        /// TypeId again, converted to ClrObject.
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get { return _ApplicationQueuingAttribute.TypeId.AsClrObject(); }
        }


        /// <summary>
        /// The argument is unwrapped first, and the inner attribute's Equals decides the result.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ApplicationQueuingAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationQueuingAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwarded so hashing matches the forwarded Equals.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _ApplicationQueuingAttribute.GetHashCode();
        }

        [DispId(8)]
        public bool Match(object obj)
        {
            return _ApplicationQueuingAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _ApplicationQueuingAttribute.Match(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwards to the inner attribute, which compares itself against its own default state.
        /// </summary>
        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _ApplicationQueuingAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _ApplicationQueuingAttribute.ToString();
        }



        /// <summary>
        /// Same inner attribute, wrapped as a generic Attribute; the Attribute constructor goes the
        /// other way.
        /// </summary>
        [DispId(12)]
        public Attribute AsAttribute()
        {
            return _ApplicationQueuingAttribute.Wrap<Attribute>();
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ApplicationQueuingAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType: through this class it reports the inner attribute's type, and
        /// through an object reference it reports the wrapper's type.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return _ApplicationQueuingAttribute.GetType();
        }

        /// <summary>
        /// Wrapper's own runtime type via base.GetType().
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the shared inner instance, not a copy.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _ApplicationQueuingAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _ApplicationQueuingAttribute.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _ApplicationQueuingAttribute.AsClrObject();
        }
    }
}
