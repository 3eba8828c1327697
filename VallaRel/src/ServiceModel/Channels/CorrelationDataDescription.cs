/*
 * Holds one framework CorrelationDataDescription and exposes its flags and name to a late-bound
 * host. The DispId attributes give each member a fixed dispatch id. Implicit operators convert
 * between the wrapper, the framework object and ClrObject, and a null on any side maps to null.
 * Nothing is stored besides the wrapped reference, so every read reflects the framework object's
 * current state.
 */
using System;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Read-only view of a framework CorrelationDataDescription; every member only forwards to the
    /// wrapped instance.
    /// </summary>
    public class CorrelationDataDescription : IClrObject
    {
		/// <summary>
		/// The only state in the wrapper; it is set once in the constructor and never reassigned.
		/// </summary>
		private System.ServiceModel.Channels.CorrelationDataDescription _CorrelationDataDescription;

        /// <summary>
        /// Stores the given reference without copying, so several wrappers over one description all
        /// read the same object.
        /// </summary>
        public CorrelationDataDescription(System.ServiceModel.Channels.CorrelationDataDescription correlationDataDescription)
        {
			_CorrelationDataDescription = correlationDataDescription;
		}

		/// <summary>
		/// Each conversion builds a new wrapper, so two conversions of one description give
		/// distinct wrappers that still compare equal through Equals.
		/// </summary>
		public static implicit operator CorrelationDataDescription(System.ServiceModel.Channels.CorrelationDataDescription correlationDataDescription)
        {
            return correlationDataDescription == null ? null : new CorrelationDataDescription(correlationDataDescription);
        }

        /// <summary>
        /// Returns the held framework instance itself, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.CorrelationDataDescription(CorrelationDataDescription correlationDataDescription)
        {
            return correlationDataDescription == null ? null : correlationDataDescription._CorrelationDataDescription;
        }

		/// <summary>
		/// The unwrapped value is cast to the framework type, so a ClrObject holding any other type
		/// throws InvalidCastException here.
		/// </summary>
		public static implicit operator CorrelationDataDescription(ClrObject rObject)
        {
            return rObject == null ? null : new CorrelationDataDescription((System.ServiceModel.Channels.CorrelationDataDescription)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Gives the same result as AsClrObject for a non-null wrapper.
        /// </summary>
        public static implicit operator ClrObject(CorrelationDataDescription correlationDataDescription)
        {
            return correlationDataDescription == null ? null : ClrUtils.AsClrObject(correlationDataDescription._CorrelationDataDescription);
        }

        /// <summary>
        /// Each flag is read from the framework object at call time and never cached in the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]

        public bool IsOptional
        {
            get { return _CorrelationDataDescription.IsOptional; }
        }	

    
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsDefault
        {
            // Forwarded unchanged, like the other flags.
            get { return _CorrelationDataDescription.IsDefault; }
        }	

    
        /// <summary>
        /// Reports whether the value is known before the message is sent, as given by the
        /// framework.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool KnownBeforeSend
        {
            get { return _CorrelationDataDescription.KnownBeforeSend; }
        }	

    
        [System.Runtime.InteropServices.DispId(3)]
        public string Name
        {
            // Returned exactly as the framework holds it, with no trimming or substitution.
            get { return _CorrelationDataDescription.Name; }
        }	

    
        /// <summary>
        /// ReceiveValue and SendValue report the direction in which the framework carries this
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool ReceiveValue
        {
            get { return _CorrelationDataDescription.ReceiveValue; }
        }	

    
        [System.Runtime.InteropServices.DispId(5)]
        public bool SendValue
        {
            get { return _CorrelationDataDescription.SendValue; }
        }	

    
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString() {
            // The host sees the framework's text rather than this wrapper's class name.
            return _CorrelationDataDescription.ToString();
        }	

    
        /// <summary>
        /// Unwraps the argument so a wrapper equals the description it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj) {
            // The result is whatever the framework object's own Equals decides for the unwrapped
            // argument.
            return _CorrelationDataDescription.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) {
            // Chosen at compile time when the argument's static type is ClrObject.
            return _CorrelationDataDescription.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() {
            // Delegates to the same inner object as Equals, so wrappers over one instance hash
            // alike.
            return _CorrelationDataDescription.GetHashCode();
        }	

    
        /// <summary>
        /// Returns the framework type; GetWrappedType returns this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new VallaRel.Type GetType()
        {
            return _CorrelationDataDescription.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(11)]
        public System.Type GetWrappedType()
        {
            // The class derives directly from object, so base.GetType reports this wrapper class.
            return base.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the inner instance typed as object; callers cast it back themselves.
            return _CorrelationDataDescription;
        }	

    
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer for the wrapped instance.
            return ClrUtils.AsPointer(_CorrelationDataDescription);
        }	

    
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            // Same value the implicit ClrObject operator produces for a non-null wrapper.
            return ClrUtils.AsClrObject(_CorrelationDataDescription);
        }	

    }
}
