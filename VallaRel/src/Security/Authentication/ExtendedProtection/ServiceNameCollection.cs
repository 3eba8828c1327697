/*
 * Wraps a framework ServiceNameCollection in an IClrObject for dispatch-based callers, holding one
 * private reference and forwarding members to it. An instance comes from an existing framework
 * collection, from a wrapped ICollection of names, or from a ReadOnlyCollectionBase wrapper that
 * ClrUtils.UnWrap turns into the framework type. Four implicit operators convert to and from the
 * framework type and ClrObject. The wrapper offers no way to add or remove names: Merge returns a
 * new wrapped collection and leaves this one as it was.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Policy;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Win32.SafeHandles;

namespace VallaRel.Security.Authentication.ExtendedProtection {
    public class ServiceNameCollection : IClrObject {
        /// <summary>
        /// This field is the wrapped collection, and Unwrap and the conversion to the framework
        /// type return this same reference.
        /// </summary>
        private System.Security.Authentication.ExtendedProtection.ServiceNameCollection _ServiceNameCollection;

        /// <summary>
        /// ServiceNameCollection constructor
        /// </summary>
        /// <param name="serviceNameCollection"></param>
        public ServiceNameCollection(System.Security.Authentication.ExtendedProtection.ServiceNameCollection serviceNameCollection) {
            // The argument is stored without a null check, so a null collection surfaces only
            // later, as NullReferenceException from members such as Count or Contains.
            _ServiceNameCollection = serviceNameCollection;
        }
        /// <summary>
        /// ServiceNameCollection constructor
        /// </summary>
        /// <param name="items"></param>
        public ServiceNameCollection(VallaRel.Collections.ICollection items) {
            // ClrUtils.UnWrap first turns the caller's collection into a framework ICollection,
            // and the framework constructor then receives whatever UnWrap returned.
            _ServiceNameCollection = new System.Security.Authentication.ExtendedProtection.ServiceNameCollection(ClrUtils.UnWrap<System.Collections.ICollection>(items));
        }

        //
        // Summary:
        //     ServiceNameCollection ctor
        //
        // Parameters:
        //   readonlycollectionbase:
        //
        // Remarks:
        //     This is a placeholder function for implicit casting
        //
        public ServiceNameCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.Security.Authentication.ExtendedProtection.ServiceNameCollection>(readonlycollectionbase)) { }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="serviceNameCollection">System.Security.Authentication.ExtendedProtection.ServiceNameCollection</param>
        /// <returns>ServiceNameCollection</returns>
        public static implicit operator ServiceNameCollection(System.Security.Authentication.ExtendedProtection.ServiceNameCollection serviceNameCollection) {
            // A null input gives a null result in each of the four operators, so null never
            // becomes a wrapper around null by this route.
            if (serviceNameCollection != null) {
                return new ServiceNameCollection(serviceNameCollection);
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="serviceNameCollection">ServiceNameCollection</param>
        /// <returns>System.Security.Authentication.ExtendedProtection.ServiceNameCollection</returns>
        public static implicit operator System.Security.Authentication.ExtendedProtection.ServiceNameCollection(ServiceNameCollection serviceNameCollection) {
            if (serviceNameCollection != null) {
                return serviceNameCollection._ServiceNameCollection;
            }
            return null;
        }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="rObject">ClrObject</param>
        /// <returns>ServiceNameCollection</returns>
        public static implicit operator ServiceNameCollection(ClrObject rObject) {
            if (rObject != null) {
                // The direct cast throws InvalidCastException if the unwrapped object is not a
                // framework ServiceNameCollection.
                return new ServiceNameCollection((System.Security.Authentication.ExtendedProtection.ServiceNameCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="serviceNameCollection">ServiceNameCollection</param>
        /// <returns>ClrObject</returns>
        public static implicit operator ClrObject(ServiceNameCollection serviceNameCollection) {
            if (serviceNameCollection != null) {
                return (ClrObject)ClrUtils.AsClrObject(serviceNameCollection._ServiceNameCollection);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs run 0 to 16 in declaration order; late-bound callers depend on these
        /// numbers staying fixed.
        /// </summary>
        [DispId(0)]
        public int Count {
            get { return _ServiceNameCollection.Count; }
        }
        [DispId(1)]
        public ServiceNameCollection Merge(string serviceName) {
            // The framework Merge returns a new collection and leaves the held one unchanged. The
            // cast wraps that result in a new wrapper through the implicit operator above. After
            // s.Merge(name), s.Count is what it was before, and only the returned wrapper holds
            // the merged names.
            return (ServiceNameCollection)_ServiceNameCollection.Merge(serviceName);
        }
        [DispId(2)]
        public ServiceNameCollection Merge(VallaRel.Collections.IEnumerable serviceNames) {
            // The names are unwrapped to a framework IEnumerable before merging. As with the
            // single-name overload, the result is a new wrapper, not this one.
            return (ServiceNameCollection)_ServiceNameCollection.Merge(ClrUtils.UnWrap<System.Collections.IEnumerable>(serviceNames));
        }
        [DispId(3)]
        public bool Contains(string searchServiceName) {
            // The search string goes to the framework unchanged, so the framework's own comparison
            // rules decide the match.
            return _ServiceNameCollection.Contains(searchServiceName);
        }
        [DispId(4)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            // The enumerator walks the held framework collection and is wrapped through
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ServiceNameCollection.GetEnumerator());
        }
        [DispId(5)]
        public override string ToString() {
            return _ServiceNameCollection.ToString();
        }
        [DispId(6)]
        public override bool Equals(object obj) {
            // The argument is unwrapped so that the comparison happens between framework objects;
            // GetHashCode below delegates the same way so the two stay consistent.
            return _ServiceNameCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj) {
            return _ServiceNameCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override int GetHashCode() {
            return _ServiceNameCollection.GetHashCode();
        }
        [DispId(9)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase() {
            // These three As methods give the held collection to ClrUtils.Wrap to obtain the
            // base-class and interface views.
            return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_ServiceNameCollection);
        }
        [DispId(10)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ServiceNameCollection);
        }
        [DispId(11)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ServiceNameCollection);
        }
        [DispId(12)]
        public Type GetType() {
            // Returns the framework collection's type; GetWrappedType returns this wrapper's own
            // type through base.GetType().
            return (Type)_ServiceNameCollection.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(14)]
        public object Unwrap() {
            return _ServiceNameCollection;
        }
        [DispId(15)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ServiceNameCollection);
        }
        [DispId(16)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ServiceNameCollection);
        }
    }
}
