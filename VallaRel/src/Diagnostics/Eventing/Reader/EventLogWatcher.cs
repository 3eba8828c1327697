/*
 * Wraps a framework EventLogWatcher so that it can be created, switched on and off, and subscribed
 * to for EventRecordWritten through COM dispatch. The constructors either adopt an existing
 * watcher or build a new one from a path, a query, a bookmark and a flag; every member then
 * forwards to that single instance. Subscriptions go through the shared
 * ClrEventCallbacks.Instance, keyed by the event name and the wrapped watcher, in two add/remove
 * pairs: one taking a function pointer with its owning object, the other taking a Delegate.
 * Dispose releases the framework watcher, and the wrapper exposes IDisposable only through
 * AsIDisposable.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Xml.XPath;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventLogWatcher : IClrObject
    {
        /// <summary>
        /// This is the single framework watcher that every member and every callback registration
        /// refers to. It is set only by the adopting constructor.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogWatcher _EventLogWatcher;

        public EventLogWatcher(System.Diagnostics.Eventing.Reader.EventLogWatcher eventLogWatcher)
        {
            _EventLogWatcher = eventLogWatcher;
        }

        /// <summary>
        /// Each convenience constructor builds the framework watcher first and then chains to the
        /// adopting constructor, so framework construction errors surface from this wrapper's
        /// constructor.
        /// </summary>
        public EventLogWatcher(string path) : this(new System.Diagnostics.Eventing.Reader.EventLogWatcher(path))
        {
        }

        /// <summary>
        /// The VallaRel query and bookmark arguments are handed to the framework constructor, which
        /// compiles only because they convert implicitly to the framework types.
        /// </summary>
        public EventLogWatcher(VallaRel.Diagnostics.Eventing.Reader.EventLogQuery eventQuery) : this(new System.Diagnostics.Eventing.Reader.EventLogWatcher(eventQuery))
        {
        }

        public EventLogWatcher(VallaRel.Diagnostics.Eventing.Reader.EventLogQuery eventQuery, VallaRel.Diagnostics.Eventing.Reader.EventBookmark bookmark) : this(new System.Diagnostics.Eventing.Reader.EventLogWatcher(eventQuery, bookmark))
        {
        }

        /// <summary>
        /// The readExistingEvents flag is passed straight through. When it is true, the framework
        /// watcher also raises events already in the log that match the query, starting after the
        /// bookmark when one is given.
        /// </summary>
        public EventLogWatcher(VallaRel.Diagnostics.Eventing.Reader.EventLogQuery eventQuery, VallaRel.Diagnostics.Eventing.Reader.EventBookmark bookmark, bool readExistingEvents) : this(new System.Diagnostics.Eventing.Reader.EventLogWatcher(eventQuery, bookmark, readExistingEvents))
        {
        }

        public static implicit operator EventLogWatcher(System.Diagnostics.Eventing.Reader.EventLogWatcher eventLogWatcher)
        {
            if (eventLogWatcher != null)
            {
                return new EventLogWatcher(eventLogWatcher);
            }
            return null;
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogWatcher(EventLogWatcher eventLogWatcher)
        {
            if (eventLogWatcher != null)
            {
                return eventLogWatcher._EventLogWatcher;
            }
            return null;
        }

        public static implicit operator EventLogWatcher(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EventLogWatcher((System.Diagnostics.Eventing.Reader.EventLogWatcher)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EventLogWatcher eventLogWatcher)
        {
            if (eventLogWatcher != null)
            {
                return ClrUtils.AsClrObject(eventLogWatcher._EventLogWatcher);
            }
            return null;
        }

        /// <summary>
        /// This forwards to the framework property, where true starts delivery of
        /// EventRecordWritten and false stops it. Register callbacks before setting it to true so
        /// that no records arrive with nothing attached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Boolean Enabled
        {
            get
            {
                return _EventLogWatcher.Enabled;
            }
            set
            {
                _EventLogWatcher.Enabled = value;
            }
        }

        /// <summary>
        /// This registers a pointer callback. ClrEventCallbacks stores DelphiObject and
        /// FunctionPointer against the event name and the wrapped watcher rather than this wrapper,
        /// so wrappers around one watcher share that key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Add_EventRecordWritten(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EventRecordWritten", _EventLogWatcher, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Only the function pointer is taken, so the registration is identified by the same
        /// FunctionPointer given to Add_EventRecordWritten for this watcher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Remove_EventRecordWritten(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventRecordWritten", _EventLogWatcher, FunctionPointer);
        }


        /// <summary>
        /// This is the Delegate form of registration. The method name is overloaded, but late-bound
        /// callers tell the two apart by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Add_EventRecordWritten(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EventRecordWritten", _EventLogWatcher, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Pass the same Delegate instance that was used with the matching Add overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Remove_EventRecordWritten(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventRecordWritten", _EventLogWatcher, ADelegate);
        }


        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Dispose()
        {
            // This disposes the framework watcher, but the wrapper keeps its reference, so later
            // calls still reach the disposed instance.
            _EventLogWatcher.Dispose();
        }


        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return _EventLogWatcher.ToString();
        }


        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _EventLogWatcher.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EventLogWatcher.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override System.Int32 GetHashCode()
        {
            return _EventLogWatcher.GetHashCode();
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IDisposable AsIDisposable()
        {
            // IDisposable is reached through ClrUtils.Wrap, because the wrapper class itself
            // declares only IClrObject.
            return ClrUtils.Wrap<IDisposable>(_EventLogWatcher);
        }


        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public new Type GetType()
        {
            // This returns the framework watcher's type, whereas GetWrappedType returns this
            // wrapper's own type.
            return _EventLogWatcher.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Object Unwrap()
        {
            return _EventLogWatcher;
        }


        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventLogWatcher);
        }


        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventLogWatcher);
        }
    }
}
