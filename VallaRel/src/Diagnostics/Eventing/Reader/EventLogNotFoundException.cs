/*
 * Makes a System.Diagnostics.Eventing.Reader.EventLogNotFoundException usable through IClrObject
 * by holding it in one private field that every member forwards to. Constructors either adopt an
 * existing library exception or create a new one from a message and inner exception. The implicit
 * operators convert to and from the library type and ClrObject, and each of them maps null to
 * null. Casts such as AsEventLogException and AsISerializable hand out other views over the same
 * underlying exception rather than copies.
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
    public class EventLogNotFoundException: IClrObject
    {
        /// <summary>
        /// Held by reference, never replaced after construction, and read without null checks by
        /// every member.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogNotFoundException _EventLogNotFoundException;
		
		public EventLogNotFoundException(System.Diagnostics.Eventing.Reader.EventLogNotFoundException eventLogNotFoundException)
		{
			this._EventLogNotFoundException = eventLogNotFoundException;
		}
		
		/// <summary>
		/// The new library exception has not been thrown, so StackTrace stays null until it is.
		/// </summary>
		public EventLogNotFoundException()
		{
            this._EventLogNotFoundException = new System.Diagnostics.Eventing.Reader.EventLogNotFoundException();
		}
		
		public EventLogNotFoundException(string message)
		{
            this._EventLogNotFoundException = new System.Diagnostics.Eventing.Reader.EventLogNotFoundException(message);
		}
		
		/// <summary>
		/// The inner exception is cast to System.Exception before it is passed on, and it is read
		/// back later through the InnerException property.
		/// </summary>
		public EventLogNotFoundException(string message, Exception innerException)
		{
            this._EventLogNotFoundException = new System.Diagnostics.Eventing.Reader.EventLogNotFoundException(message, (System.Exception)innerException);
		}
		
		/// <summary>
		/// Gets the specific exception from the EventLogException wrapper through ClrUtils.UnWrap,
		/// then stores it through the adopting constructor.
		/// </summary>
		public EventLogNotFoundException(EventLogException eventlogexception) 
			: this(ClrUtils.UnWrap<System.Diagnostics.Eventing.Reader.EventLogNotFoundException>(eventlogexception))
		{
		}
		
		/// <summary>
		/// Returns null for null input, so callers can convert optional library values without a
		/// check; otherwise each conversion creates a new wrapper.
		/// </summary>
		public static implicit operator EventLogNotFoundException(System.Diagnostics.Eventing.Reader.EventLogNotFoundException eventLogNotFoundException)
		{
            if(eventLogNotFoundException != null) {
				return new EventLogNotFoundException(eventLogNotFoundException);
			}
			
			return null;
		}
		
		/// <summary>
		/// Gives back the held library exception itself, so changes made through either side are
		/// visible on the other.
		/// </summary>
		public static implicit operator System.Diagnostics.Eventing.Reader.EventLogNotFoundException(EventLogNotFoundException eventLogNotFoundException)
		{
            if(eventLogNotFoundException != null) {
				return eventLogNotFoundException._EventLogNotFoundException;
			}
			
			return null;
		}
		
		/// <summary>
		/// The explicit cast to the library type throws InvalidCastException when the ClrObject
		/// unwraps to a different type.
		/// </summary>
		public static implicit operator EventLogNotFoundException(ClrObject rObject)
		{
			if(rObject != null) {
                return new EventLogNotFoundException((System.Diagnostics.Eventing.Reader.EventLogNotFoundException)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(EventLogNotFoundException eventLogNotFoundException)
		{
            if(eventLogNotFoundException != null) {
				return ClrUtils.AsClrObject(eventLogNotFoundException._EventLogNotFoundException);
			}
			
			return null;
		}
		
		/// <summary>
		/// DispIds 0 through 21 fix the COM dispatch IDs of these members; inserting a member in
		/// the middle shifts the IDs that existing late-bound callers expect.
		/// </summary>
		[DispId(0)]
        public string Message
        {
            get { 
				return this._EventLogNotFoundException.Message; 
			}
        }

		[DispId(1)]
        public IDictionary Data
        {
            get { 
				return ClrUtils.Wrap<IDictionary>(this._EventLogNotFoundException.Data); 
			}
        }

		[DispId(2)]
        public Exception InnerException
        {
            get { 
				return (Exception)this._EventLogNotFoundException.InnerException; 
			}
        }

		[DispId(3)]
        public MethodBase TargetSite
        {
            get { 
				return (MethodBase)this._EventLogNotFoundException.TargetSite; 
			}
        }

		/// <summary>
		/// Null for an exception that was created here and not thrown.
		/// </summary>
		[DispId(4)]
        public string StackTrace
        {
            get { 
				return this._EventLogNotFoundException.StackTrace; 
			}
        }

		[DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._EventLogNotFoundException.HelpLink;
            }
            set
            {
                this._EventLogNotFoundException.HelpLink = value;
            }
        }

		/// <summary>
		/// The getter and setter both work on the wrapped exception, so a Source set here is part
		/// of the library object's state.
		/// </summary>
		[DispId(6)]
        public string Source
        {
            get
            {
                return this._EventLogNotFoundException.Source;
            }
            set
            {
                this._EventLogNotFoundException.Source = value;
            }
        }

		[DispId(7)]
        public int HResult
        {
            get { 
				return this._EventLogNotFoundException.HResult; 
			}
        }

		[DispId(8)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._EventLogNotFoundException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

		[DispId(9)]
        public Exception GetBaseException()
        {
            return (Exception)this._EventLogNotFoundException.GetBaseException();
        }

		[DispId(10)]
        public override string ToString()
        {
            return this._EventLogNotFoundException.ToString();
        }

		/// <summary>
		/// Forwards to the library exception's Equals, which compares references, after unwrapping
		/// obj through ClrUtils; a wrapper passed in compares by the object it holds.
		/// </summary>
		[DispId(11)]
        public override bool Equals(object obj)
        {
            return this._EventLogNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._EventLogNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(13)]
        public override int GetHashCode()
        {
            return this._EventLogNotFoundException.GetHashCode();
        }

		/// <summary>
		/// Returns a base-class EventLogException view of the same underlying exception. The
		/// EventLogException constructor above converts in the other direction.
		/// </summary>
		[DispId(14)]
        public EventLogException AsEventLogException()
        {
            return ClrUtils.Wrap<EventLogException>(this._EventLogNotFoundException);
        }

		[DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._EventLogNotFoundException);
        }

		[DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._EventLogNotFoundException);
        }

		/// <summary>
		/// Returns the library type. As a hiding method it is only picked when the caller's static
		/// type is this wrapper.
		/// </summary>
		[DispId(17)]
        public Type GetType()
        {
            return (Type)this._EventLogNotFoundException.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through base.GetType, while GetType reports the wrapped
        /// library type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

		/// <summary>
		/// The held exception itself, not a copy.
		/// </summary>
		[DispId(19)]
        public object Unwrap()
        {
            return this._EventLogNotFoundException;
        }
		
		[DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EventLogNotFoundException);
        }
		
		[DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._EventLogNotFoundException);
        }
	
	}
}
