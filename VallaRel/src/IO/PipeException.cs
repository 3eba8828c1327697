/*
 * Wraps one System.IO.PipeException so its members can be reached through dispatch ids. Each
 * constructor leaves the private field holding the wrapped exception, either built from the
 * arguments or taken as passed, and every property and method reads or calls through that field.
 * Implicit conversions move between this wrapper, the raw exception and ClrObject, mapping null to
 * null in both directions. Interface views are made by ClrUtils.Wrap over the raw exception, not
 * over the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.IO
{
    /// <summary>
    /// Dispatch ids 0 to 22 below are each used once. Late-bound callers that look a member up by
    /// id reach it through these numbers, so renumbering changes which member they hit.
    /// </summary>
    public class PipeException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned, so every member below works on the
        /// same instance; if null ends up stored here, any member call fails with
        /// NullReferenceException.
        /// </summary>
        private System.IO.PipeException _PipeException;

        // Constructor for internal use
        public PipeException(System.IO.PipeException pipeException)
        {
            _PipeException = pipeException;
        }

        // Create a new instance of PipeException
        public PipeException()
        {
            _PipeException = new System.IO.PipeException();
        }

        // Create a new instance of PipeException
        public PipeException(string message)
        {
            _PipeException = new System.IO.PipeException(message);
        }

        // Create a new instance of PipeException
        public PipeException(string message, int errorCode)
        {
            _PipeException = new System.IO.PipeException(message, errorCode);
        }

        // Create a new instance of PipeException
        public PipeException(string message, Exception inner)
        {
            // inner becomes the wrapped exception's InnerException, and it starts the chain that
            // GetBaseException walks down to the innermost exception.
            _PipeException = new System.IO.PipeException(message, inner);
        }

        // Create a new instance of PipeException
        public PipeException(IOException oexception) :
            this(ClrUtils.UnWrap<System.IO.PipeException>(oexception))
        { }

        // Allow cast from "nullptr"
        public static implicit operator PipeException(System.IO.PipeException pipeException)
        {
            if (pipeException != null)
                return new PipeException(pipeException);
            else
                return null;
        }

        // Allow cast to "nullptr"
        public static implicit operator System.IO.PipeException(PipeException pipeException)
        {
            if (pipeException != null)
                return pipeException._PipeException;
            else
                return null;
        }

        // Convert from ClrObject
        public static implicit operator PipeException(ClrObject rObject)
        {
            // UnwrapObject's result is cast to System.IO.PipeException, so a ClrObject holding
            // another kind of object throws InvalidCastException; each conversion makes a new
            // wrapper.
            if (rObject != null)
                return new PipeException((System.IO.PipeException)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        // Convert to ClrObject
        public static implicit operator ClrObject(PipeException pipeException)
        {
            if (pipeException != null)
                return ClrUtils.AsClrObject(pipeException._PipeException);
            else
                return null;
        }

        //
        // Public wrapper properties
        //

        [DispIdAttribute(0)]
        public int ErrorCode => _PipeException.ErrorCode;

        [DispIdAttribute(1)]
        public string Message => _PipeException.Message;

        /// <summary>
        /// Only Data goes through ClrUtils.Wrap; the other properties hand back the wrapped
        /// exception's values directly.
        /// </summary>
        [DispIdAttribute(2)]
        public IDictionary Data => ClrUtils.Wrap<IDictionary>(_PipeException.Data);

        [DispIdAttribute(3)]
        public Exception InnerException => _PipeException.InnerException;

        /// <summary>
        /// TargetSite and StackTrace are null for an exception that was created but never thrown,
        /// as those built by these constructors are until thrown.
        /// </summary>
        [DispIdAttribute(4)]
        public MethodBase TargetSite => _PipeException.TargetSite;

        [DispIdAttribute(5)]
        public string StackTrace => _PipeException.StackTrace;

        /// <summary>
        /// HelpLink and Source are the only settable members, and writes go straight to the wrapped
        /// exception.
        /// </summary>
        [DispIdAttribute(6)]
        public string HelpLink
        {
            get => _PipeException.HelpLink;
            set => _PipeException.HelpLink = value;
        }

        [DispIdAttribute(7)]
        public string Source
        {
            get => _PipeException.Source;
            set => _PipeException.Source = value;
        }

        [DispIdAttribute(8)]
        public int HResult => _PipeException.HResult;

        //
        // Public wrapper methods
        //

        [DispId(9)]
        public Exception GetBaseException() =>
            _PipeException.GetBaseException();

        [DispIdAttribute(10)]
        public override string ToString() =>
            _PipeException.ToString();

        [DispId(11)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) =>
            _PipeException.GetObjectData(info, context);

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first and the wrapped exception's
        /// Equals decides; System.Exception itself compares by reference.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) =>
            _PipeException.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(13)]
        public bool Equals(ClrObject obj) =>
            _PipeException.Equals(ClrUtils.UnwrapObject(obj));

        [DispIdAttribute(14)]
        public override int GetHashCode() => _PipeException.GetHashCode();

        //
        // Interface cast methods
        //
        [DispId(15)]
        public IOException AsIOException() => ClrUtils.Wrap<IOException>(_PipeException);

        [DispId(16)]
        public ISerializable AsISerializable() => ClrUtils.Wrap<ISerializable>(_PipeException);

        [DispId(17)]
        public _Exception AsIException() => ClrUtils.Wrap<_Exception>(_PipeException);

        //
        // Wrapper class methods
        //
        [DispId(18)]
        public Type GetType() => _PipeException.GetType();

        /// <summary>
        /// GetType above reports the wrapped exception's runtime type, while this reports the
        /// wrapper class's own type through object.GetType.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType() => base.GetType();

        [DispId(20)]
        public object Unwrap() => _PipeException;

        [DispId(21)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_PipeException);

        [DispId(22)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_PipeException);
    }
}
