/*
 * Exposes one System.Diagnostics.Eventing.Reader.EventLogInvalidDataException through the
 * IClrObject surface by keeping it in a single private field and forwarding every property and
 * method to it. Instances come from the constructors, which either adopt an existing library
 * exception or build a new one, or from the implicit conversions, which move between the wrapper,
 * the library type and ClrObject. The wrapped exception is never copied, so writes through
 * HelpLink or Source land on the underlying object and are seen by every holder of it.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.Eventing.Reader;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Resources;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Xml;
using VallaRel.Xml.XPath;


namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventLogInvalidDataException: IClrObject
    {
        /// <summary>
        /// The only state; no member checks it for null, so a wrapper built around null throws
        /// NullReferenceException on its first member access.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogInvalidDataException _EventLogInvalidDataException;
		
		public EventLogInvalidDataException(System.Diagnostics.Eventing.Reader.EventLogInvalidDataException eventLogInvalidDataException)
		{
			this._EventLogInvalidDataException = eventLogInvalidDataException;
		}
		
		/// <summary>
		/// The library exception is created here but not thrown, so its StackTrace and TargetSite
		/// stay null until something throws it.
		/// </summary>
		public EventLogInvalidDataException()
		{
            this._EventLogInvalidDataException = new System.Diagnostics.Eventing.Reader.EventLogInvalidDataException();
		}
		
		public EventLogInvalidDataException(string message)
		{
            this._EventLogInvalidDataException = new System.Diagnostics.Eventing.Reader.EventLogInvalidDataException(message);
		}
		
		/// <summary>
		/// innerException is cast to System.Exception before the library constructor records it,
		/// and it comes back later through the InnerException property.
		/// </summary>
		public EventLogInvalidDataException(string message, Exception innerException)
		{
            this._EventLogInvalidDataException = new System.Diagnostics.Eventing.Reader.EventLogInvalidDataException(message, (System.Exception)innerException);
		}
		
		/// <summary>
		/// Chains to the adopting constructor with whatever ClrUtils.UnWrap returns for the
		/// EventLogException wrapper, which is the reverse of AsEventLogException below.
		/// </summary>
		public EventLogInvalidDataException(EventLogException eventlogexception) 
			: this(ClrUtils.UnWrap<System.Diagnostics.Eventing.Reader.EventLogInvalidDataException>(eventlogexception))
		{
		}
		
		/// <summary>
		/// A null library reference maps to a null wrapper rather than to a wrapper around null.
		/// Any other value gets a fresh wrapper on each conversion, so two conversions of one
		/// exception are never the same reference.
		/// </summary>
		public static implicit operator EventLogInvalidDataException(System.Diagnostics.Eventing.Reader.EventLogInvalidDataException eventLogInvalidDataException)
		{
            if(eventLogInvalidDataException != null) {
				return new EventLogInvalidDataException(eventLogInvalidDataException);
			}
			
			return null;
		}
		
		public static implicit operator System.Diagnostics.Eventing.Reader.EventLogInvalidDataException(EventLogInvalidDataException eventLogInvalidDataException)
		{
            if(eventLogInvalidDataException != null) {
				return eventLogInvalidDataException._EventLogInvalidDataException;
			}
			
			return null;
		}
		
		/// <summary>
		/// The unwrapped value goes through an explicit reference cast, so an object of another
		/// type raises InvalidCastException here. If unwrapping yields null, the cast still
		/// succeeds and the result is a wrapper around null.
		/// </summary>
		public static implicit operator EventLogInvalidDataException(ClrObject rObject)
		{
			if(rObject != null) {
                return new EventLogInvalidDataException((System.Diagnostics.Eventing.Reader.EventLogInvalidDataException)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(EventLogInvalidDataException eventLogInvalidDataException)
		{
            if(eventLogInvalidDataException != null) {
				return ClrUtils.AsClrObject(eventLogInvalidDataException._EventLogInvalidDataException);
			}
			
			return null;
		}
		
		/// <summary>
		/// The DispId numbers run from 0 through 21 and give each member its COM dispatch ID.
		/// Renumbering or reordering them changes the IDs that late-bound clients use.
		/// </summary>
		[DispId(0)]
        public string Message
        {
            get { 
				return this._EventLogInvalidDataException.Message; 
			}
        }

		[DispId(1)]
        public IDictionary Data
        {
            get { 
				return ClrUtils.Wrap<IDictionary>(this._EventLogInvalidDataException.Data); 
			}
        }

		[DispId(2)]
        public Exception InnerException
        {
            get { 
				return (Exception)this._EventLogInvalidDataException.InnerException; 
			}
        }

		[DispId(3)]
        public MethodBase TargetSite
        {
            get { 
				return (MethodBase)this._EventLogInvalidDataException.TargetSite; 
			}
        }

		[DispId(4)]
        public string StackTrace
        {
            get { 
				return this._EventLogInvalidDataException.StackTrace; 
			}
        }

		/// <summary>
		/// The setter writes straight into the wrapped exception, so code holding the library
		/// object sees the new value too.
		/// </summary>
		[DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._EventLogInvalidDataException.HelpLink;
            }
            set
            {
                this._EventLogInvalidDataException.HelpLink = value;
            }
        }

		[DispId(6)]
        public string Source
        {
            get
            {
                return this._EventLogInvalidDataException.Source;
            }
            set
            {
                this._EventLogInvalidDataException.Source = value;
            }
        }

		[DispId(7)]
        public int HResult
        {
            get { 
				return this._EventLogInvalidDataException.HResult; 
			}
        }

		/// <summary>
		/// Both arguments are cast to their System.Runtime.Serialization types before the wrapped
		/// exception writes its own state into info.
		/// </summary>
		[DispId(8)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._EventLogInvalidDataException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

		[DispId(9)]
        public Exception GetBaseException()
        {
            return (Exception)this._EventLogInvalidDataException.GetBaseException();
        }

		[DispId(10)]
        public override string ToString()
        {
            return this._EventLogInvalidDataException.ToString();
        }

		/// <summary>
		/// The wrapped instance is compared with the result of ClrUtils.UnwrapObject(obj). The
		/// library exception inherits reference equality from System.Exception, so this is true
		/// only when both sides reach the same underlying object.
		/// </summary>
		[DispId(11)]
        public override bool Equals(object obj)
        {
            return this._EventLogInvalidDataException.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._EventLogInvalidDataException.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(13)]
        public override int GetHashCode()
        {
            return this._EventLogInvalidDataException.GetHashCode();
        }

		[DispId(14)]
        public EventLogException AsEventLogException()
        {
            return ClrUtils.Wrap<EventLogException>(this._EventLogInvalidDataException);
        }

		[DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._EventLogInvalidDataException);
        }

		[DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._EventLogInvalidDataException);
        }

		/// <summary>
		/// Reports the wrapped exception's runtime type. The method hides object.GetType without
		/// overriding it, so a call made through an object reference still returns the wrapper's
		/// own type.
		/// </summary>
		[DispId(17)]
        public Type GetType()
        {
            return (Type)this._EventLogInvalidDataException.GetType();
        }

        /// <summary>
        /// Returns the wrapper class's own runtime type through base.GetType. It is the counterpart
        /// of GetType above, which reports the library type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

		[DispId(19)]
        public object Unwrap()
        {
            return this._EventLogInvalidDataException;
        }
		
		[DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EventLogInvalidDataException);
        }
		
		[DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._EventLogInvalidDataException);
        }
	
	}
}
