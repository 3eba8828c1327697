/*
 * Wraps one System.Diagnostics.Eventing.EventProvider for dispatch-based callers. Each member
 * forwards to the held platform instance and returns its result unchanged. Implicit conversions
 * move between the wrapper, the platform type and ClrObject, and each conversion maps null to
 * null. Methods that take an event descriptor by ref convert it to the platform struct, make the
 * call, and convert the possibly changed value back. EventProviderHelper keeps no state and
 * exposes the platform class's static calls as instance methods.
 */
using System.Diagnostics.Eventing;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing {
    public class EventProvider : IClrObject {
        /// <summary>
        /// The platform provider every member forwards to. Only the constructors assign it, so a
        /// null passed to the first constructor stays here and makes each forwarding member throw
        /// NullReferenceException.
        /// </summary>
        private System.Diagnostics.Eventing.EventProvider _EventProvider;

        public EventProvider(System.Diagnostics.Eventing.EventProvider eventProvider) {
            this._EventProvider = eventProvider;
        }

        /// <summary>
        /// Casts the ID to System.Guid and builds a new platform provider for it. Nothing outside
        /// the wrapper holds that instance until Unwrap or a conversion hands it out.
        /// </summary>
        public EventProvider(Guid providerGuid) {
            this._EventProvider = new System.Diagnostics.Eventing.EventProvider((System.Guid)providerGuid);
        }

        /// <summary>
        /// Each call allocates a new wrapper, so two wrappers can hold the same platform provider.
        /// </summary>
        public static implicit operator EventProvider(System.Diagnostics.Eventing.EventProvider eventProvider) {
            return (eventProvider == null) ? (EventProvider)null : new EventProvider(eventProvider);
        }

        /// <summary>
        /// Returns the held instance itself, so disposing the result also disposes the provider
        /// this wrapper uses.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.EventProvider(EventProvider eventProvider) {
            return (eventProvider == null) ? (System.Diagnostics.Eventing.EventProvider)null : eventProvider._EventProvider;
        }

        /// <summary>
        /// The unwrapped value is cast to the platform type, so a non-null object of any other type
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator EventProvider(ClrObject rObject) {
            return (rObject == null) ? (EventProvider)null : new EventProvider((System.Diagnostics.Eventing.EventProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EventProvider eventProvider) {
            return (eventProvider == null) ? (ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(eventProvider._EventProvider);
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch number for late-bound COM callers, counted
        /// from 0 within each class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void Dispose() {
            this._EventProvider.Dispose();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Close() {
            this._EventProvider.Close();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsEnabled() {
            return this._EventProvider.IsEnabled();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsEnabled(System.Byte level, long keywords) {
            return this._EventProvider.IsEnabled(level, keywords);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool WriteMessageEvent(System.String eventMessage, System.Byte eventLevel, System.Int64 eventKeywords) {
            return this._EventProvider.WriteMessageEvent(eventMessage, eventLevel, eventKeywords);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool WriteMessageEvent(string eventMessage) {
            return this._EventProvider.WriteMessageEvent(eventMessage);
        }

        /// <summary>
        /// The wrapper descriptor is converted to the platform struct, passed by ref, and converted
        /// back into the caller's variable, so any change the platform call makes reaches the
        /// caller. The payload is cast to object[] for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool WriteEvent(ref VallaRel.Diagnostics.Eventing.EventDescriptor eventDescriptor, VallaRel.ObjectArray eventPayload) {
            System.Diagnostics.Eventing.EventDescriptor eventeventDescriptor = (System.Diagnostics.Eventing.EventDescriptor)eventDescriptor;
            bool rResult = this._EventProvider.WriteEvent(ref eventeventDescriptor, (object[])eventPayload);
            eventDescriptor = (VallaRel.Diagnostics.Eventing.EventDescriptor)eventeventDescriptor;
            return rResult;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool WriteEvent(ref EventDescriptor eventDescriptor, string data) {
            System.Diagnostics.Eventing.EventDescriptor eventeventDescriptor = (System.Diagnostics.Eventing.EventDescriptor)eventDescriptor;
            bool rResult = this._EventProvider.WriteEvent(ref eventeventDescriptor, data);
            eventDescriptor = (EventDescriptor)eventeventDescriptor;
            return rResult;
        }

        /// <summary>
        /// The related activity ID is cast to System.Guid, and the descriptor makes the same round
        /// trip as in WriteEvent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool WriteTransferEvent(ref VallaRel.Diagnostics.Eventing.EventDescriptor eventDescriptor, Guid relatedActivityId, VallaRel.ObjectArray eventPayload) {
            System.Diagnostics.Eventing.EventDescriptor eventDescriptor1 = (System.Diagnostics.Eventing.EventDescriptor)eventDescriptor;
            bool rResult = this._EventProvider.WriteTransferEvent(ref eventDescriptor1, (System.Guid)relatedActivityId, (object[])eventPayload);
            eventDescriptor = (VallaRel.Diagnostics.Eventing.EventDescriptor)eventDescriptor1;
            return rResult;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {
            return this._EventProvider.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the comparison is made against the platform object
        /// inside a wrapper and not the wrapper itself. GetHashCode uses that same held object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj) {
            return this._EventProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._EventProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() {
            return this._EventProvider.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._EventProvider);
        }

        /// <summary>
        /// Reports the runtime type of the held platform provider. GetWrappedType below instead
        /// reports this wrapper's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType() {
            return (Type)this._EventProvider.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap() {
            return this._EventProvider;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._EventProvider);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EventProvider);
        }
    }

    /// <summary>
    /// Keeps no state. Each method calls a static member of the platform EventProvider and converts
    /// Guid values at the boundary.
    /// </summary>
    public class EventProviderHelper {
        [System.Runtime.InteropServices.DispId(0)]
        public System.Diagnostics.Eventing.EventProvider.WriteEventErrorCode GetLastWriteEventError() {
            return System.Diagnostics.Eventing.EventProvider.GetLastWriteEventError();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void SetActivityId(ref Guid id) {
            // The ID is copied into a System.Guid, passed by ref, and then written back, so the
            // caller's variable sees whatever value the platform call leaves.
            System.Guid ideid = (System.Guid)id;
            System.Diagnostics.Eventing.EventProvider.SetActivityId(ref ideid);
            id = (Guid)ideid;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Guid CreateActivityId() {
            return (Guid)System.Diagnostics.Eventing.EventProvider.CreateActivityId();
        }
    }
}
