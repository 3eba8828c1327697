/*
 * Exposes a framework EnvelopeVersion to IClrObject and COM callers through a thin wrapper that
 * forwards each member to one held instance. There is no parameterless constructor, so a wrapper
 * is made only from an existing framework object. That happens either directly or through the
 * implicit operators, which map null to null and cast values unwrapped from ClrObject. Access is
 * read-only: callers can get the next-destination actor value and the ultimate destination actor
 * values.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;
using System.Net.Http;

namespace VallaRel.ServiceModel {
    public class EnvelopeVersion: IClrObject {
        /// <summary>
        /// Set by the constructor and not reassigned anywhere in the class. The forwarding members
        /// assume it is non-null.
        /// </summary>
        private System.ServiceModel.EnvelopeVersion _EnvelopeVersion;

        #region Constructors
        public EnvelopeVersion(System.ServiceModel.EnvelopeVersion envelopeVersion) {
            _EnvelopeVersion = envelopeVersion;
        }
        #endregion

        #region Operator Overloads
        /// <summary>
        /// Each conversion creates a new wrapper, so repeated conversions of one framework object
        /// are distinct by reference.
        /// </summary>
        public static implicit operator EnvelopeVersion(System.ServiceModel.EnvelopeVersion envelopeVersion) {
            if (envelopeVersion != null) {
                return new EnvelopeVersion(envelopeVersion);
            } else {
                return null;
            }
        }
        public static implicit operator System.ServiceModel.EnvelopeVersion(EnvelopeVersion envelopeVersion) {
            if (envelopeVersion != null) {
                return envelopeVersion._EnvelopeVersion;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The unwrapped value is cast to the framework type, and the cast throws
        /// InvalidCastException if the value is some other type.
        /// </summary>
        public static implicit operator EnvelopeVersion(ClrObject rObject) {
            if (rObject != null) {
                return new EnvelopeVersion((System.ServiceModel.EnvelopeVersion)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(EnvelopeVersion envelopeVersion) {
            if (envelopeVersion != null) {
                return ClrUtils.AsClrObject(envelopeVersion._EnvelopeVersion);
            } else {
                return null;
            }
        }
        #endregion

        #region Properties
        [DispId(0)]
        public string NextDestinationActorValue {
            get { return _EnvelopeVersion.NextDestinationActorValue; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The framework returns a string array, which reaches callers through an implicit
        /// conversion to StringArray.
        /// </summary>
        [DispId(1)]
        public StringArray GetUltimateDestinationActorValues() {
            return _EnvelopeVersion.GetUltimateDestinationActorValues();
        }
        [DispId(2)]
        public override string ToString() {
            return _EnvelopeVersion.ToString();
        }
        [DispId(3)]
        public override bool Equals(object obj) {
            return _EnvelopeVersion.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj) {
            return _EnvelopeVersion.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode() {
            return _EnvelopeVersion.GetHashCode();
        }
        [DispId(6)]
        public Type GetType() {
            return _EnvelopeVersion.GetType();
        }
        /// <summary>
        /// base.GetType() yields the wrapper's runtime type, unlike GetType above, which reports
        /// the wrapped object's type.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(8)]
        public object Unwrap() {
            return _EnvelopeVersion;
        }
        [DispId(9)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_EnvelopeVersion);
        }
        [DispId(10)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_EnvelopeVersion);
        }
        #endregion
    }
}
