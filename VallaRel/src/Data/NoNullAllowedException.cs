/*
 * Holds a System.Data.NoNullAllowedException and exposes it as an IClrObject whose members carry
 * COM dispatch IDs. Every constructor chains into the one that stores the held exception. The
 * parameterless, message and inner-exception forms first build a new
 * System.Data.NoNullAllowedException, while the DataException form unwraps an existing one.
 * Properties, methods and the As… views all work on that stored instance. The implicit conversions
 * turn null into null and otherwise wrap or unwrap without copying in this code.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

using System;

namespace VallaRel.Data
{
    public class NoNullAllowedException :
        IClrObject
    {
        /// <summary>
        /// The held exception. Every member forwards to it, and only the constructor chain assigns
        /// it.
        /// </summary>
        private System.Data.NoNullAllowedException _NoNullAllowedException;

        public NoNullAllowedException(System.Data.NoNullAllowedException noNullAllowedException)
        {
            _NoNullAllowedException = noNullAllowedException;
        }

        /// <summary>
        /// Builds a fresh System.Data.NoNullAllowedException with default settings and wraps it.
        /// </summary>
        public NoNullAllowedException() 
            : this(new System.Data.NoNullAllowedException())
        {

        }

        public NoNullAllowedException(String s)
            : this(new System.Data.NoNullAllowedException(s))
        {

        }

        /// <summary>
        /// Message and inner exception both go to the new held exception. InnerException later
        /// returns that same inner exception.
        /// </summary>
        public NoNullAllowedException(String message, Exception innerException)
            : this(new System.Data.NoNullAllowedException(message, innerException))
        {

        }

        /// <summary>
        /// The DataException argument is unwrapped as a System.Data.NoNullAllowedException through
        /// ClrUtils.UnWrap, so it should wrap that specific exception type.
        /// </summary>
        public NoNullAllowedException(DataException dataexception)
            : this(ClrUtils.UnWrap<System.Data.NoNullAllowedException>(dataexception))
        {

        }

        public static implicit operator NoNullAllowedException(System.Data.NoNullAllowedException noNullAllowedException)
        {
            // A null source gives a null wrapper, and the opposite operator below gives back null
            // for a null wrapper.
            return noNullAllowedException == null
                ? null
                : new NoNullAllowedException(noNullAllowedException);
        }

        public static implicit operator System.Data.NoNullAllowedException(NoNullAllowedException noNullAllowedException)
        {
            return noNullAllowedException == null
                ? null
                : noNullAllowedException._NoNullAllowedException;
        }

        public static implicit operator NoNullAllowedException(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the ClrObject unwraps to a non-null
            // object of a different type.
            return rObject == null
                ? null
                : new NoNullAllowedException((System.Data.NoNullAllowedException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NoNullAllowedException noNullAllowedException)
        {
            return noNullAllowedException == null
                ? null
                : ClrUtils.AsClrObject(noNullAllowedException._NoNullAllowedException);
        }

        /// <summary>
        /// DispId 0 to 21 give each member a stable dispatch identifier for COM late binding.
        /// Changing a number redirects callers compiled against the old one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Message
        {
            get { return _NoNullAllowedException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            // A new ClrUtils.Wrap call runs on each read of Data, over the dictionary of the held
            // exception.
            get { return ClrUtils.Wrap<IDictionary>(_NoNullAllowedException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return _NoNullAllowedException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get { return _NoNullAllowedException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public String StackTrace
        {
            get { return _NoNullAllowedException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public String HelpLink
        {
            get { return _NoNullAllowedException.HelpLink; }
            // The setter writes through to the held exception rather than keeping a separate value
            // in the wrapper.
            set { _NoNullAllowedException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public String Source
        {
            get { return _NoNullAllowedException.Source; }
            set { _NoNullAllowedException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Int32 HResult
        {
            get { return _NoNullAllowedException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return _NoNullAllowedException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _NoNullAllowedException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _NoNullAllowedException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Compares the held exception with whatever ClrUtils.UnwrapObject returns for obj.
            // Equality is therefore decided by the underlying exceptions, and GetHashCode below
            // hashes the same instance.
            return _NoNullAllowedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _NoNullAllowedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _NoNullAllowedException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public DataException AsDataException()
        {
            // Gives a DataException view of the same held instance through ClrUtils.Wrap.
            return ClrUtils.Wrap<DataException>(_NoNullAllowedException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_NoNullAllowedException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public _Exception AsIException()
        {
            // Gives an _Exception view of the held instance, again through ClrUtils.Wrap, so all
            // As… views share one underlying object.
            return ClrUtils.Wrap<_Exception>(_NoNullAllowedException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hidden with new. Callers that use this class see the held exception's type, while
            // calls through object still see the wrapper's type.
            return _NoNullAllowedException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own class, since base.GetType() runs object.GetType on this
            // instance.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _NoNullAllowedException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NoNullAllowedException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NoNullAllowedException);
        }
    }
}
