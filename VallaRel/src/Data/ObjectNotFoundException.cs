/*
 * Wraps a System.Data.ObjectNotFoundException as an IClrObject for callers that bind to members by
 * COM dispatch ID. All four constructors end in the one that stores the held exception. The first
 * three create a new exception, and the fourth extracts one from a DataException wrapper. Each
 * property and method then forwards to the stored instance, including the HelpLink and Source
 * setters. Implicit conversions to and from the raw exception and ClrObject map null to null and
 * otherwise wrap or unwrap.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

using System;

namespace VallaRel.Data
{
    public class ObjectNotFoundException :
        IClrObject
    {
        /// <summary>
        /// The single instance all members act on. It is assigned once, in the constructor the
        /// others chain to.
        /// </summary>
        private System.Data.ObjectNotFoundException _ObjectNotFoundException;

        public ObjectNotFoundException(System.Data.ObjectNotFoundException objectNotFoundException)
        {
            _ObjectNotFoundException = objectNotFoundException;
        }

        public ObjectNotFoundException() 
            : this(new System.Data.ObjectNotFoundException())
        {

        }

        /// <summary>
        /// The message becomes the Message of the new held exception.
        /// </summary>
        public ObjectNotFoundException(String message)
            : this(new System.Data.ObjectNotFoundException(message))
        {

        }

        public ObjectNotFoundException(String message, Exception innerException)
            : this(new System.Data.ObjectNotFoundException(message, innerException))
        {

        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the System.Data.ObjectNotFoundException out of the DataException
        /// wrapper, so the argument should be carrying that exact exception type.
        /// </summary>
        public ObjectNotFoundException(DataException dataexception)
            : this(ClrUtils.UnWrap<System.Data.ObjectNotFoundException>(dataexception))
        {

        }

        public static implicit operator ObjectNotFoundException(System.Data.ObjectNotFoundException objectNotFoundException)
        {
            // A null argument returns null instead of a wrapper around nothing, matching the other
            // three conversions.
            return objectNotFoundException == null
                ? null
                : new ObjectNotFoundException(objectNotFoundException);
        }

        public static implicit operator System.Data.ObjectNotFoundException(ObjectNotFoundException objectNotFoundException)
        {
            return objectNotFoundException == null
                ? null
                : objectNotFoundException._ObjectNotFoundException;
        }

        public static implicit operator ObjectNotFoundException(ClrObject rObject)
        {
            // If the object under rObject is non-null but not an ObjectNotFoundException, the
            // explicit cast throws InvalidCastException.
            return rObject == null
                ? null
                : new ObjectNotFoundException((System.Data.ObjectNotFoundException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ObjectNotFoundException objectNotFoundException)
        {
            return objectNotFoundException == null
                ? null
                : ClrUtils.AsClrObject(objectNotFoundException._ObjectNotFoundException);
        }

        /// <summary>
        /// The DispId values are the numbers late-bound COM clients dispatch on, one per member
        /// from 0 to 21. Keep them unique and unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Message
        {
            get { return _ObjectNotFoundException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            // Wraps the held exception's Data dictionary anew through ClrUtils.Wrap on every read.
            get { return ClrUtils.Wrap<IDictionary>(_ObjectNotFoundException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return _ObjectNotFoundException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get { return _ObjectNotFoundException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public String StackTrace
        {
            get { return _ObjectNotFoundException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public String HelpLink
        {
            get { return _ObjectNotFoundException.HelpLink; }
            // Assigning here changes HelpLink on the held exception itself, so code holding the
            // raw exception sees the new value.
            set { _ObjectNotFoundException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public String Source
        {
            get { return _ObjectNotFoundException.Source; }
            set { _ObjectNotFoundException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Int32 HResult
        {
            get { return _ObjectNotFoundException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            // Follows the held exception's InnerException chain to its innermost exception. The
            // held exception itself is returned when the chain is empty.
            return _ObjectNotFoundException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _ObjectNotFoundException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Passes info and context unchanged to the held exception, which writes its own
            // serialized state.
            _ObjectNotFoundException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Equality rests on the held exception's Equals with the unwrapped argument. Two
            // wrappers over one instance can compare equal, and GetHashCode also delegates to keep
            // hashing consistent.
            return _ObjectNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _ObjectNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _ObjectNotFoundException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public DataException AsDataException()
        {
            // ClrUtils.Wrap shows the held instance as its DataException base; changes made
            // through that view reach the same exception.
            return ClrUtils.Wrap<DataException>(_ObjectNotFoundException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_ObjectNotFoundException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_ObjectNotFoundException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Declared new, so it applies only through this class, where it returns the held
            // exception's runtime type.
            return _ObjectNotFoundException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() runs object.GetType on the wrapper, so this returns the wrapper's own
            // class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the held exception itself, the same object the conversion to
            // System.Data.ObjectNotFoundException gives.
            return _ObjectNotFoundException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObjectNotFoundException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObjectNotFoundException);
        }
    }
}
