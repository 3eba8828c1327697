/*
 * Exposes a System.Runtime.DurableInstancing.InstanceCollisionException through a wrapper that
 * holds it in one field and forwards its properties and most methods to it. The constructors
 * either adopt an existing exception or build a new one with the matching System constructor. Four
 * implicit operators convert between this wrapper, the System type and ClrObject, mapping null to
 * null. The wrapper is not itself an Exception, so a caller converts it to the System type before
 * throwing it.
 */
using System;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml.Linq;


namespace VallaRel.Runtime.DurableInstancing
{
    public class InstanceCollisionException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; every member below reads through this field.
        /// </summary>
        System.Runtime.DurableInstancing.InstanceCollisionException _InstanceCollisionException;

        public InstanceCollisionException(System.Runtime.DurableInstancing.InstanceCollisionException instanceCollisionException)
        {
            _InstanceCollisionException = instanceCollisionException;
        }

        public InstanceCollisionException()
        {
            this._InstanceCollisionException = new System.Runtime.DurableInstancing.InstanceCollisionException();
        }

        public InstanceCollisionException(string message)
        {
            this._InstanceCollisionException = new System.Runtime.DurableInstancing.InstanceCollisionException(message);
        }

        /// <summary>
        /// Here and in the constructors below, Exception binds to a VallaRel type rather than
        /// System.Exception. That is because the namespaces enclosing this one are searched before
        /// the file's using directives, so the argument is converted to System.Exception when it is
        /// passed on.
        /// </summary>
        public InstanceCollisionException(string message, Exception innerException)
        {
            this._InstanceCollisionException = new System.Runtime.DurableInstancing.InstanceCollisionException(message, innerException);
        }

        public InstanceCollisionException(XName commandName, Guid instanceId)
        {
            this._InstanceCollisionException = new System.Runtime.DurableInstancing.InstanceCollisionException(commandName, instanceId);
        }

        public InstanceCollisionException(XName commandName, Guid instanceId, Exception innerException)
        {
            this._InstanceCollisionException = new System.Runtime.DurableInstancing.InstanceCollisionException(commandName, instanceId, innerException);
        }

        public InstanceCollisionException(XName commandName, Guid instanceId, string message, Exception innerException)
        {
            this._InstanceCollisionException = new System.Runtime.DurableInstancing.InstanceCollisionException(commandName, instanceId, message, innerException);
        }

        /// <summary>
        /// Takes a wrapper of the base exception type, obtains the collision exception it holds via
        /// UnWrap, and adopts it through the first constructor.
        /// </summary>
        public InstanceCollisionException(InstancePersistenceCommandException nstancepersistencecommandexception)
            :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.DurableInstancing.InstanceCollisionException>(nstancepersistencecommandexception))
        {
        }

        public static implicit operator InstanceCollisionException(System.Runtime.DurableInstancing.InstanceCollisionException instanceCollisionException)
        {
            if (instanceCollisionException != null)
            {
                return new InstanceCollisionException(instanceCollisionException);
            }
            return null;
        }

        public static implicit operator System.Runtime.DurableInstancing.InstanceCollisionException(InstanceCollisionException instanceCollisionException)
        {
            if (instanceCollisionException != null)
            {
                return instanceCollisionException._InstanceCollisionException;
            }
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds some other type;
        /// a null ClrObject gives null.
        /// </summary>
        public static implicit operator InstanceCollisionException(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new InstanceCollisionException((System.Runtime.DurableInstancing.InstanceCollisionException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Builds a ClrObject from the inner exception on each conversion rather than returning a
        /// stored one.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(InstanceCollisionException instanceCollisionException)
        {
            if (instanceCollisionException != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(instanceCollisionException._InstanceCollisionException);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Guid InstanceId
        {
            get
            {
                return this._InstanceCollisionException.InstanceId;
            }
            
        }

        [System.Runtime.InteropServices.DispId(1)]
        public XName CommandName
        {
            get
            {
                return this._InstanceCollisionException.CommandName;
            }
            
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Message
        {
            get
            {
                return this._InstanceCollisionException.Message;
            }
            
        }

        /// <summary>
        /// Calls Wrap on the exception's Data dictionary on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._InstanceCollisionException.Data);
            }
            
        }

        /// <summary>
        /// The System inner exception is returned as VallaRel.Exception through that type's
        /// conversion; the same holds for TargetSite below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Exception InnerException
        {
            get
            {
                return this._InstanceCollisionException.InnerException;
            }
            
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return this._InstanceCollisionException.TargetSite;
            }
            
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get
            {
                return this._InstanceCollisionException.StackTrace;
            }
            
        }

        /// <summary>
        /// HelpLink and Source are the only settable members. Writes go straight to the wrapped
        /// exception, so any other wrapper around the same instance sees them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get
            {
                return this._InstanceCollisionException.HelpLink;
            }
            set
            {
                this._InstanceCollisionException.HelpLink = value;
            }
            
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get
            {
                return this._InstanceCollisionException.Source;
            }
            set
            {
                this._InstanceCollisionException.Source = value;
            }            
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult
        {
            get
            {
                return this._InstanceCollisionException.HResult;
            }
        }

        /// <summary>
        /// The VallaRel serialization arguments reach the System method through their own
        /// conversions to the System types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._InstanceCollisionException.GetObjectData(info, context);
        }


        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            return this._InstanceCollisionException.GetBaseException();
        }

        /// <summary>
        /// The cast to object keeps the call on the virtual object member, which still dispatches
        /// to the exception's override; Equals and GetHashCode below do the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return ((object)this._InstanceCollisionException).ToString();
        }

        /// <summary>
        /// Exception does not override Equals, so after unwrapping this is reference identity. Two
        /// wrappers around one exception are equal, while two exceptions with the same message are
        /// not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return ((object)this._InstanceCollisionException).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return ((object)this._InstanceCollisionException).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return ((object)this._InstanceCollisionException).GetHashCode();
        }

        /// <summary>
        /// This method and the two As methods below present the same inner exception through a
        /// different wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public InstancePersistenceCommandException AsInstancePersistenceCommandException()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.DurableInstancing.InstancePersistenceCommandException>(this._InstanceCollisionException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._InstanceCollisionException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._InstanceCollisionException);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner exception's type; a call made through an
        /// object reference still reports the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType()
        {
            return this._InstanceCollisionException.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type, while GetType returns the inner exception's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner exception itself, the same object the implicit operator to the System
        /// type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return this._InstanceCollisionException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._InstanceCollisionException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_InstanceCollisionException);
        }

    }
}
