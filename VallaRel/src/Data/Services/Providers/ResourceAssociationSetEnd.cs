/*
 * Wraps one library ResourceAssociationSetEnd and exposes its set, type and property, plus the
 * usual object members, by DispId as an IClrObject. Implicit conversions move values between this
 * wrapper, the library type and ClrObject, and each conversion maps null to null. The wrapped
 * instance is set in a constructor and never replaced, and every member reads it.
 */
using System;
using System.Data.Services.Providers;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Data.SqlClient;
using System.Transactions;

namespace VallaRel.Data.Services.Providers
{
    // namespace System.Data.Services.Providers
    public class ResourceAssociationSetEnd : IClrObject
    {
        /// <summary>
        /// Holds the library instance; the properties, the outgoing conversions, Unwrap, AsPointer
        /// and AsClrObject all read this field.
        /// </summary>
        private System.Data.Services.Providers.ResourceAssociationSetEnd _ResourceAssociationSetEnd;

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceAssociationSetEnd"/> class.
        /// </summary>
        /// <param name="resourceAssociationSetEnd">The resource association set end.</param>
        public ResourceAssociationSetEnd(System.Data.Services.Providers.ResourceAssociationSetEnd resourceAssociationSetEnd)
        {
            // Stores the argument without a check, so pass a non-null instance; every member
            // dereferences this field.
            _ResourceAssociationSetEnd = resourceAssociationSetEnd;
        }

        public ResourceAssociationSetEnd(ResourceSet resourceSet, ResourceType resourceType, ResourceProperty resourceProperty)
        {
            // Each argument is cast to its library type before the library constructor builds the
            // end, relying on conversions that those types define.
            _ResourceAssociationSetEnd = new System.Data.Services.Providers.ResourceAssociationSetEnd((System.Data.Services.Providers.ResourceSet)resourceSet, (System.Data.Services.Providers.ResourceType)resourceType, (System.Data.Services.Providers.ResourceProperty)resourceProperty);
        }
        #endregion

        public static implicit operator ResourceAssociationSetEnd(System.Data.Services.Providers.ResourceAssociationSetEnd resourceAssociationSetEnd)
        {
            // Every conversion builds a new wrapper, so converting one library instance twice
            // gives two distinct wrappers. Equals and GetHashCode still agree between them,
            // because both delegate to the inner object.
            return resourceAssociationSetEnd == null ? null : new ResourceAssociationSetEnd(resourceAssociationSetEnd);
        }

        public static implicit operator System.Data.Services.Providers.ResourceAssociationSetEnd(ResourceAssociationSetEnd resourceAssociationSetEnd)
        {
            return resourceAssociationSetEnd == null ? null : resourceAssociationSetEnd._ResourceAssociationSetEnd;
        }

        public static implicit operator ResourceAssociationSetEnd(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the unwrapped object is non-null
            // but not a library ResourceAssociationSetEnd.
            return rObject == null ? null : new ResourceAssociationSetEnd((System.Data.Services.Providers.ResourceAssociationSetEnd)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ResourceAssociationSetEnd resourceAssociationSetEnd)
        {
            return resourceAssociationSetEnd == null ? null : resourceAssociationSetEnd._ResourceAssociationSetEnd.AsClrObject();
        }

        #region properties
        [DispId(0)]
        public ResourceSet ResourceSet
        {
            get
            {
                // The library value returned here becomes the wrapper's ResourceSet through a
                // conversion that type supplies; ResourceType and ResourceProperty below work the
                // same way.
                return _ResourceAssociationSetEnd.ResourceSet;
            }
        }

        [DispId(1)]
        public ResourceType ResourceType
        {
            get
            {
                return _ResourceAssociationSetEnd.ResourceType;
            }
        }

        [DispId(2)]
        public ResourceProperty ResourceProperty
        {
            get
            {
                return _ResourceAssociationSetEnd.ResourceProperty;
            }
        }
        #endregion

        #region methods
        [DispId(3)]
        public override string ToString()
        {
            return ((object)_ResourceAssociationSetEnd).ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Compares the inner instance with obj after UnwrapObject, so equality follows the
            // library's Equals on the underlying objects.
            return ((object)_ResourceAssociationSetEnd).Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_ResourceAssociationSetEnd).Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return ((object)_ResourceAssociationSetEnd).GetHashCode();
        }

        /// <summary>
        /// Proxy method for GetType() of the wrapped object.
        ///   Use GetWrappedType() to get the type of this wrapper class.
        /// </summary>
        /// <returns></returns>
        [DispId(7)]
        public new Type GetType()
        {
            // Hides object.GetType with new. A call through a variable typed as this class reports
            // the inner library type, but a call through object or an interface reports the
            // wrapper type.
            return ((object)_ResourceAssociationSetEnd).GetType();
        }

        /// <summary>
        /// GetWrappedType method returns the wrapper type of this ResourceAssociationSetEnd class.
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType is object's non-virtual GetType, so this returns the wrapper's own
            // runtime type and bypasses the hiding method above.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _ResourceAssociationSetEnd;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _ResourceAssociationSetEnd.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _ResourceAssociationSetEnd.AsClrObject();
        }
        #endregion
    }
}
