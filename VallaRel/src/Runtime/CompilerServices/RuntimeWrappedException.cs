/*
 * Wraps a framework RuntimeWrappedException, the exception the runtime uses to carry a thrown
 * object that does not derive from Exception, and exposes its members under DispId numbers. The
 * wrapper holds one reference to the framework instance, and every member except GetWrappedType
 * forwards to it. Implicit conversions move between the wrapper, the framework type and ClrObject,
 * mapping null to null in each direction. Members whose names end in an underscore return a
 * ClrObject view of the same value, and the As methods build other wrappers from the held
 * instance.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Runtime.CompilerServices
{

    public class RuntimeWrappedException : IClrObject
    {

        /// <summary>
        /// Assigned only in the constructors and never reassigned, so every view obtained from this
        /// wrapper starts from the same framework instance.
        /// </summary>
        private System.Runtime.CompilerServices.RuntimeWrappedException _RuntimeWrappedException;

        /// <summary>
        /// No null check here: a wrapper built from null converts back to null through the
        /// framework-type operator, while properties such as Message throw NullReferenceException.
        /// </summary>
        public RuntimeWrappedException(System.Runtime.CompilerServices.RuntimeWrappedException runtimeWrappedException)
        {
            _RuntimeWrappedException = runtimeWrappedException;
        }

        /// <summary>
        /// Recovers the framework instance from the given Exception through UnWrap and then stores
        /// it like the first constructor.
        /// </summary>
        public RuntimeWrappedException(Exception exception)
            : this(exception.UnWrap<System.Runtime.CompilerServices.RuntimeWrappedException>())
        {
        }

        public static implicit operator RuntimeWrappedException(System.Runtime.CompilerServices.RuntimeWrappedException runtimeWrappedException)
        {
            if (runtimeWrappedException != null)
            {
                return new RuntimeWrappedException(runtimeWrappedException);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.RuntimeWrappedException(RuntimeWrappedException runtimeWrappedException)
        {
            return runtimeWrappedException?._RuntimeWrappedException;
        }

        /// <summary>
        /// The unwrapped value is cast explicitly, so a ClrObject holding anything other than a
        /// framework RuntimeWrappedException raises InvalidCastException; a null ClrObject yields
        /// null.
        /// </summary>
        public static implicit operator RuntimeWrappedException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RuntimeWrappedException((System.Runtime.CompilerServices.RuntimeWrappedException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the held framework instance, not the wrapper, so converting the result back
        /// builds a new wrapper rather than returning this one.
        /// </summary>
        public static implicit operator ClrObject(RuntimeWrappedException runtimeWrappedException)
        {
            if (runtimeWrappedException != null)
            {
                return runtimeWrappedException._RuntimeWrappedException.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// The object that was actually thrown; its type is arbitrary, since the runtime uses this
        /// exception only for thrown objects that are not exceptions.
        /// </summary>
        [DispId(0)]
        public object WrappedException
        {
            get => _RuntimeWrappedException.WrappedException;
        }

        [DispId(1)]
        public ClrObject WrappedException_
        {
            get => _RuntimeWrappedException.WrappedException.AsClrObject();
        }

        [DispId(2)]
        public string Message
        {
            get => _RuntimeWrappedException.Message;
        }

        [DispId(3)]
        public IDictionary Data
        {
            get => _RuntimeWrappedException.Data.Wrap<IDictionary>();
        }

        [DispId(4)]
        public Exception InnerException
        {
            get => _RuntimeWrappedException.InnerException;
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get => _RuntimeWrappedException.TargetSite;
        }

        [DispId(6)]
        public string StackTrace
        {
            get => _RuntimeWrappedException.StackTrace;
        }

        /// <summary>
        /// The setter writes through to the framework instance, so the new value is seen by anyone
        /// holding that instance.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get => _RuntimeWrappedException.HelpLink;
            set => _RuntimeWrappedException.HelpLink = value;
        }

        [DispId(8)]
        public string Source
        {
            get => _RuntimeWrappedException.Source;
            set => _RuntimeWrappedException.Source = value;
        }

        [DispId(9)]
        public int HResult
        {
            get => _RuntimeWrappedException.HResult;
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _RuntimeWrappedException.GetObjectData(info, context);
        }

        [DispId(11)]
        public Exception GetBaseException()
        {
            return _RuntimeWrappedException.GetBaseException();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _RuntimeWrappedException.ToString();
        }

        /// <summary>
        /// Exception does not override Equals, so this is reference identity: the result is true
        /// only when the unwrapped argument is the very instance held here.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _RuntimeWrappedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _RuntimeWrappedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the held instance so the hash agrees with the Equals overloads above.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            return _RuntimeWrappedException.GetHashCode();
        }

        /// <summary>
        /// Wrap builds a view typed as the requested wrapper from the held framework instance; the
        /// same applies to the two methods below.
        /// </summary>
        [DispId(16)]
        public Exception AsException()
        {
            return _RuntimeWrappedException.Wrap<Exception>();
        }

        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return _RuntimeWrappedException.Wrap<ISerializable>();
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _RuntimeWrappedException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Hides object.GetType and reports the framework exception's type, while GetWrappedType
        /// below reports the wrapper's own type.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _RuntimeWrappedException.GetType();
        }

        /// <summary>
        /// base.GetType() resolves to object.GetType, which yields the runtime type of this
        /// wrapper, not of the exception it holds.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the framework instance itself, so changes made through it, such as to HelpLink,
        /// also show through this wrapper.
        /// </summary>
        [DispId(21)]
        public object Unwrap()
        {
            return _RuntimeWrappedException;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _RuntimeWrappedException.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _RuntimeWrappedException.AsClrObject();
        }
    }
}
