/*
 * Wraps a System.Diagnostics.Eventing.Reader.EventLogQuery so IClrObject callers can build a query
 * and set its session, error tolerance and reading direction. Each setter writes into the single
 * wrapped query, so the values are present on the library object whenever it is read back through
 * the implicit conversion or Unwrap.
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
    public class EventLogQuery: IClrObject
    {
        /// <summary>
        /// Never null-checked; every property and method dereferences it directly.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogQuery _EventLogQuery;
		
		public EventLogQuery(System.Diagnostics.Eventing.Reader.EventLogQuery eventLogQuery)
		{
			this._EventLogQuery = eventLogQuery;
		}
		
		/// <summary>
		/// Passes path and pathType on unchanged; without a query string the library query selects
		/// every event at that path.
		/// </summary>
		public EventLogQuery(string path, System.Diagnostics.Eventing.Reader.PathType pathType)
		{
            this._EventLogQuery = new System.Diagnostics.Eventing.Reader.EventLogQuery(path, pathType);
		}
		
		/// <summary>
		/// The query string goes to the library constructor as is, so any checks on it happen in
		/// the library query.
		/// </summary>
		public EventLogQuery(string path, System.Diagnostics.Eventing.Reader.PathType pathType, string query)
		{
            this._EventLogQuery = new System.Diagnostics.Eventing.Reader.EventLogQuery(path, pathType, query);
		}
		
		public static implicit operator EventLogQuery(System.Diagnostics.Eventing.Reader.EventLogQuery eventLogQuery)
		{
            if(eventLogQuery != null) {
				return new EventLogQuery(eventLogQuery);
			}
			
			return null;
		}
		
		public static implicit operator System.Diagnostics.Eventing.Reader.EventLogQuery(EventLogQuery eventLogQuery)
		{
            if(eventLogQuery != null) {
				return eventLogQuery._EventLogQuery;
			}
			
			return null;
		}
		
		/// <summary>
		/// An unwrapped value of another type throws InvalidCastException at the cast; null input
		/// returns null without unwrapping.
		/// </summary>
		public static implicit operator EventLogQuery(ClrObject rObject)
		{
			if(rObject != null) {
                return new EventLogQuery((System.Diagnostics.Eventing.Reader.EventLogQuery)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(EventLogQuery eventLogQuery)
		{
            if(eventLogQuery != null) {
				return ClrUtils.AsClrObject(eventLogQuery._EventLogQuery);
			}
			
			return null;
		}
		
		/// <summary>
		/// The getter casts the library session to the wrapper's EventLogSession, and the setter
		/// casts the wrapper back to the library session before storing it.
		/// </summary>
		[DispId(0)]
        public EventLogSession Session
        {
            get { 
				return (EventLogSession)this._EventLogQuery.Session; 
			}
            set
            {
				this._EventLogQuery.Session = (System.Diagnostics.Eventing.Reader.EventLogSession)value;
            }
        }

		[DispId(1)]
        public bool TolerateQueryErrors
        {
            get { 
				return this._EventLogQuery.TolerateQueryErrors; 
			}
            set
            {
				this._EventLogQuery.TolerateQueryErrors = value;
            }
        }

		/// <summary>
		/// Stored on the wrapped query; when true, the library reads events newest first instead of
		/// oldest first.
		/// </summary>
		[DispId(2)]
        public bool ReverseDirection
        {
            get { 
				return this._EventLogQuery.ReverseDirection; 
			}
            set
            {
				this._EventLogQuery.ReverseDirection = value;
            }
        }

		[DispId(3)]
        public override string ToString()
        {
            return this._EventLogQuery.ToString();
        }

		/// <summary>
		/// Compares the wrapped query with the unwrapped argument through the library query's
		/// Equals, which compares references, so two queries with the same settings are not equal
		/// unless they are one object.
		/// </summary>
		[DispId(4)]
        public override bool Equals(object obj)
        {
            return this._EventLogQuery.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._EventLogQuery.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(6)]
        public override int GetHashCode()
        {
            return this._EventLogQuery.GetHashCode();
        }

		[DispId(7)]
        public Type GetType()
        {
            return (Type)this._EventLogQuery.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

		[DispId(9)]
        public object Unwrap()
        {
            return this._EventLogQuery;
        }
		
		[DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EventLogQuery);
        }
		
		[DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._EventLogQuery);
        }
	
	}
}
