/*
 * Wraps a framework InstanceNotFoundException so script or COM callers can create and inspect it
 * through fixed dispatch IDs. The constructors either build a new framework exception from a
 * message and an inner exception, or take one out of a wrapper. Every one of them ends by storing
 * the framework object in the single field. The Exception members forward to that object and
 * convert framework results to this library's wrapper types with casts or ClrUtils.Wrap. The As
 * methods and IClrObject members hand the same exception out as its base exception type,
 * ISerializable, _Exception, ClrObject or pointer.
 */
using System;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class InstanceNotFoundException : IClrObject
    {
        /// <summary>
        /// Members read this field without a null check, so the wrapper needs a real exception
        /// before any member is used.
        /// </summary>
        private System.Management.Instrumentation.InstanceNotFoundException _InstanceNotFoundException = null;

        public InstanceNotFoundException(System.Management.Instrumentation.InstanceNotFoundException instanceNotFoundException)
        {
            _InstanceNotFoundException = instanceNotFoundException;
        }

        public InstanceNotFoundException()
            : this(new System.Management.Instrumentation.InstanceNotFoundException())
        {
        }

        /// <summary>
        /// Each of these constructors builds a new framework exception; the inner exception is cast
        /// to System.Exception before it is passed in.
        /// </summary>
        public InstanceNotFoundException(string message)
            : this(new System.Management.Instrumentation.InstanceNotFoundException(message))
        {
        }

        public InstanceNotFoundException(string message, Exception innerException)
            : this(new System.Management.Instrumentation.InstanceNotFoundException(message, (System.Exception)innerException))
        {
        }

        /// <summary>
        /// Gets the framework InstanceNotFoundException out of an InstrumentationException wrapper
        /// through ClrUtils.UnWrap.
        /// </summary>
        public InstanceNotFoundException(InstrumentationException nstrumentationexception)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.InstanceNotFoundException>(nstrumentationexception))
        {
        }

        public static implicit operator InstanceNotFoundException(System.Management.Instrumentation.InstanceNotFoundException instanceNotFoundException)
        {
            if (instanceNotFoundException != null)
                return new InstanceNotFoundException(instanceNotFoundException);
            return null;
        }

        public static implicit operator System.Management.Instrumentation.InstanceNotFoundException(InstanceNotFoundException instanceNotFoundException)
        {
            if (instanceNotFoundException != null)
                return instanceNotFoundException._InstanceNotFoundException;
            return null;
        }

        public static implicit operator InstanceNotFoundException(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; an unwrapped value of any other type fails
            // the cast with InvalidCastException.
            if (rObject != null)
                return new InstanceNotFoundException((System.Management.Instrumentation.InstanceNotFoundException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(InstanceNotFoundException instanceNotFoundException)
        {
            if (instanceNotFoundException != null)
                return ClrUtils.AsClrObject(instanceNotFoundException._InstanceNotFoundException);
            return null;
        }

        #region Exception Members

        /// <summary>
        /// DispIds run in sequence from 0 to 21 across this class, and COM late-bound clients call
        /// members by these numbers, so renumbering an existing member changes what they reach.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get { return _InstanceNotFoundException.Message; }
        }

        [DispId(1)]
        public IDictionary Data
        {
            // The framework Data dictionary goes through ClrUtils.Wrap so callers get this
            // library's IDictionary type.
            get { return ClrUtils.Wrap<IDictionary>(_InstanceNotFoundException.Data); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get { return (Exception)_InstanceNotFoundException.InnerException; }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_InstanceNotFoundException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            // A framework exception built by the constructors above and never thrown has a null
            // StackTrace, so callers should expect null here.
            get { return _InstanceNotFoundException.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _InstanceNotFoundException.HelpLink;
            }
            set
            {
                // Writes straight to the wrapped exception, so code holding the framework object
                // sees the new HelpLink; the Source setter works the same way.
                _InstanceNotFoundException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _InstanceNotFoundException.Source;
            }
            set
            {
                _InstanceNotFoundException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get { return _InstanceNotFoundException.HResult; }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_InstanceNotFoundException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _InstanceNotFoundException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Converts both arguments to their framework serialization types with explicit casts
            // before the wrapped exception fills in the data.
            _InstanceNotFoundException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        #endregion

        #region Object Members

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped exception with whatever ClrUtils.UnwrapObject returns for obj;
            // the ClrObject overload and GetHashCode use the same wrapped object.
            return _InstanceNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        new public bool Equals(ClrObject obj)
        {
            return _InstanceNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _InstanceNotFoundException.GetHashCode();
        }

        #endregion

        [DispId(14)]
        public InstrumentationException AsInstrumentationException()
        {
            return ClrUtils.Wrap<InstrumentationException>(_InstanceNotFoundException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_InstanceNotFoundException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstanceNotFoundException);
        }

        #region IClrObject Members
        [DispId(17)]
        new public Type GetType() { return (Type)_InstanceNotFoundException.GetType(); }
        /// <summary>
        /// base.GetType() skips this class's GetType, which reports the wrapped exception's type,
        /// so this gives the wrapper's own type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(19)]
        new public object Unwrap() { return _InstanceNotFoundException; }
        [DispId(20)]
        new public IntPtr AsPointer() { return ClrUtils.AsPointer(_InstanceNotFoundException); }
        [DispId(21)]
        new public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_InstanceNotFoundException); }
        #endregion
    }
}
