/*
 * Carries a System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException behind the
 * IClrObject interface. One private field receives every property read, setter and method call.
 * Construction either adopts an existing library exception, builds a new one, or pulls one out of
 * an EventLogException wrapper. The four implicit operators move between the wrapper, the library
 * type and ClrObject, and each of them turns null into null. The As methods return other wrapped
 * views of the same exception, never copies.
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
    public class EventLogProviderDisabledException: IClrObject
    {
        /// <summary>
        /// Assigned only in constructors and never null-checked, so a wrapper around null fails on
        /// any member call with NullReferenceException.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException _EventLogProviderDisabledException;
		
		/// <summary>
		/// Adopts the caller's instance without copying, so later changes to HelpLink or Source on
		/// either side are shared.
		/// </summary>
		public EventLogProviderDisabledException(System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException eventLogProviderDisabledException)
		{
			this._EventLogProviderDisabledException = eventLogProviderDisabledException;
		}
		
		public EventLogProviderDisabledException()
		{
            this._EventLogProviderDisabledException = new System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException();
		}
		
		/// <summary>
		/// Builds an unthrown library exception carrying message, so TargetSite and StackTrace are
		/// null until it is thrown.
		/// </summary>
		public EventLogProviderDisabledException(string message)
		{
            this._EventLogProviderDisabledException = new System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException(message);
		}
		
		public EventLogProviderDisabledException(string message, Exception innerException)
		{
            this._EventLogProviderDisabledException = new System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException(message, (System.Exception)innerException);
		}
		
		/// <summary>
		/// Runs ClrUtils.UnWrap on the EventLogException wrapper to get the provider-disabled
		/// exception, and hands the result to the adopting constructor.
		/// </summary>
		public EventLogProviderDisabledException(EventLogException eventlogexception) 
			: this(ClrUtils.UnWrap<System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException>(eventlogexception))
		{
		}
		
		/// <summary>
		/// Each non-null conversion allocates a new wrapper, so converting the same exception twice
		/// gives two wrappers that differ by reference but hold one object.
		/// </summary>
		public static implicit operator EventLogProviderDisabledException(System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException eventLogProviderDisabledException)
		{
            if(eventLogProviderDisabledException != null) {
				return new EventLogProviderDisabledException(eventLogProviderDisabledException);
			}
			
			return null;
		}
		
		public static implicit operator System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException(EventLogProviderDisabledException eventLogProviderDisabledException)
		{
            if(eventLogProviderDisabledException != null) {
				return eventLogProviderDisabledException._EventLogProviderDisabledException;
			}
			
			return null;
		}
		
		/// <summary>
		/// Unwraps the ClrObject through ClrUtils and casts the result to the library type, so a
		/// value of another type throws InvalidCastException. A null result from unwrapping passes
		/// the cast and is wrapped as is.
		/// </summary>
		public static implicit operator EventLogProviderDisabledException(ClrObject rObject)
		{
			if(rObject != null) {
                return new EventLogProviderDisabledException((System.Diagnostics.Eventing.Reader.EventLogProviderDisabledException)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		/// <summary>
		/// Produces a ClrObject for the held library exception rather than for the wrapper, so
		/// later unwrapping yields the library object directly.
		/// </summary>
		public static implicit operator ClrObject(EventLogProviderDisabledException eventLogProviderDisabledException)
		{
            if(eventLogProviderDisabledException != null) {
				return ClrUtils.AsClrObject(eventLogProviderDisabledException._EventLogProviderDisabledException);
			}
			
			return null;
		}
		
		/// <summary>
		/// The members carry DispIds 0 through 21, in order, as COM dispatch IDs; late-bound
		/// clients address them by these numbers, so they must stay stable.
		/// </summary>
		[DispId(0)]
        public string Message
        {
            get { 
				return this._EventLogProviderDisabledException.Message; 
			}
        }

		[DispId(1)]
        public IDictionary Data
        {
            get { 
				return ClrUtils.Wrap<IDictionary>(this._EventLogProviderDisabledException.Data); 
			}
        }

		[DispId(2)]
        public Exception InnerException
        {
            get { 
				return (Exception)this._EventLogProviderDisabledException.InnerException; 
			}
        }

		[DispId(3)]
        public MethodBase TargetSite
        {
            get { 
				return (MethodBase)this._EventLogProviderDisabledException.TargetSite; 
			}
        }

		[DispId(4)]
        public string StackTrace
        {
            get { 
				return this._EventLogProviderDisabledException.StackTrace; 
			}
        }

		/// <summary>
		/// Writes pass straight to the wrapped exception and are visible to anyone holding the
		/// library object.
		/// </summary>
		[DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._EventLogProviderDisabledException.HelpLink;
            }
            set
            {
                this._EventLogProviderDisabledException.HelpLink = value;
            }
        }

		[DispId(6)]
        public string Source
        {
            get
            {
                return this._EventLogProviderDisabledException.Source;
            }
            set
            {
                this._EventLogProviderDisabledException.Source = value;
            }
        }

		[DispId(7)]
        public int HResult
        {
            get { 
				return this._EventLogProviderDisabledException.HResult; 
			}
        }

		/// <summary>
		/// Casts info and context to the System.Runtime.Serialization types and lets the library
		/// exception add its own fields to info.
		/// </summary>
		[DispId(8)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._EventLogProviderDisabledException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

		[DispId(9)]
        public Exception GetBaseException()
        {
            return (Exception)this._EventLogProviderDisabledException.GetBaseException();
        }

		[DispId(10)]
        public override string ToString()
        {
            return this._EventLogProviderDisabledException.ToString();
        }

		/// <summary>
		/// The comparison is made against ClrUtils.UnwrapObject(obj) using the library exception's
		/// Equals, which inherits reference equality from System.Exception.
		/// </summary>
		[DispId(11)]
        public override bool Equals(object obj)
        {
            return this._EventLogProviderDisabledException.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._EventLogProviderDisabledException.Equals(ClrUtils.UnwrapObject(obj));
        }

		/// <summary>
		/// Taken from the wrapped exception, so it agrees with both Equals overloads, which also
		/// compare by the wrapped object.
		/// </summary>
		[DispId(13)]
        public override int GetHashCode()
        {
            return this._EventLogProviderDisabledException.GetHashCode();
        }

		/// <summary>
		/// Returns a base-class view of the same exception, which the EventLogException constructor
		/// above can turn back into this wrapper.
		/// </summary>
		[DispId(14)]
        public EventLogException AsEventLogException()
        {
            return ClrUtils.Wrap<EventLogException>(this._EventLogProviderDisabledException);
        }

		[DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._EventLogProviderDisabledException);
        }

		[DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._EventLogProviderDisabledException);
        }

		/// <summary>
		/// Returns the library exception's type. The method hides object.GetType rather than
		/// overriding it, so callers typed as object get the wrapper type instead.
		/// </summary>
		[DispId(17)]
        public Type GetType()
        {
            return (Type)this._EventLogProviderDisabledException.GetType();
        }

        /// <summary>
        /// base.GetType gives the wrapper class itself, the opposite of GetType above.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

		[DispId(19)]
        public object Unwrap()
        {
            return this._EventLogProviderDisabledException;
        }
		
		[DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EventLogProviderDisabledException);
        }
		
		[DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._EventLogProviderDisabledException);
        }
	
	}
}
