/*
 * Wraps a System.Deployment.Application.TrustNotGrantedException for COM callers, and every member
 * but GetWrappedType passes through to the one wrapped instance. Wrappers are built around an
 * existing framework exception or from a message and optional inner exception. They can also be
 * built from a DeploymentException wrapper, from which ClrUtils.UnWrap extracts the framework
 * object. Implicit conversions to and from the framework type and ClrObject map null to null in
 * each direction. AsDeploymentException and the interface views rewrap this same instance, so a
 * HelpLink or Source change made through one is visible through the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.Deployment.Application;
using System.Runtime.Serialization;
using System.Reflection;
using System.Runtime;
using System.Collections;

using VallaRel.Common;

namespace VallaRel.Deployment.Application
{
    /// <skipped />
    [ComVisible(true)]
    public class TrustNotGrantedException : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper; wrappers that share this framework exception share its
        /// HelpLink and Source too.
        /// </summary>
        private System.Deployment.Application.TrustNotGrantedException _TrustNotGrantedException;

        /// <skipped />
        public TrustNotGrantedException(System.Deployment.Application.TrustNotGrantedException trustNotGrantedException)
        {
            // No null check is made; a null reference here causes NullReferenceException in any
            // member that reads the field.
            _TrustNotGrantedException = trustNotGrantedException;
        }

        /// <skipped />
        public TrustNotGrantedException() 
        {
            _TrustNotGrantedException = new System.Deployment.Application.TrustNotGrantedException();
        }

        /// <skipped />
        public TrustNotGrantedException(string message)
        {
            _TrustNotGrantedException = new System.Deployment.Application.TrustNotGrantedException(message);
        }

        /// <skipped />
        public TrustNotGrantedException(string message, Exception innerException)
        {
            _TrustNotGrantedException = new System.Deployment.Application.TrustNotGrantedException(message, innerException);
        }

        /// <skipped />
        public TrustNotGrantedException(DeploymentException deploymentexception)
            : this(ClrUtils.UnWrap<System.Deployment.Application.TrustNotGrantedException>(deploymentexception))
        {
        }

        /// <skipped />
        public static implicit operator TrustNotGrantedException(System.Deployment.Application.TrustNotGrantedException trustNotGrantedException)
        {
            if (trustNotGrantedException != null) return new TrustNotGrantedException(trustNotGrantedException);
            return null;
        }

        /// <skipped />
        public static implicit operator System.Deployment.Application.TrustNotGrantedException(TrustNotGrantedException trustNotGrantedException)
        {
            if (trustNotGrantedException != null) return trustNotGrantedException._TrustNotGrantedException;
            return null;
        }

        /// <skipped />
        public static implicit operator TrustNotGrantedException(ClrObject rObject)
        {
            // A ClrObject holding a different type makes this cast throw InvalidCastException
            // rather than return null.
            if (rObject != null) return new TrustNotGrantedException((System.Deployment.Application.TrustNotGrantedException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <skipped />
        public static implicit operator ClrObject(TrustNotGrantedException trustNotGrantedException)
        {
            if (trustNotGrantedException != null) return ClrUtils.AsClrObject(trustNotGrantedException._TrustNotGrantedException);
            return null;
        }

        /// <skipped />
        [DispId(0)]
        public string Message
        {
            get { return _TrustNotGrantedException.Message; }
        }

        /// <skipped />
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The dictionary is passed to ClrUtils.Wrap on every read, not cached in the wrapper.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TrustNotGrantedException.Data); }
        }

        /// <skipped />
        [DispId(2)]
        public Exception InnerException
        {
            get { return _TrustNotGrantedException.InnerException; }
        }

        /// <skipped />
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            // The framework MethodBase becomes the VallaRel.Reflection.MethodBase return type on
            // the way out; it is null before the exception is thrown.
            get { return _TrustNotGrantedException.TargetSite; }
        }

        /// <skipped />
        [DispId(4)]
        public string StackTrace
        {
            // Null before the wrapped exception has been thrown.
            get { return _TrustNotGrantedException.StackTrace; }
        }

        /// <skipped />
        [DispId(5)]
        public string HelpLink
        {
            get { return _TrustNotGrantedException.HelpLink; }
            set { _TrustNotGrantedException.HelpLink = value; }
        }

        /// <skipped />
        [DispId(6)]
        public string Source
        {
            get { return _TrustNotGrantedException.Source; }
            set { _TrustNotGrantedException.Source = value; }
        }

        /// <skipped />
        [DispId(7)]
        public int HResult
        {
            get { return _TrustNotGrantedException.HResult; }
        }

        /// <skipped />
        [DispId(8)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel SerializationInfo and StreamingContext are converted to the framework
            // types at the call, and the wrapped exception fills that info with its fields.
            _TrustNotGrantedException.GetObjectData(info, context);
        }

        /// <skipped />
        [DispId(9)]
        public Exception GetBaseException() {
            // Returns the innermost exception reached through InnerException, or the wrapped
            // exception when it has none.
            return _TrustNotGrantedException.GetBaseException();
        }

        /// <skipped />
        [DispId(10)]
        public override string ToString() {
            return _TrustNotGrantedException.ToString();
        }

        /// <skipped />
        [DispId(11)]
        public override bool Equals(object obj) {
            // Unwraps obj first so that framework objects are compared, the same path
            // Equals(ClrObject) takes.
            return _TrustNotGrantedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _TrustNotGrantedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(13)]
        public override int GetHashCode() {
            // Follows the wrapped instance, matching what Equals compares.
            return _TrustNotGrantedException.GetHashCode();
        }

        /// <skipped />
        [DispId(14)]
        public DeploymentException AsDeploymentException() {
            // Views the same instance as a DeploymentException wrapper; the constructor that
            // accepts a DeploymentException reverses this.
            return ClrUtils.Wrap<DeploymentException>(_TrustNotGrantedException);
        }

        /// <skipped />
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TrustNotGrantedException);
        }

        /// <skipped />
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TrustNotGrantedException);
        }

        /// <skipped />
        [DispId(17)]
        public Type GetType() {
            // Returns the wrapped exception's type and, not being an override, hides
            // object.GetType only for calls through this class.
            return _TrustNotGrantedException.GetType();
        }

        /// <skipped />
        [DispId(18)]
        public Type GetWrappedType() {
            // Returns the wrapper's own type via object.GetType, the counterpart of GetType above.
            return base.GetType();
        }

        /// <skipped />
        [DispId(19)]
        public object Unwrap() {
            return _TrustNotGrantedException;
        }

        /// <skipped />
        [DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_TrustNotGrantedException);
        }

        /// <skipped />
        [DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_TrustNotGrantedException);
        }
    }
}
