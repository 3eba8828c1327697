/*
 * Exposes a framework event-provider trace listener to COM and script callers through members with
 * fixed dispatch ids. Each wrapper holds one framework listener, set by a constructor, and every
 * property and method forwards to it. Library wrapper types such as the trace filter, event cache,
 * object arrays, guids and types are converted to framework types on the way in and back on the
 * way out. Object-typed arguments are unwrapped first, so the listener sees underlying values
 * rather than wrappers. Implicit operators move between the wrapper, the raw listener and the
 * generic ClrObject form, mapping null to null. Since the listener is shared by reference, closing
 * or disposing it through any handle affects all holders.
 */
using System.Diagnostics.Eventing;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing {
    /// <summary>
    /// Wraps a framework trace listener that writes to an event provider; all members forward to
    /// the held listener.
    /// </summary>
    public class EventProviderTraceListener : IClrObject {
        /// <summary>
        /// The only state in the class: the framework listener that every member delegates to.
        /// Constructors assign it and no member reassigns it, so it stays fixed for the wrapper's
        /// lifetime.
        /// </summary>
        private System.Diagnostics.Eventing.EventProviderTraceListener _EventProviderTraceListener;

        /// <summary>
        /// Holds the listener as given, so state changes made through either reference are visible
        /// through both.
        /// </summary>
        public EventProviderTraceListener(System.Diagnostics.Eventing.EventProviderTraceListener eventProviderTraceListener) {
            this._EventProviderTraceListener = eventProviderTraceListener;
        }

        /// <summary>
        /// Passes the provider id string through unchanged. Any parsing or rejection of a bad id
        /// happens in the framework listener's constructor, so such errors surface when the wrapper
        /// is built.
        /// </summary>
        public EventProviderTraceListener(string providerId) {
            this._EventProviderTraceListener = new System.Diagnostics.Eventing.EventProviderTraceListener(providerId);
        }

        /// <summary>
        /// Same as the single-argument form, but also sets the listener name that the Name property
        /// later reads and writes.
        /// </summary>
        public EventProviderTraceListener(string providerId, string name) {
            this._EventProviderTraceListener = new System.Diagnostics.Eventing.EventProviderTraceListener(providerId, name);
        }

        /// <summary>
        /// Also sets the initial delimiter, which the Delimiter property exposes and can change
        /// afterward.
        /// </summary>
        public EventProviderTraceListener(string providerId, string name, string delimiter) {
            this._EventProviderTraceListener = new System.Diagnostics.Eventing.EventProviderTraceListener(providerId, name, delimiter);
        }

        /// <summary>
        /// Takes a wrapped general trace listener and unwraps it to the event provider listener
        /// type before delegating to the primary constructor.
        /// </summary>
        public EventProviderTraceListener(TraceListener tracelistener) : this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.Eventing.EventProviderTraceListener>(tracelistener)) {}

        /// <summary>
        /// Each conversion from a raw listener builds a new wrapper. Two conversions of the same
        /// listener therefore give distinct wrappers, which still compare equal through Equals
        /// because it compares the unwrapped listeners.
        /// </summary>
        public static implicit operator EventProviderTraceListener(System.Diagnostics.Eventing.EventProviderTraceListener eventProviderTraceListener) {
            return (eventProviderTraceListener == null) ? (EventProviderTraceListener)null : new EventProviderTraceListener(eventProviderTraceListener);
        }

        /// <summary>
        /// Hands back the held listener itself, reversing the operator above. A null wrapper yields
        /// null instead of throwing on the field access.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.EventProviderTraceListener(EventProviderTraceListener eventProviderTraceListener) {
            return (eventProviderTraceListener == null) ? (System.Diagnostics.Eventing.EventProviderTraceListener)null : eventProviderTraceListener._EventProviderTraceListener;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper without calling the unwrap helper at all.
        /// </summary>
        public static implicit operator EventProviderTraceListener(ClrObject rObject) {
            // The unwrapped object must be an event provider trace listener or the cast throws.
            return (rObject == null) ? (EventProviderTraceListener)null : new EventProviderTraceListener((System.Diagnostics.Eventing.EventProviderTraceListener)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Gives the same result as AsClrObject, with an added null check so that a null wrapper
        /// converts to null.
        /// </summary>
        public static implicit operator ClrObject(EventProviderTraceListener eventProviderTraceListener) {
            return (eventProviderTraceListener == null) ? (ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(eventProviderTraceListener._EventProviderTraceListener);
        }

        /// <summary>
        /// Reads and writes go straight to the listener and the wrapper keeps no copy, so a change
        /// made through the raw listener shows here too. Validation of a new value is left to the
        /// framework setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Delimiter {
            get {
                return this._EventProviderTraceListener.Delimiter;
            }

            set {
                this._EventProviderTraceListener.Delimiter = value;
            }
        }

        /// <summary>
        /// Read-only here; the value always comes from the framework listener.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsThreadSafe {
            get {
                return this._EventProviderTraceListener.IsThreadSafe;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Specialized.StringDictionary Attributes {
            get {
                // Converts the framework attribute dictionary to the library's dictionary wrapper
                // on each read.
                return (VallaRel.Collections.Specialized.StringDictionary)this._EventProviderTraceListener.Attributes;
            }
        }

        /// <summary>
        /// The name lives on the shared listener, so setting it here renames the underlying
        /// listener itself, not just this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string Name {
            get {
                return this._EventProviderTraceListener.Name;
            }

            set {
                this._EventProviderTraceListener.Name = value;
            }
        }

        /// <summary>
        /// The wrapper does no range check of its own. Whatever the framework setter does with an
        /// out-of-range value applies unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int IndentLevel {
            get {
                return this._EventProviderTraceListener.IndentLevel;
            }

            set {
                this._EventProviderTraceListener.IndentLevel = value;
            }
        }

        /// <summary>
        /// Same pass-through as IndentLevel; any clamping or rejection of the value is the
        /// framework's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int IndentSize {
            get {
                return this._EventProviderTraceListener.IndentSize;
            }

            set {
                this._EventProviderTraceListener.IndentSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Diagnostics.TraceFilter Filter {
            get {
                // The filter is converted to and from the library's wrapper type on every get and
                // set.
                return (TraceFilter)this._EventProviderTraceListener.Filter;
            }

            set {
                this._EventProviderTraceListener.Filter = (System.Diagnostics.TraceFilter)value;
            }
        }

        /// <summary>
        /// Uses the framework enum type directly, so unlike Filter no conversion is needed in
        /// either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Diagnostics.TraceOptions TraceOutputOptions {
            get {
                return this._EventProviderTraceListener.TraceOutputOptions;
            }

            set {
                this._EventProviderTraceListener.TraceOutputOptions = value;
            }
        }

        /// <summary>
        /// Forwards immediately; the wrapper buffers nothing itself, so there is nothing of its own
        /// to flush.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Flush() {
            this._EventProviderTraceListener.Flush();
        }

        /// <summary>
        /// Closing acts on the shared listener, so other holders of the same listener see it closed
        /// as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Close() {
            this._EventProviderTraceListener.Close();
        }

        /// <summary>
        /// The string overloads of Write and WriteLine need no unwrapping and pass the text as
        /// given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Write(string message) {
            this._EventProviderTraceListener.Write(message);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void WriteLine(string message) {
            this._EventProviderTraceListener.WriteLine(message);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data) {
            // The object argument is unwrapped so a wrapper passed from script reaches the
            // listener as its underlying value.
            this._EventProviderTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, VallaRel.Common.ClrUtils.UnwrapObject(data));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, VallaRel.ClrObject data) {
            // Same as the object overload; this one exists so COM callers holding a wrapped object
            // get a distinct dispatch id.
            this._EventProviderTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, VallaRel.Common.ClrUtils.UnwrapObject(data));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, VallaRel.ObjectArray data) {
            // Converts the payload array to a plain object array; used for trace data with several
            // values.
            this._EventProviderTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, (object[])data);
        }

        /// <summary>
        /// Only the event cache needs conversion to the framework type; the source, enum and id are
        /// passed as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id) {
            this._EventProviderTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id);
        }

        /// <summary>
        /// Same as the overload above, with a message string forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string message) {
            this._EventProviderTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, message);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string format, VallaRel.ObjectArray args) {
            // Format arguments are passed as a plain object array after conversion from the
            // library's array type.
            this._EventProviderTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, format, (object[])args);
        }

        /// <summary>
        /// Both Fail overloads forward as they are, and the framework listener decides how the
        /// failure is recorded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Fail(string message, string detailMessage) {
            this._EventProviderTraceListener.Fail(message, detailMessage);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void TraceTransfer(VallaRel.Diagnostics.TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId) {
            // The related activity id is converted to a framework guid before the transfer is
            // traced.
            this._EventProviderTraceListener.TraceTransfer((System.Diagnostics.TraceEventCache)eventCache, source, id, message, (System.Guid)relatedActivityId);
        }

        /// <summary>
        /// Disposes the shared listener; the wrapper holds nothing else to release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Dispose() {
            this._EventProviderTraceListener.Dispose();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Fail(string message) {
            this._EventProviderTraceListener.Fail(message);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Write(object o) {
            // Wrapped values are unwrapped before writing, so the text written comes from the
            // underlying object, not the wrapper.
            this._EventProviderTraceListener.Write(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        /// <summary>
        /// Has its own dispatch id but behaves like the object overload: the value is unwrapped, so
        /// both paths reach the listener with the underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void Write(VallaRel.ClrObject o) {
            this._EventProviderTraceListener.Write(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        /// <summary>
        /// Message and category are both plain strings, so nothing is unwrapped here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Write(string message, string category) {
            this._EventProviderTraceListener.Write(message, category);
        }

        /// <summary>
        /// Like Write(object), with a category string passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void Write(object o, string category) {
            this._EventProviderTraceListener.Write(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Write(VallaRel.ClrObject o, string category) {
            this._EventProviderTraceListener.Write(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
        }

        /// <summary>
        /// The WriteLine object overloads mirror the Write ones, unwrapping the value before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void WriteLine(object o) {
            this._EventProviderTraceListener.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void WriteLine(VallaRel.ClrObject o) {
            this._EventProviderTraceListener.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }

        /// <summary>
        /// Pairs with Write(string, string), passing message and category through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void WriteLine(string message, string category) {
            this._EventProviderTraceListener.WriteLine(message, category);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void WriteLine(object o, string category) {
            this._EventProviderTraceListener.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void WriteLine(VallaRel.ClrObject o, string category) {
            this._EventProviderTraceListener.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
        }

        /// <summary>
        /// Returns the lifetime service object raw; the variant with the trailing underscore wraps
        /// this same result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object GetLifetimeService() {
            return this._EventProviderTraceListener.GetLifetimeService();
        }

        /// <summary>
        /// The trailing underscore names a variant that returns the lifetime service as a wrapped
        /// object rather than a raw one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.ClrObject GetLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EventProviderTraceListener.GetLifetimeService());
        }

        /// <summary>
        /// Returns the raw result, while the underscore variant returns it as a wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object InitializeLifetimeService() {
            return this._EventProviderTraceListener.InitializeLifetimeService();
        }

        /// <summary>
        /// Wrapped-object variant of InitializeLifetimeService, matching the GetLifetimeService
        /// pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.ClrObject InitializeLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EventProviderTraceListener.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
            // The requested type is unwrapped and the resulting reference wrapped in the library's
            // type.
            return (VallaRel.Runtime.Remoting.ObjRef)this._EventProviderTraceListener.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// The text comes from the framework listener, not from the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override string ToString() {
            return this._EventProviderTraceListener.ToString();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public override bool Equals(object obj) {
            // Unwrapping the argument makes two wrappers around the same listener compare equal.
            return this._EventProviderTraceListener.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// A typed overload with its own dispatch id; it unwraps and compares exactly as
        /// Equals(object) does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._EventProviderTraceListener.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Two wrappers around one listener hash alike, matching Equals, which compares the
        /// unwrapped listeners.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public override int GetHashCode() {
            return this._EventProviderTraceListener.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public TraceListener AsTraceListener() {
            // Returns a wrapper typed as the general trace listener, still backed by the same
            // listener.
            return VallaRel.Common.ClrUtils.Wrap<TraceListener>(this._EventProviderTraceListener);
        }

        /// <summary>
        /// As with AsTraceListener, the result is backed by the same listener, so disposing through
        /// it disposes this listener too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._EventProviderTraceListener);
        }

        /// <summary>
        /// Hides the inherited GetType to report the wrapped listener's type; GetWrappedType gives
        /// the wrapper's own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public Type GetType() {
            return (Type)this._EventProviderTraceListener.GetType();
        }

        /// <summary>
        /// Calls base.GetType because this class hides GetType. A plain GetType call here would
        /// return the listener's type instead of the wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held listener itself, the same object the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public object Unwrap() {
            return this._EventProviderTraceListener;
        }

        /// <summary>
        /// Produces the pointer from the held listener, not from the wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._EventProviderTraceListener);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ClrObject AsClrObject() {
            // No null check is needed because this runs on an existing instance; the implicit
            // ClrObject operator adds that check for null references.
            return VallaRel.Common.ClrUtils.AsClrObject(this._EventProviderTraceListener);
        }
    }
}
