/*
 * Wraps a System.Deployment.Application.SupportedRuntimeMissingException so COM clients can read
 * it, and every member but GetWrappedType forwards to the single wrapped instance. A wrapper can
 * come from an existing framework exception or from a message and optional inner exception. It can
 * also come from a DependentPlatformMissingException wrapper, whose framework object is extracted
 * with ClrUtils.UnWrap. Implicit conversions link the wrapper, the framework type and ClrObject,
 * and each turns null into null. AsDependentPlatformMissingException and the interface views
 * rewrap this same instance, so no data is copied between them.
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
    public class SupportedRuntimeMissingException : IClrObject
    {
        /// <summary>
        /// The wrapper's only state; the HelpLink and Source setters write into this shared
        /// framework object.
        /// </summary>
        private System.Deployment.Application.SupportedRuntimeMissingException _SupportedRuntimeMissingException;

        /// <skipped />
        public SupportedRuntimeMissingException(System.Deployment.Application.SupportedRuntimeMissingException supportedRuntimeMissingException)
        {
            // Kept without a null check; with null, any member that reads the field throws
            // NullReferenceException.
            _SupportedRuntimeMissingException = supportedRuntimeMissingException;
        }

        /// <skipped />
        public SupportedRuntimeMissingException() 
        {
            _SupportedRuntimeMissingException = new System.Deployment.Application.SupportedRuntimeMissingException();
        }

        /// <skipped />
        public SupportedRuntimeMissingException(string message)
        {
            _SupportedRuntimeMissingException = new System.Deployment.Application.SupportedRuntimeMissingException(message);
        }

        /// <skipped />
        public SupportedRuntimeMissingException(string message, Exception innerException)
        {
            _SupportedRuntimeMissingException = new System.Deployment.Application.SupportedRuntimeMissingException(message, innerException);
        }

        /// <skipped />
        public SupportedRuntimeMissingException(DependentPlatformMissingException dependentplatformmissingexception)
            : this(ClrUtils.UnWrap<System.Deployment.Application.SupportedRuntimeMissingException>(dependentplatformmissingexception))
        {
        }

        /// <skipped />
        public static implicit operator SupportedRuntimeMissingException(System.Deployment.Application.SupportedRuntimeMissingException supportedRuntimeMissingException)
        {
            if (supportedRuntimeMissingException != null) return new SupportedRuntimeMissingException(supportedRuntimeMissingException);
            return null;
        }

        /// <skipped />
        public static implicit operator System.Deployment.Application.SupportedRuntimeMissingException(SupportedRuntimeMissingException supportedRuntimeMissingException)
        {
            if (supportedRuntimeMissingException != null) return supportedRuntimeMissingException._SupportedRuntimeMissingException;
            return null;
        }

        /// <skipped />
        public static implicit operator SupportedRuntimeMissingException(ClrObject rObject)
        {
            // If the ClrObject holds anything other than a SupportedRuntimeMissingException, the
            // cast throws InvalidCastException.
            if (rObject != null) return new SupportedRuntimeMissingException((System.Deployment.Application.SupportedRuntimeMissingException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <skipped />
        public static implicit operator ClrObject(SupportedRuntimeMissingException supportedRuntimeMissingException)
        {
            if (supportedRuntimeMissingException != null) return ClrUtils.AsClrObject(supportedRuntimeMissingException._SupportedRuntimeMissingException);
            return null;
        }

        /// <skipped />
        [DispId(0)]
        public string SupportedRuntimeVersion
        {
            // Read-only, and none of this class's constructors take a version, so the value is
            // whatever the framework exception already carries.
            get { return _SupportedRuntimeMissingException.SupportedRuntimeVersion; }
        }

        /// <skipped />
        [DispId(1)]
        public Uri SupportUrl
        {
            // Read-only like SupportedRuntimeVersion; no constructor here sets it.
            get { return _SupportedRuntimeMissingException.SupportUrl; }
        }

        /// <skipped />
        [DispId(2)]
        public string Message
        {
            get { return _SupportedRuntimeMissingException.Message; }
        }

        /// <skipped />
        [DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            // Each read passes the exception's dictionary to ClrUtils.Wrap instead of keeping a
            // wrapped copy.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SupportedRuntimeMissingException.Data); }
        }

        /// <skipped />
        [DispId(4)]
        public Exception InnerException
        {
            get { return _SupportedRuntimeMissingException.InnerException; }
        }

        /// <skipped />
        [DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            // Converted from the framework MethodBase to the VallaRel.Reflection.MethodBase return
            // type; null while the exception has not been thrown.
            get { return _SupportedRuntimeMissingException.TargetSite; }
        }

        /// <skipped />
        [DispId(6)]
        public string StackTrace
        {
            // Stays null until the wrapped exception has been thrown.
            get { return _SupportedRuntimeMissingException.StackTrace; }
        }

        /// <skipped />
        [DispId(7)]
        public string HelpLink
        {
            get { return _SupportedRuntimeMissingException.HelpLink; }
            set { _SupportedRuntimeMissingException.HelpLink = value; }
        }

        /// <skipped />
        [DispId(8)]
        public string Source
        {
            get { return _SupportedRuntimeMissingException.Source; }
            set { _SupportedRuntimeMissingException.Source = value; }
        }

        /// <skipped />
        [DispId(9)]
        public int HResult
        {
            get { return _SupportedRuntimeMissingException.HResult; }
        }

        /// <skipped />
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel serialization arguments are converted to their framework types when
            // passed, and the wrapped exception stores its state in that info.
            _SupportedRuntimeMissingException.GetObjectData(info, context);
        }

        /// <skipped />
        [DispId(11)]
        public Exception GetBaseException() {
            // Returns the innermost exception on the wrapped exception's InnerException chain, or
            // the wrapped exception itself when that chain is empty.
            return _SupportedRuntimeMissingException.GetBaseException();
        }

        /// <skipped />
        [DispId(12)]
        public override string ToString() {
            return _SupportedRuntimeMissingException.ToString();
        }

        /// <skipped />
        [DispId(13)]
        public override bool Equals(object obj) {
            // The argument is unwrapped with ClrUtils.UnwrapObject before comparing, as in
            // Equals(ClrObject) below.
            return _SupportedRuntimeMissingException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(14)]
        public bool Equals(ClrObject obj) {
            return _SupportedRuntimeMissingException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(15)]
        public override int GetHashCode() {
            // Delegated to the wrapped instance, in step with Equals.
            return _SupportedRuntimeMissingException.GetHashCode();
        }

        /// <skipped />
        [DispId(16)]
        public DependentPlatformMissingException AsDependentPlatformMissingException() {
            // Rewraps the same instance as its base class; the constructor taking a
            // DependentPlatformMissingException performs the opposite step.
            return ClrUtils.Wrap<DependentPlatformMissingException>(_SupportedRuntimeMissingException);
        }

        /// <skipped />
        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SupportedRuntimeMissingException);
        }

        /// <skipped />
        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SupportedRuntimeMissingException);
        }

        /// <skipped />
        [DispId(19)]
        public Type GetType() {
            // Gives the wrapped exception's type; being neither override nor virtual, it hides
            // object.GetType only when called through this class.
            return _SupportedRuntimeMissingException.GetType();
        }

        /// <skipped />
        [DispId(20)]
        public Type GetWrappedType() {
            // Gives the wrapper's own type via object.GetType, unlike GetType above.
            return base.GetType();
        }

        /// <skipped />
        [DispId(21)]
        public object Unwrap() {
            return _SupportedRuntimeMissingException;
        }

        /// <skipped />
        [DispId(22)]
        public IntPtr AsPointer() {
            // Built by ClrUtils from the wrapped exception rather than from this wrapper.
            return ClrUtils.AsPointer(_SupportedRuntimeMissingException);
        }

        /// <skipped />
        [DispId(23)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SupportedRuntimeMissingException);
        }
    }
}
