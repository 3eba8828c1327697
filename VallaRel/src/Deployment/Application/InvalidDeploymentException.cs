/*
 * Wraps a System.Deployment.Application.InvalidDeploymentException for COM callers, and every
 * member but GetWrappedType forwards to the one wrapped instance. A wrapper can be built around an
 * existing framework exception or from a message and optional inner exception. It can also come
 * from a DeploymentException wrapper, whose framework object is pulled out with ClrUtils.UnWrap.
 * Implicit conversions to and from the framework type and ClrObject map null to null both ways.
 * The As... methods hand the same instance to ClrUtils.Wrap as its base class or interfaces, so
 * HelpLink or Source set through one view shows up in the others.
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
    public class InvalidDeploymentException : IClrObject
    {
        /// <summary>
        /// The only state; several wrappers may share one framework exception, and a HelpLink or
        /// Source write through any of them changes it for all.
        /// </summary>
        private System.Deployment.Application.InvalidDeploymentException _InvalidDeploymentException;

        /// <skipped />
        public InvalidDeploymentException(System.Deployment.Application.InvalidDeploymentException invalidDeploymentException)
        {
            // Stored as given; a null here makes any member that reads the field throw
            // NullReferenceException.
            _InvalidDeploymentException = invalidDeploymentException;
        }

        /// <skipped />
        public InvalidDeploymentException() 
        {
            _InvalidDeploymentException = new System.Deployment.Application.InvalidDeploymentException();
        }

        /// <skipped />
        public InvalidDeploymentException(string message)
        {
            _InvalidDeploymentException = new System.Deployment.Application.InvalidDeploymentException(message);
        }

        /// <skipped />
        public InvalidDeploymentException(string message, Exception innerException)
        {
            _InvalidDeploymentException = new System.Deployment.Application.InvalidDeploymentException(message, innerException);
        }

        /// <skipped />
        public InvalidDeploymentException(DeploymentException deploymentexception)
            : this(ClrUtils.UnWrap<System.Deployment.Application.InvalidDeploymentException>(deploymentexception))
        {
        }

        /// <skipped />
        public static implicit operator InvalidDeploymentException(System.Deployment.Application.InvalidDeploymentException invalidDeploymentException)
        {
            if (invalidDeploymentException != null) return new InvalidDeploymentException(invalidDeploymentException);
            return null;
        }

        /// <skipped />
        public static implicit operator System.Deployment.Application.InvalidDeploymentException(InvalidDeploymentException invalidDeploymentException)
        {
            if (invalidDeploymentException != null) return invalidDeploymentException._InvalidDeploymentException;
            return null;
        }

        /// <skipped />
        public static implicit operator InvalidDeploymentException(ClrObject rObject)
        {
            // Casts the unwrapped object, so a ClrObject holding some other type throws
            // InvalidCastException instead of yielding null.
            if (rObject != null) return new InvalidDeploymentException((System.Deployment.Application.InvalidDeploymentException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <skipped />
        public static implicit operator ClrObject(InvalidDeploymentException invalidDeploymentException)
        {
            if (invalidDeploymentException != null) return ClrUtils.AsClrObject(invalidDeploymentException._InvalidDeploymentException);
            return null;
        }

        /// <skipped />
        [DispId(0)]
        public string Message
        {
            get { return _InvalidDeploymentException.Message; }
        }

        /// <skipped />
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The exception's dictionary is handed to ClrUtils.Wrap on every read rather than kept
            // in a field.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidDeploymentException.Data); }
        }

        /// <skipped />
        [DispId(2)]
        public Exception InnerException
        {
            get { return _InvalidDeploymentException.InnerException; }
        }

        /// <skipped />
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            // The framework MethodBase is converted to the VallaRel.Reflection.MethodBase return
            // type; the value is null until the wrapped exception has been thrown.
            get { return _InvalidDeploymentException.TargetSite; }
        }

        /// <skipped />
        [DispId(4)]
        public string StackTrace
        {
            // Null until the wrapped exception has been thrown.
            get { return _InvalidDeploymentException.StackTrace; }
        }

        /// <skipped />
        [DispId(5)]
        public string HelpLink
        {
            get { return _InvalidDeploymentException.HelpLink; }
            set { _InvalidDeploymentException.HelpLink = value; }
        }

        /// <skipped />
        [DispId(6)]
        public string Source
        {
            get { return _InvalidDeploymentException.Source; }
            set { _InvalidDeploymentException.Source = value; }
        }

        /// <skipped />
        [DispId(7)]
        public int HResult
        {
            get { return _InvalidDeploymentException.HResult; }
        }

        /// <skipped />
        [DispId(8)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel SerializationInfo and StreamingContext arguments are converted to the
            // framework types when passed, and the framework exception writes its own fields into
            // that info.
            _InvalidDeploymentException.GetObjectData(info, context);
        }

        /// <skipped />
        [DispId(9)]
        public Exception GetBaseException() {
            // Walks the wrapped exception's InnerException chain and returns the innermost one, or
            // the wrapped exception itself when it has no inner exception.
            return _InvalidDeploymentException.GetBaseException();
        }

        /// <skipped />
        [DispId(10)]
        public override string ToString() {
            return _InvalidDeploymentException.ToString();
        }

        /// <skipped />
        [DispId(11)]
        public override bool Equals(object obj) {
            // obj is unwrapped first, so the comparison is between framework objects;
            // Equals(ClrObject) below follows the same path.
            return _InvalidDeploymentException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _InvalidDeploymentException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(13)]
        public override int GetHashCode() {
            // Comes from the wrapped instance so that it tracks the same object Equals compares.
            return _InvalidDeploymentException.GetHashCode();
        }

        /// <skipped />
        [DispId(14)]
        public DeploymentException AsDeploymentException() {
            // Views the same framework instance through the DeploymentException wrapper; the
            // constructor taking a DeploymentException goes the other way.
            return ClrUtils.Wrap<DeploymentException>(_InvalidDeploymentException);
        }

        /// <skipped />
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidDeploymentException);
        }

        /// <skipped />
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidDeploymentException);
        }

        /// <skipped />
        [DispId(17)]
        public Type GetType() {
            // Reports the wrapped exception's type; it is not an override, so it hides
            // object.GetType only for calls made through this class.
            return _InvalidDeploymentException.GetType();
        }

        /// <skipped />
        [DispId(18)]
        public Type GetWrappedType() {
            // Returns the wrapper's own type through object.GetType, the reverse of GetType above.
            return base.GetType();
        }

        /// <skipped />
        [DispId(19)]
        public object Unwrap() {
            return _InvalidDeploymentException;
        }

        /// <skipped />
        [DispId(20)]
        public IntPtr AsPointer() {
            // The pointer is made by ClrUtils from the wrapped exception, not from this wrapper
            // object.
            return ClrUtils.AsPointer(_InvalidDeploymentException);
        }

        /// <skipped />
        [DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_InvalidDeploymentException);
        }
    }
}
