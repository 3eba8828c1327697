/*
 * Exposes a WCF WSTrustServiceContract to a native host by holding one inner instance and
 * forwarding calls to it. Arguments and results are converted between the VallaRel wrapper types
 * and the WCF types on the way. A wrapper comes from one of the two constructors or from the
 * implicit conversions, and its only state is that one private reference. Synchronous message
 * calls pass straight through. The Begin/End pairs route the caller's callback and state through
 * ClrUtils, so the host sees wrapped IAsyncResult values while the inner contract sees unwrapped
 * ones. Event hookup passes the event name and inner instance to the ClrEventCallbacks singleton,
 * and the As* and Unwrap members hand the inner object out in other shapes.
 */
using System;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Channels;
using VallaRel.IdentityModel.Configuration;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Wraps a WCF WS-Trust service contract for a native host. Every member forwards to the single
    /// inner instance held in _WSTrustServiceContract, and each is marked with a fixed DispId. The
    /// host calls members by these numbers, so renumbering or reordering existing ids breaks
    /// callers that are already built against them. New members should take fresh ids.
    /// </summary>
    public class WSTrustServiceContract : IClrObject
    {
        /// <summary>
        /// Adopts an existing contract object rather than copying it. Later calls act on that same
        /// instance, including calls made by any other code that shares it.
        /// </summary>
        public WSTrustServiceContract(System.ServiceModel.Security.WSTrustServiceContract wSTrustServiceContract) { this._WSTrustServiceContract = wSTrustServiceContract; }
        /// <summary>
        /// Builds a new inner contract from the configuration. The wrapper argument is handed
        /// straight to the WCF constructor through a conversion on the configuration wrapper type.
        /// </summary>
        public WSTrustServiceContract(VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration securityTokenServiceConfiguration) { this._WSTrustServiceContract = new System.ServiceModel.Security.WSTrustServiceContract(securityTokenServiceConfiguration); }
        /// <summary>
        /// Set only by the constructors and never reassigned in this class. A wrapper built
        /// directly with null stores null, and any member that dereferences it then throws
        /// NullReferenceException; the implicit conversions avoid building such a wrapper by
        /// returning null instead. GetHashCode also reads this field, so wrappers around one
        /// instance report the same hash code.
        /// </summary>
        private System.ServiceModel.Security.WSTrustServiceContract _WSTrustServiceContract;
        /// <summary>
        /// A null input gives null rather than a wrapper around null. Each conversion creates a new
        /// wrapper, so two conversions of the same contract are different wrapper references that
        /// share one inner object.
        /// </summary>
        public static implicit operator WSTrustServiceContract(System.ServiceModel.Security.WSTrustServiceContract wSTrustServiceContract) { return wSTrustServiceContract == null ? null : new WSTrustServiceContract(wSTrustServiceContract); }
        /// <summary>
        /// Returns the held instance itself, not a copy. A null wrapper converts to null.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.WSTrustServiceContract(VallaRel.ServiceModel.Security.WSTrustServiceContract wSTrustServiceContract) { return wSTrustServiceContract == null ? null : wSTrustServiceContract._WSTrustServiceContract; }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// WSTrustServiceContract throws InvalidCastException here instead of returning null.
        /// </summary>
        public static implicit operator WSTrustServiceContract(ClrObject rObject) { return rObject == null ? null : new WSTrustServiceContract((System.ServiceModel.Security.WSTrustServiceContract) VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// Null maps to null, which keeps the conversions symmetric with the ones above.
        /// </summary>
        public static implicit operator ClrObject(WSTrustServiceContract wSTrustServiceContract) { return wSTrustServiceContract == null ? null : VallaRel.Common.ClrUtils.AsClrObject(wSTrustServiceContract._WSTrustServiceContract); }

        /// <summary>
        /// Read from the inner contract on every access and converted by the cast; this wrapper
        /// keeps no copy. There is no setter, so this wrapper offers no way to replace the
        /// configuration after construction.
        /// </summary>
        [DispId(0)]
        public VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration SecurityTokenServiceConfiguration { get { return (VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration) this._WSTrustServiceContract.SecurityTokenServiceConfiguration; } }
        /// <summary>
        /// Hooks a native callback to the inner contract's RequestFailed event. The event name
        /// string, the inner instance, the DelphiObject handle and the function pointer all go to
        /// the ClrEventCallbacks singleton, and this wrapper keeps no record of the registration.
        /// Undoing it needs Remove_RequestFailed with the same function pointer.
        /// </summary>
        [DispId(1)]
        public void Add_RequestFailed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("RequestFailed", this._WSTrustServiceContract, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Removal is requested only by event name, inner instance and function pointer, because
        /// the DelphiObject given at registration is not passed here. The pointer must therefore be
        /// the same value that was given to DispId 1.
        /// </summary>
        [DispId(2)]
        public void Remove_RequestFailed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestFailed", this._WSTrustServiceContract, FunctionPointer); }
        /// <summary>
        /// Delegate form of DispId 1 for hosts that supply a managed Delegate instead of a raw
        /// function pointer; it still takes the DelphiObject handle. Pair it with the Delegate
        /// overload of Remove at DispId 4, not with the pointer overload.
        /// </summary>
        [DispId(3)]
        public void Add_RequestFailed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("RequestFailed", this._WSTrustServiceContract, DelphiObject, ADelegate); }
        /// <summary>
        /// Needs the same Delegate that was given to DispId 3, since removal is asked for by event
        /// name, inner instance and that delegate alone.
        /// </summary>
        [DispId(4)]
        public void Remove_RequestFailed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestFailed", this._WSTrustServiceContract, ADelegate); }
        /// <summary>
        /// The argument becomes a WCF Message through a conversion on the VallaRel Message type,
        /// and the inner result is turned back by the cast, so the host handles only wrapper
        /// messages. Processing and any exception come from the inner contract unchanged, because
        /// nothing here catches them.
        /// </summary>
        [DispId(5)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Cancel(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13Cancel(message); }
        /// <summary>
        /// Same pass-through as ProcessTrust13Cancel: one conversion in, one cast out, and no state
        /// kept between calls.
        /// </summary>
        [DispId(6)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Issue(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13Issue(message); }
        /// <summary>
        /// Synchronous forward, so the calling thread waits until the inner contract returns the
        /// renewed response message.
        /// </summary>
        [DispId(7)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Renew(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13Renew(message); }
        /// <summary>
        /// Validate request forwarded the same way. The result is whatever message the inner
        /// contract builds, cast to the wrapper type.
        /// </summary>
        [DispId(8)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Validate(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13Validate(message); }
        /// <summary>
        /// The Response variants take and return messages exactly like the request forms above,
        /// differing only in the inner method they reach.
        /// </summary>
        [DispId(9)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13CancelResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13CancelResponse(message); }
        /// <summary>
        /// Forwards to the inner IssueResponse method with the same conversion in and cast out.
        /// </summary>
        [DispId(10)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13IssueResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13IssueResponse(message); }
        /// <summary>
        /// Forwards to the inner RenewResponse method. Any exception from it reaches the host
        /// unchanged.
        /// </summary>
        [DispId(11)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13RenewResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13RenewResponse(message); }
        /// <summary>
        /// Last of the Trust13 synchronous group, which spans DispIds 5 to 12.
        /// </summary>
        [DispId(12)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13ValidateResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrust13ValidateResponse(message); }
        /// <summary>
        /// The Feb2005 group mirrors DispIds 5 to 12 in the same order: Cancel, Issue, Renew,
        /// Validate, then the four Response forms. Keeping that order keeps the id layout parallel
        /// between the two groups.
        /// </summary>
        [DispId(13)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Cancel(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005Cancel(message); }
        /// <summary>
        /// Issue request for the Feb2005 names, converted in and cast out like the Trust13 form at
        /// DispId 6.
        /// </summary>
        [DispId(14)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Issue(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005Issue(message); }
        /// <summary>
        /// Renew counterpart of DispId 7, blocking the caller until the inner method returns.
        /// </summary>
        [DispId(15)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Renew(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005Renew(message); }
        /// <summary>
        /// Validate counterpart of DispId 8, returning the inner result cast to the wrapper
        /// Message.
        /// </summary>
        [DispId(16)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Validate(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005Validate(message); }
        /// <summary>
        /// CancelResponse counterpart of DispId 9.
        /// </summary>
        [DispId(17)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005CancelResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005CancelResponse(message); }
        /// <summary>
        /// IssueResponse counterpart of DispId 10.
        /// </summary>
        [DispId(18)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005IssueResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005IssueResponse(message); }
        /// <summary>
        /// RenewResponse counterpart of DispId 11.
        /// </summary>
        [DispId(19)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005RenewResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005RenewResponse(message); }
        /// <summary>
        /// ValidateResponse counterpart of DispId 12, closing the synchronous members at DispId 20.
        /// </summary>
        [DispId(20)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005ValidateResponse(VallaRel.ServiceModel.Channels.Message message) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.ProcessTrustFeb2005ValidateResponse(message); }
        /// <summary>
        /// The host callback is not handed to the inner contract. A lambda is passed instead, which
        /// wraps the inner IAsyncResult with ClrUtils.Wrap before invoking the host callback and
        /// skips the call when callback is null. State passes through ClrUtils.UnwrapObject, so the
        /// inner contract holds the unwrapped value as its async state. The return value comes from
        /// a separate Wrap call on the inner result, so the host gets wrapped results both here and
        /// in the callback. Under the Begin/End pattern the callback may run before this method
        /// returns.
        /// </summary>
        [DispId(21)]
        public System.IAsyncResult BeginTrust13Cancel(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Cancel(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 21. Both overloads reduce state with UnwrapObject, so the
        /// inner contract sees the same kind of state either way. C# callers passing a ClrObject
        /// bind here because it is the more specific parameter type.
        /// </summary>
        [DispId(22)]
        public System.IAsyncResult BeginTrust13Cancel(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Cancel(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrUtils.UnWrap&lt;IAsyncResult&gt; recovers the inner result before EndTrust13Cancel
        /// runs, so ar should be a value produced by BeginTrust13Cancel, either returned or passed
        /// to the callback. Errors from the operation surface here through the inner End call, and
        /// the message is cast back to the wrapper type.
        /// </summary>
        [DispId(23)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Cancel(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13Cancel(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Issue under the same Begin pattern as DispId 21: wrapped callback, unwrapped state,
        /// wrapped result. Finish with EndTrust13Issue.
        /// </summary>
        [DispId(24)]
        public System.IAsyncResult BeginTrust13Issue(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Issue(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 24. The state reaches the inner contract after
        /// UnwrapObject, just as in the object form.
        /// </summary>
        [DispId(25)]
        public System.IAsyncResult BeginTrust13Issue(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Issue(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Accepts the IAsyncResult from either BeginTrust13Issue overload and unwraps it before
        /// ending the inner operation.
        /// </summary>
        [DispId(26)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Issue(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13Issue(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Renew started asynchronously. A null callback is allowed because the lambda checks it
        /// before invoking.
        /// </summary>
        [DispId(27)]
        public System.IAsyncResult BeginTrust13Renew(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Renew(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 27. Pair it with EndTrust13Renew.
        /// </summary>
        [DispId(28)]
        public System.IAsyncResult BeginTrust13Renew(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Renew(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the Renew started at DispId 27 or 28 after unwrapping ar, and returns the inner
        /// message cast to the wrapper type.
        /// </summary>
        [DispId(29)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Renew(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13Renew(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Validate started asynchronously. The host callback receives a wrapped IAsyncResult,
        /// never the inner one.
        /// </summary>
        [DispId(30)]
        public System.IAsyncResult BeginTrust13Validate(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Validate(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 30.
        /// </summary>
        [DispId(31)]
        public System.IAsyncResult BeginTrust13Validate(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13Validate(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Completes the Trust13 Validate operation. Errors raised during it surface from this
        /// call.
        /// </summary>
        [DispId(32)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Validate(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13Validate(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous CancelResponse using the same callback wrapping as DispId 21.
        /// </summary>
        [DispId(33)]
        public System.IAsyncResult BeginTrust13CancelResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13CancelResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 33.
        /// </summary>
        [DispId(34)]
        public System.IAsyncResult BeginTrust13CancelResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13CancelResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 33 or 34.
        /// </summary>
        [DispId(35)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13CancelResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13CancelResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous IssueResponse. The state is unwrapped before the inner call.
        /// </summary>
        [DispId(36)]
        public System.IAsyncResult BeginTrust13IssueResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13IssueResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 36.
        /// </summary>
        [DispId(37)]
        public System.IAsyncResult BeginTrust13IssueResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13IssueResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 36 or 37, after unwrapping ar.
        /// </summary>
        [DispId(38)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13IssueResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13IssueResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous RenewResponse with a wrapped result and callback.
        /// </summary>
        [DispId(39)]
        public System.IAsyncResult BeginTrust13RenewResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13RenewResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 39.
        /// </summary>
        [DispId(40)]
        public System.IAsyncResult BeginTrust13RenewResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13RenewResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 39 or 40.
        /// </summary>
        [DispId(41)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13RenewResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13RenewResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous ValidateResponse, the last Trust13 Begin form.
        /// </summary>
        [DispId(42)]
        public System.IAsyncResult BeginTrust13ValidateResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13ValidateResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 42.
        /// </summary>
        [DispId(43)]
        public System.IAsyncResult BeginTrust13ValidateResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrust13ValidateResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 42 or 43, closing the Trust13 async ids at 44.
        /// </summary>
        [DispId(44)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13ValidateResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrust13ValidateResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// The Feb2005 async members repeat the Trust13 layout: each operation takes three ids, an
        /// object-state Begin, a ClrObject-state Begin and its End.
        /// </summary>
        [DispId(45)]
        public System.IAsyncResult BeginTrustFeb2005Cancel(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Cancel(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 45. Pair it with EndTrustFeb2005Cancel.
        /// </summary>
        [DispId(46)]
        public System.IAsyncResult BeginTrustFeb2005Cancel(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Cancel(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Unwraps ar from DispId 45 or 46 before ending the inner Cancel.
        /// </summary>
        [DispId(47)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Cancel(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005Cancel(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous Feb2005 Issue. A null callback is skipped by the lambda.
        /// </summary>
        [DispId(48)]
        public System.IAsyncResult BeginTrustFeb2005Issue(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Issue(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 48.
        /// </summary>
        [DispId(49)]
        public System.IAsyncResult BeginTrustFeb2005Issue(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Issue(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the Issue started at DispId 48 or 49.
        /// </summary>
        [DispId(50)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Issue(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005Issue(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous Feb2005 Renew. The state is unwrapped before the inner call.
        /// </summary>
        [DispId(51)]
        public System.IAsyncResult BeginTrustFeb2005Renew(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Renew(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 51.
        /// </summary>
        [DispId(52)]
        public System.IAsyncResult BeginTrustFeb2005Renew(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Renew(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the Renew started at DispId 51 or 52.
        /// </summary>
        [DispId(53)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Renew(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005Renew(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous Feb2005 Validate with a wrapped result and callback.
        /// </summary>
        [DispId(54)]
        public System.IAsyncResult BeginTrustFeb2005Validate(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Validate(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 54.
        /// </summary>
        [DispId(55)]
        public System.IAsyncResult BeginTrustFeb2005Validate(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005Validate(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the Validate started at DispId 54 or 55. Errors surface here.
        /// </summary>
        [DispId(56)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Validate(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005Validate(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous Feb2005 CancelResponse.
        /// </summary>
        [DispId(57)]
        public System.IAsyncResult BeginTrustFeb2005CancelResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005CancelResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 57.
        /// </summary>
        [DispId(58)]
        public System.IAsyncResult BeginTrustFeb2005CancelResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005CancelResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 57 or 58.
        /// </summary>
        [DispId(59)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005CancelResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005CancelResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous Feb2005 IssueResponse.
        /// </summary>
        [DispId(60)]
        public System.IAsyncResult BeginTrustFeb2005IssueResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005IssueResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 60.
        /// </summary>
        [DispId(61)]
        public System.IAsyncResult BeginTrustFeb2005IssueResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005IssueResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 60 or 61.
        /// </summary>
        [DispId(62)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005IssueResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005IssueResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous Feb2005 RenewResponse.
        /// </summary>
        [DispId(63)]
        public System.IAsyncResult BeginTrustFeb2005RenewResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005RenewResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 63.
        /// </summary>
        [DispId(64)]
        public System.IAsyncResult BeginTrustFeb2005RenewResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005RenewResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 63 or 64.
        /// </summary>
        [DispId(65)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005RenewResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005RenewResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// Asynchronous Feb2005 ValidateResponse, the last Begin form.
        /// </summary>
        [DispId(66)]
        public System.IAsyncResult BeginTrustFeb2005ValidateResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, object state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005ValidateResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// ClrObject-state form of DispId 66.
        /// </summary>
        [DispId(67)]
        public System.IAsyncResult BeginTrustFeb2005ValidateResponse(VallaRel.ServiceModel.Channels.Message request, System.AsyncCallback callback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(this._WSTrustServiceContract.BeginTrustFeb2005ValidateResponse(request, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Ends the operation started at DispId 66 or 67, closing the async ids at 68.
        /// </summary>
        [DispId(68)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005ValidateResponse(System.IAsyncResult ar) { return (VallaRel.ServiceModel.Channels.Message) this._WSTrustServiceContract.EndTrustFeb2005ValidateResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(ar)); }
        /// <summary>
        /// The class declares only IClrObject, so this is a plain method the host calls by DispId
        /// rather than an interface member found on the wrapper. The three wrapper arguments are
        /// converted to their WCF types as they are passed.
        /// </summary>
        [DispId(69)]
        public void AddBindingParameters(VallaRel.ServiceModel.Description.ContractDescription contractDescription, VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, VallaRel.ServiceModel.Channels.BindingParameterCollection bindingParameters) { this._WSTrustServiceContract.AddBindingParameters(contractDescription, endpoint, bindingParameters); }
        /// <summary>
        /// Forwards the client-side behavior hook with the client runtime converted to its WCF
        /// type.
        /// </summary>
        [DispId(70)]
        public void ApplyClientBehavior(VallaRel.ServiceModel.Description.ContractDescription contractDescription, VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, VallaRel.ServiceModel.Dispatcher.ClientRuntime clientRuntime) { this._WSTrustServiceContract.ApplyClientBehavior(contractDescription, endpoint, clientRuntime); }
        /// <summary>
        /// Forwards the dispatch-side hook. Changes the inner contract makes land on the converted
        /// dispatch runtime.
        /// </summary>
        [DispId(71)]
        public void ApplyDispatchBehavior(VallaRel.ServiceModel.Description.ContractDescription contractDescription, VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, VallaRel.ServiceModel.Dispatcher.DispatchRuntime dispatchRuntime) { this._WSTrustServiceContract.ApplyDispatchBehavior(contractDescription, endpoint, dispatchRuntime); }
        /// <summary>
        /// Forwards the contract-and-endpoint check. Any exception from the inner contract reaches
        /// the caller unchanged.
        /// </summary>
        [DispId(72)]
        public void Validate(VallaRel.ServiceModel.Description.ContractDescription contractDescription, VallaRel.ServiceModel.Description.ServiceEndpoint endpoint) { this._WSTrustServiceContract.Validate(contractDescription, endpoint); }
        /// <summary>
        /// WSDL export hook, forwarded with the exporter and contract context converted to WCF
        /// types.
        /// </summary>
        [DispId(73)]
        public void ExportContract(VallaRel.ServiceModel.Description.WsdlExporter exporter, VallaRel.ServiceModel.Description.WsdlContractConversionContext context) { this._WSTrustServiceContract.ExportContract(exporter, context); }
        /// <summary>
        /// Endpoint-level WSDL export hook, forwarded the same way as DispId 73.
        /// </summary>
        [DispId(74)]
        public void ExportEndpoint(VallaRel.ServiceModel.Description.WsdlExporter exporter, VallaRel.ServiceModel.Description.WsdlEndpointConversionContext context) { this._WSTrustServiceContract.ExportEndpoint(exporter, context); }
        /// <summary>
        /// The text comes entirely from the inner object, so it does not show that a wrapper is
        /// involved.
        /// </summary>
        [DispId(75)]
        public override string ToString() { return this._WSTrustServiceContract.ToString(); }
        /// <summary>
        /// Compares the inner instance with what ClrUtils.UnwrapObject returns for obj, so the
        /// result is the inner contract's Equals answer rather than reference equality of wrappers.
        /// </summary>
        [DispId(76)]
        public override bool Equals(object obj) { return this._WSTrustServiceContract.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Declared without override, so it adds a binding for ClrObject arguments and uses the
        /// same unwrap-then-compare step as DispId 76.
        /// </summary>
        [DispId(77)]
        public bool Equals(ClrObject obj) { return this._WSTrustServiceContract.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Taken from the inner instance, so wrappers from separate conversions of one contract
        /// share a hash code, consistent with Equals comparing via the inner object.
        /// </summary>
        [DispId(78)]
        public override int GetHashCode() { return this._WSTrustServiceContract.GetHashCode(); }
        /// <summary>
        /// Hands the inner instance, not this wrapper, to ClrUtils.Wrap for the Feb2005 synchronous
        /// contract interface.
        /// </summary>
        [DispId(79)]
        public IWSTrustFeb2005SyncContract AsIWSTrustFeb2005SyncContract() { return VallaRel.Common.ClrUtils.Wrap<IWSTrustFeb2005SyncContract>(this._WSTrustServiceContract); }
        /// <summary>
        /// Same as DispId 79, for the Trust13 synchronous interface.
        /// </summary>
        [DispId(80)]
        public IWSTrust13SyncContract AsIWSTrust13SyncContract() { return VallaRel.Common.ClrUtils.Wrap<IWSTrust13SyncContract>(this._WSTrustServiceContract); }
        /// <summary>
        /// Same as DispId 79, for the Feb2005 asynchronous interface.
        /// </summary>
        [DispId(81)]
        public IWSTrustFeb2005AsyncContract AsIWSTrustFeb2005AsyncContract() { return VallaRel.Common.ClrUtils.Wrap<IWSTrustFeb2005AsyncContract>(this._WSTrustServiceContract); }
        /// <summary>
        /// Same as DispId 79, for the Trust13 asynchronous interface.
        /// </summary>
        [DispId(82)]
        public IWSTrust13AsyncContract AsIWSTrust13AsyncContract() { return VallaRel.Common.ClrUtils.Wrap<IWSTrust13AsyncContract>(this._WSTrustServiceContract); }
        /// <summary>
        /// Interface view of the inner contract for the WSDL export members at DispIds 73 and 74.
        /// </summary>
        [DispId(83)]
        public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(this._WSTrustServiceContract); }
        /// <summary>
        /// Interface view of the inner contract for the behavior members at DispIds 69 to 72.
        /// </summary>
        [DispId(84)]
        public VallaRel.ServiceModel.Description.IContractBehavior AsIContractBehavior() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Description.IContractBehavior>(this._WSTrustServiceContract); }
        /// <summary>
        /// Declared without override or new, so it hides object.GetType for callers typed as this
        /// class and returns the inner contract's runtime type converted to VallaRel.Type. A call
        /// through an object reference still reaches object.GetType.
        /// </summary>
        [DispId(85)]
        public VallaRel.Type GetType() { return this._WSTrustServiceContract.GetType(); }
        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of this wrapper
        /// object, the type DispId 85 hides, not the inner contract's type.
        /// </summary>
        [DispId(86)]
        public System.Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the same object as the implicit conversion to the WCF type. Changes made to it
        /// are seen through this wrapper because no copy is made.
        /// </summary>
        [DispId(87)]
        public object Unwrap() { return this._WSTrustServiceContract; }
        /// <summary>
        /// Passes the inner instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(88)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._WSTrustServiceContract); }
        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit conversion to
        /// ClrObject, since both call ClrUtils.AsClrObject on the inner instance.
        /// </summary>
        [DispId(89)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._WSTrustServiceContract); }
    }
}
