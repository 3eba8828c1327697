/*
 * Wraps a System.Data.MetadataException so it can be handled as an IClrObject and reached through
 * COM dispatch IDs. Every constructor chains into the one that stores the held exception. Every
 * property and method then forwards to that single instance, and the setters write straight
 * through to it. Four implicit conversions move between the wrapper, the raw exception and
 * ClrObject, each mapping null to null. The As… methods and Data present the same instance or its
 * dictionary through ClrUtils.Wrap, while Unwrap, AsPointer and AsClrObject hand it back out.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

using System;

namespace VallaRel.Data
{
    public class MetadataException : IClrObject
    {
        /// <summary>
        /// The held exception. Only the first constructor assigns it, and the other constructors
        /// chain to that one, so every member below reads this one instance.
        /// </summary>
        private System.Data.MetadataException _MetadataException;

        public MetadataException(System.Data.MetadataException metadataException)
        {
            _MetadataException = metadataException;
        }

        public MetadataException() 
            : this(new System.Data.MetadataException())
        {

        }

        public MetadataException(String message)
            : this(new System.Data.MetadataException(message))
        {

        }

        public MetadataException(String message, Exception innerException)
            : this(new System.Data.MetadataException(message, innerException))
        {

        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the object under the EntityException wrapper, typed as
        /// System.Data.MetadataException. The argument should therefore carry this exact kind of
        /// exception, not a plain EntityException.
        /// </summary>
        public MetadataException(EntityException entityexception)
            : this(ClrUtils.UnWrap<System.Data.MetadataException>(entityexception))
        {

        }

        public static implicit operator MetadataException(System.Data.MetadataException metadataException)
        {
            // Null stays null, so this conversion never builds a wrapper around a missing
            // exception. The three conversions below keep the same rule.
            return metadataException == null
                ? null
                : new MetadataException(metadataException);
        }

        public static implicit operator System.Data.MetadataException(MetadataException metadataException)
        {
            return metadataException == null
                ? null
                : metadataException._MetadataException;
        }

        public static implicit operator MetadataException(ClrObject rObject)
        {
            // The cast after UnwrapObject throws InvalidCastException when rObject holds a
            // non-null object of another type.
            return rObject == null
                ? null
                : new MetadataException((System.Data.MetadataException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(MetadataException metadataException)
        {
            return metadataException == null
                ? null
                : ClrUtils.AsClrObject(metadataException._MetadataException);
        }

        /// <summary>
        /// DispId 0 to 21 are the dispatch identifiers that late-bound COM callers use. Renumbering
        /// or reusing one changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Message
        {
            get { return _MetadataException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            // ClrUtils.Wrap runs on every read, so each access makes a fresh wrap call over the
            // held exception's Data dictionary.
            get { return ClrUtils.Wrap<IDictionary>(_MetadataException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return _MetadataException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get { return _MetadataException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public String StackTrace
        {
            get { return _MetadataException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public String HelpLink
        {
            get { return _MetadataException.HelpLink; }
            // Writes straight to the held exception, so the new value is seen by anyone else
            // holding that instance, including callers of Unwrap.
            set { _MetadataException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public String Source
        {
            get { return _MetadataException.Source; }
            set { _MetadataException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Int32 HResult
        {
            get { return _MetadataException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return _MetadataException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _MetadataException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _MetadataException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Equality is the held exception's Equals applied to the unwrapped argument.
            // GetHashCode below delegates to the same instance, so hashing stays consistent with
            // this.
            return _MetadataException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _MetadataException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _MetadataException.GetHashCode();
        }

        /// <summary>
        /// Presents the same held instance as its EntityException base through ClrUtils.Wrap; no
        /// copy of the exception is made here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public EntityException AsEntityException()
        {
            return ClrUtils.Wrap<EntityException>(_MetadataException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_MetadataException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_MetadataException);
        }

        /// <summary>
        /// Hides object.GetType with new. A call through this class reports the held exception's
        /// runtime type, but a call through an object or interface reference still reaches
        /// object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return _MetadataException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so the result is the wrapper class
            // itself, not the held exception's type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the same instance that the System.Data.MetadataException conversion yields.
            return _MetadataException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataException);
        }
    }
}
