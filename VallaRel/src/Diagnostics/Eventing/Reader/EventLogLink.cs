/*
 * Wraps one System.Diagnostics.Eventing.Reader.EventLogLink and exposes its read-only properties,
 * string form, equality and type through IClrObject by forwarding each call to the held instance.
 * The only constructor adopts an existing link, so a wrapper always comes from a library object or
 * from one of the implicit conversions.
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
    public class EventLogLink: IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so it must hold a link before
        /// any member is used.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogLink _EventLogLink;
		
		/// <summary>
		/// Stores the given link as is, so wrappers made from the same link share one underlying
		/// object.
		/// </summary>
		public EventLogLink(System.Diagnostics.Eventing.Reader.EventLogLink eventLogLink)
		{
			this._EventLogLink = eventLogLink;
		}
		
		public static implicit operator EventLogLink(System.Diagnostics.Eventing.Reader.EventLogLink eventLogLink)
		{
            if(eventLogLink != null) {
				return new EventLogLink(eventLogLink);
			}
			
			return null;
		}
		
		public static implicit operator System.Diagnostics.Eventing.Reader.EventLogLink(EventLogLink eventLogLink)
		{
            if(eventLogLink != null) {
				return eventLogLink._EventLogLink;
			}
			
			return null;
		}
		
		/// <summary>
		/// Casts the unwrapped ClrObject to the library link type; a value of any other type throws
		/// InvalidCastException, and a null result gives a wrapper around null.
		/// </summary>
		public static implicit operator EventLogLink(ClrObject rObject)
		{
			if(rObject != null) {
                return new EventLogLink((System.Diagnostics.Eventing.Reader.EventLogLink)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(EventLogLink eventLogLink)
		{
            if(eventLogLink != null) {
				return ClrUtils.AsClrObject(eventLogLink._EventLogLink);
			}
			
			return null;
		}
		
		/// <summary>
		/// All three properties only read from the wrapped link, and the wrapper keeps no copy, so
		/// each call returns the link's current value.
		/// </summary>
		[DispId(0)]
        public string LogName
        {
            get { 
				return this._EventLogLink.LogName; 
			}
        }

		[DispId(1)]
        public bool IsImported
        {
            get { 
				return this._EventLogLink.IsImported; 
			}
        }

		[DispId(2)]
        public string DisplayName
        {
            get { 
				return this._EventLogLink.DisplayName; 
			}
        }

		[DispId(3)]
        public override string ToString()
        {
            return this._EventLogLink.ToString();
        }

		/// <summary>
		/// Equality uses the library link's Equals against the unwrapped argument, so it depends on
		/// the underlying objects rather than on the wrapper references.
		/// </summary>
		[DispId(4)]
        public override bool Equals(object obj)
        {
            return this._EventLogLink.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._EventLogLink.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(6)]
        public override int GetHashCode()
        {
            return this._EventLogLink.GetHashCode();
        }

		/// <summary>
		/// Returns the library link's type. Because this hides object.GetType, a caller holding the
		/// wrapper as object gets EventLogLink, the wrapper type, instead.
		/// </summary>
		[DispId(7)]
        public Type GetType()
        {
            return (Type)this._EventLogLink.GetType();
        }

        /// <summary>
        /// Uses base.GetType, so the result is the wrapper class, not the wrapped library type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

		[DispId(9)]
        public object Unwrap()
        {
            return this._EventLogLink;
        }
		
		[DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EventLogLink);
        }
		
		[DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._EventLogLink);
        }
	
	}
}
