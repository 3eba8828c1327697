/*
 * Wraps a WPF System.Windows.Input.TraversalRequest for COM late-bound callers, either around an
 * existing request or around a new one built from a FocusNavigationDirection. Reads and the
 * Wrapped setter go straight to the single instance in _TraversalRequest. Implicit operators
 * convert to and from the platform type and ClrObject, with null mapped to null.
 */
using VallaRel.Common;

namespace VallaRel.Windows.Input
{
    public class TraversalRequest : IClrObject
    {
        private System.Windows.Input.TraversalRequest _TraversalRequest;
        public TraversalRequest(
	        System.Windows.Input.TraversalRequest traversalRequest) {
            _TraversalRequest = traversalRequest;
        }

        /// <summary>
        /// Builds a fresh platform request, so this wrapper is its only holder until it is
        /// converted out or unwrapped.
        /// </summary>
        public TraversalRequest(
	        System.Windows.Input.FocusNavigationDirection focusNavigationDirection) {
            _TraversalRequest = new System.Windows.Input.TraversalRequest(focusNavigationDirection);
        }

        public static implicit operator TraversalRequest(
	        System.Windows.Input.TraversalRequest traversalRequest) {
	        if (traversalRequest != null) return new TraversalRequest(traversalRequest); else return null;
        }

        public static implicit operator System.Windows.Input.TraversalRequest(TraversalRequest traversalRequest) {
	        if (traversalRequest != null) return traversalRequest._TraversalRequest; else return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the ClrObject's unwrapped value is not a platform
        /// TraversalRequest.
        /// </summary>
        public static implicit operator TraversalRequest(ClrObject rObject) {
	        if (rObject != null) return new TraversalRequest((System.Windows.Input.TraversalRequest)ClrUtils.UnwrapObject(rObject));
	        else return null;
        }

        public static implicit operator ClrObject(TraversalRequest traversalRequest) {
	        if (traversalRequest != null) return ClrUtils.AsClrObject(traversalRequest._TraversalRequest);
	        else return null;
        }


        /// <summary>
        /// The setter writes to the shared platform object. Because the conversions and Unwrap hand
        /// out the stored reference, a change made here is seen by every wrapper, conversion result
        /// or platform caller holding the same request.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000000)]
        public bool Wrapped {
            get {
                return _TraversalRequest.Wrapped;
            }
            set {
                _TraversalRequest.Wrapped = value;
            }
        }

        /// <summary>
        /// Read-only here, since the direction is fixed when the platform request is constructed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000001)]
        public System.Windows.Input.FocusNavigationDirection FocusNavigationDirection {
            get {
                return _TraversalRequest.FocusNavigationDirection;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(0x00000002)]
        public override string ToString() {
            return _TraversalRequest.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000003)]
        public override bool Equals(object obj) {
            return _TraversalRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000004)]
        public bool Equals(ClrObject obj) {
            return _TraversalRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000005)]
        public override int GetHashCode() {
            return _TraversalRequest.GetHashCode();
        }

        /// <summary>
        /// Returns the wrapped request's type. GetWrappedType gives this wrapper's own type
        /// instead, through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000006)]
        public Type GetType() {
            return _TraversalRequest.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000007)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000008)]
        public object Unwrap() {
            return _TraversalRequest;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000009)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_TraversalRequest);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000A)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_TraversalRequest);
        }

    }
}
