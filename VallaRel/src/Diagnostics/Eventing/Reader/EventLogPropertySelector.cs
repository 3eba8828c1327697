/*
 * Wraps a System.Diagnostics.Eventing.Reader.EventLogPropertySelector for IClrObject callers. It
 * builds the selector from a wrapped sequence of property queries or adopts an existing one, and
 * forwards Dispose, equality and type queries to it. The class declares only IClrObject, so a
 * using statement cannot dispose it directly; callers call Dispose or go through AsIDisposable.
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
    public class EventLogPropertySelector: IClrObject
    {
        /// <summary>
        /// Every member forwards to this field unchecked; after Dispose it still points at the
        /// disposed selector.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogPropertySelector _EventLogPropertySelector;
		
		public EventLogPropertySelector(System.Diagnostics.Eventing.Reader.EventLogPropertySelector eventLogPropertySelector)
		{
			this._EventLogPropertySelector = eventLogPropertySelector;
		}
		
		/// <summary>
		/// propertyQueries is unwrapped through ClrUtils and cast to IEnumerable&lt;string&gt;. A
		/// wrapped object that is not a string sequence throws InvalidCastException before the
		/// library selector is built.
		/// </summary>
		public EventLogPropertySelector(VallaRel.Collections.Generic.GenericIEnumerable propertyQueries)
		{
            this._EventLogPropertySelector = new System.Diagnostics.Eventing.Reader.EventLogPropertySelector((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(propertyQueries));
		}
		
		public static implicit operator EventLogPropertySelector(System.Diagnostics.Eventing.Reader.EventLogPropertySelector eventLogPropertySelector)
		{
            if(eventLogPropertySelector != null) {
				return new EventLogPropertySelector(eventLogPropertySelector);
			}
			
			return null;
		}
		
		public static implicit operator System.Diagnostics.Eventing.Reader.EventLogPropertySelector(EventLogPropertySelector eventLogPropertySelector)
		{
            if(eventLogPropertySelector != null) {
				return eventLogPropertySelector._EventLogPropertySelector;
			}
			
			return null;
		}
		
		public static implicit operator EventLogPropertySelector(ClrObject rObject)
		{
			if(rObject != null) {
                return new EventLogPropertySelector((System.Diagnostics.Eventing.Reader.EventLogPropertySelector)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(EventLogPropertySelector eventLogPropertySelector)
		{
            if(eventLogPropertySelector != null) {
				return ClrUtils.AsClrObject(eventLogPropertySelector._EventLogPropertySelector);
			}
			
			return null;
		}
		
		/// <summary>
		/// Releases the wrapped selector's resources but leaves the field in place, so the wrapper
		/// stays usable only for calls that the disposed selector still supports.
		/// </summary>
		[DispId(0)]
        public void Dispose()
        {
            this._EventLogPropertySelector.Dispose();
        }

		[DispId(1)]
        public override string ToString()
        {
            return this._EventLogPropertySelector.ToString();
        }

		/// <summary>
		/// The argument is unwrapped first, so passing another wrapper compares the two underlying
		/// selectors.
		/// </summary>
		[DispId(2)]
        public override bool Equals(object obj)
        {
            return this._EventLogPropertySelector.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._EventLogPropertySelector.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(4)]
        public override int GetHashCode()
        {
            return this._EventLogPropertySelector.GetHashCode();
        }

		/// <summary>
		/// Returns an IDisposable wrapper over the same selector. Disposing through it has the same
		/// effect as Dispose here, and disposing twice reaches the one underlying object.
		/// </summary>
		[DispId(5)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._EventLogPropertySelector);
        }

		/// <summary>
		/// Reports the library selector type; through an object reference the hiding is bypassed
		/// and the wrapper type comes back.
		/// </summary>
		[DispId(6)]
        public Type GetType()
        {
            return (Type)this._EventLogPropertySelector.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

		[DispId(8)]
        public object Unwrap()
        {
            return this._EventLogPropertySelector;
        }
		
		[DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EventLogPropertySelector);
        }
		
		[DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._EventLogPropertySelector);
        }
	
	}
}
