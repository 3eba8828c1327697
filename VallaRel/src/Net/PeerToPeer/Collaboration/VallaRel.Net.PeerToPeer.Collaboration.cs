/*
 * Wraps six types from System.Net.PeerToPeer.Collaboration so that callers can reach them through
 * numbered dispatch members. Each wrapper holds one native instance in a private field and
 * forwards its properties and calls to that instance. Values cross between the two sides through
 * four implicit operators per class: native to wrapper, wrapper to native, ClrObject to wrapper
 * via ClrUtils.UnwrapObject, and wrapper to ClrObject via ClrUtils.AsClrObject, with null mapping
 * to null in each. Properties that return InviteResponse or PeerObject use those operators, so
 * every read builds a fresh wrapper around the same native object. PeerObject is the only class
 * that can create its own native object, and it lets callers attach or detach ObjectChanged
 * handlers through the shared ClrEventCallbacks.Instance registry.
 */
using System;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    //
    // Class CreateContactCompletedEventArgs
    // Transient Wrapper
    //
    public class CreateContactCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// The native completion arguments that every member below reads from. The constructor sets
        /// the field once, nothing here reassigns it, and nothing checks it for null, so a wrapper
        /// built around null throws NullReferenceException on its first property or method call.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.CreateContactCompletedEventArgs _CreateContactCompletedEventArgs;
        /// <summary>
        /// Stores the reference as given, without copying or validating it, so this wrapper and any
        /// other holder of the native object see the same instance.
        /// </summary>
        public CreateContactCompletedEventArgs(System.Net.PeerToPeer.Collaboration.CreateContactCompletedEventArgs createContactCompletedEventArgs)
        {
            _CreateContactCompletedEventArgs = createContactCompletedEventArgs;
        }
        /// <summary>
        /// Takes the general asynchronous-completion wrapper, recovers the concrete native type
        /// with ClrUtils.UnWrap&lt;T&gt;, and chains to the native-object constructor. It is the
        /// counterpart to AsAsyncCompletedEventArgs below.
        /// </summary>
        public CreateContactCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.CreateContactCompletedEventArgs>(asynccompletedeventargs))
        {
        }
        public static implicit operator CreateContactCompletedEventArgs(System.Net.PeerToPeer.Collaboration.CreateContactCompletedEventArgs createContactCompletedEventArgs)
        {
            // Null converts to null rather than to a wrapper around null. Any other value gets a
            // new wrapper, so converting the same native object twice gives two distinct wrapper
            // references.
            return createContactCompletedEventArgs != null ? new CreateContactCompletedEventArgs(createContactCompletedEventArgs) : null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.CreateContactCompletedEventArgs(CreateContactCompletedEventArgs createContactCompletedEventArgs)
        {
            // Returns the stored native reference itself, and null for a null wrapper, so code
            // that expects the System.Net type can accept this wrapper directly.
            return createContactCompletedEventArgs != null ? createContactCompletedEventArgs._CreateContactCompletedEventArgs : null;
        }
        public static implicit operator CreateContactCompletedEventArgs(ClrObject rObject)
        {
            // The result of ClrUtils.UnwrapObject is cast to the native type. A ClrObject holding
            // some other type therefore throws InvalidCastException here, while a null unwrap
            // result passes the cast and yields a wrapper around null.
            return rObject != null ? new CreateContactCompletedEventArgs((System.Net.PeerToPeer.Collaboration.CreateContactCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(CreateContactCompletedEventArgs createContactCompletedEventArgs)
        {
            // Only the native object goes through ClrUtils.AsClrObject; the wrapper instance
            // itself is not carried into the resulting ClrObject.
            return createContactCompletedEventArgs != null ? VallaRel.Common.ClrUtils.AsClrObject(createContactCompletedEventArgs._CreateContactCompletedEventArgs) : null;
        }
        // --- CreateContactCompletedEventArgs Methods and Properties Begin ---
        //
        // Property PeerContact
        //
        [System.Runtime.InteropServices.DispId(0)]
        public PeerContact PeerContact
        {
            get
            {
                // The return type is the wrapper type, so the native contact passes through a
                // user-defined implicit conversion on every read instead of being cached.
                return _CreateContactCompletedEventArgs.PeerContact;
            }
        }
        //
        // Property Cancelled
        //
        [System.Runtime.InteropServices.DispId(1)]
        public bool Cancelled
        {
            get
            {
                return _CreateContactCompletedEventArgs.Cancelled;
            }
        }
        //
        // Property Error
        //
        [System.Runtime.InteropServices.DispId(2)]
        public Exception Error
        {
            get
            {
                return _CreateContactCompletedEventArgs.Error;
            }
        }
        //
        // Property UserState
        //
        [System.Runtime.InteropServices.DispId(3)]
        public System.Object UserState
        {
            get
            {
                // Returns the caller-supplied state object unchanged; UserState_ gives the same
                // value packaged as a ClrObject.
                return _CreateContactCompletedEventArgs.UserState;
            }
        }
        //
        // Property UserState_
        //
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject UserState_
        {
            get
            {
                // Packages the state through ClrUtils.AsClrObject at each read; nothing is stored
                // on the wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(_CreateContactCompletedEventArgs.UserState);
            }
        }
        //
        // Function ToString
        //
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            // The text comes entirely from the native object, so the wrapper prints exactly what
            // the System.Net type prints.
            return _CreateContactCompletedEventArgs.ToString();
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, and the native object's
            // Equals decides the result. Equality therefore depends on the native comparison, not
            // on whether two wrapper references match.
            return _CreateContactCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // Performs the same comparison as the object overload, but takes a ClrObject parameter
            // and has its own dispatch id.
            return _CreateContactCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function GetHashCode
        //
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // The hash comes from the native object, which keeps it consistent with the forwarded
            // Equals: two wrappers around one native instance hash alike.
            return _CreateContactCompletedEventArgs.GetHashCode();
        }
        //
        // Function AsAsyncCompletedEventArgs
        //
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            // Presents the same native object under the general asynchronous-completion wrapper
            // type; the constructor that takes that type reverses this step.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_CreateContactCompletedEventArgs);
        }
        //
        // Function GetType
        //
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Declared with new, so it hides object.GetType rather than overriding it. Called
            // through this wrapper's static type it reports the native type, but called through an
            // object reference it still reports the wrapper class.
            return _CreateContactCompletedEventArgs.GetType();
        }
        //
        // Function GetWrappedType
        //
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches the hidden object.GetType, so this returns the wrapper
            // class's own type, not the native one.
            return base.GetType();
        }
        //
        // Function Unwrap
        //
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the stored native reference typed as object; the result is null only when
            // the wrapper was built around null.
            return _CreateContactCompletedEventArgs;
        }
        //
        // Function AsPointer
        //
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            // Produces a pointer form of the native object with ClrUtils.AsPointer; the wrapper
            // plays no part in the result.
            return VallaRel.Common.ClrUtils.AsPointer(_CreateContactCompletedEventArgs);
        }
        //
        // Function AsClrObject
        //
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, except that it cannot
            // be reached through a null wrapper, which throws instead of returning null.
            return VallaRel.Common.ClrUtils.AsClrObject(_CreateContactCompletedEventArgs);
        }
        // --- CreateContactCompletedEventArgs Methods and Properties End ---
    }
    //
    // Class InviteCompletedEventArgs
    // Transient Wrapper
    //
    public class InviteCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// The native invitation-completion arguments. The constructor sets the field once, nothing
        /// here reassigns it, it is never null-checked, and every member below reads it.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.InviteCompletedEventArgs _InviteCompletedEventArgs;
        public InviteCompletedEventArgs(System.Net.PeerToPeer.Collaboration.InviteCompletedEventArgs inviteCompletedEventArgs)
        {
            _InviteCompletedEventArgs = inviteCompletedEventArgs;
        }
        /// <summary>
        /// Recovers the concrete native type from the general completion wrapper with
        /// ClrUtils.UnWrap&lt;T&gt;; this is the reverse of AsAsyncCompletedEventArgs.
        /// </summary>
        public InviteCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.InviteCompletedEventArgs>(asynccompletedeventargs))
        {
        }
        public static implicit operator InviteCompletedEventArgs(System.Net.PeerToPeer.Collaboration.InviteCompletedEventArgs inviteCompletedEventArgs)
        {
            // Null converts to null; otherwise each conversion allocates a new wrapper, so wrapper
            // references are not stable across conversions.
            return inviteCompletedEventArgs != null ? new InviteCompletedEventArgs(inviteCompletedEventArgs) : null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.InviteCompletedEventArgs(InviteCompletedEventArgs inviteCompletedEventArgs)
        {
            return inviteCompletedEventArgs != null ? inviteCompletedEventArgs._InviteCompletedEventArgs : null;
        }
        public static implicit operator InviteCompletedEventArgs(ClrObject rObject)
        {
            // The unwrapped value is cast to the native type, so a ClrObject holding a different
            // type throws InvalidCastException.
            return rObject != null ? new InviteCompletedEventArgs((System.Net.PeerToPeer.Collaboration.InviteCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(InviteCompletedEventArgs inviteCompletedEventArgs)
        {
            return inviteCompletedEventArgs != null ? VallaRel.Common.ClrUtils.AsClrObject(inviteCompletedEventArgs._InviteCompletedEventArgs) : null;
        }
        // --- InviteCompletedEventArgs Methods and Properties Begin ---
        //
        // Property InviteResponse
        //
        [System.Runtime.InteropServices.DispId(0)]
        public PeerInvitationResponse InviteResponse
        {
            get
            {
                // The native response goes through PeerInvitationResponse's implicit operator. A
                // null response comes back as null, and any other response comes back as a new
                // PeerInvitationResponse wrapper on every read, so two reads never return the same
                // reference.
                return _InviteCompletedEventArgs.InviteResponse;
            }
        }
        //
        // Property Cancelled
        //
        [System.Runtime.InteropServices.DispId(1)]
        public bool Cancelled
        {
            get
            {
                return _InviteCompletedEventArgs.Cancelled;
            }
        }
        //
        // Property Error
        //
        [System.Runtime.InteropServices.DispId(2)]
        public Exception Error
        {
            get
            {
                return _InviteCompletedEventArgs.Error;
            }
        }
        //
        // Property UserState
        //
        [System.Runtime.InteropServices.DispId(3)]
        public System.Object UserState
        {
            get
            {
                // Returns the caller's state object untouched; UserState_ offers it in ClrObject
                // form.
                return _InviteCompletedEventArgs.UserState;
            }
        }
        //
        // Property UserState_
        //
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject UserState_
        {
            get
            {
                // Packages the state through ClrUtils.AsClrObject at each read rather than holding
                // a packaged copy.
                return VallaRel.Common.ClrUtils.AsClrObject(_InviteCompletedEventArgs.UserState);
            }
        }
        //
        // Function ToString
        //
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _InviteCompletedEventArgs.ToString();
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject, then lets the native Equals decide.
            return _InviteCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _InviteCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function GetHashCode
        //
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _InviteCompletedEventArgs.GetHashCode();
        }
        //
        // Function AsAsyncCompletedEventArgs
        //
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            // Presents the same native object under the general completion wrapper type; the
            // second constructor above accepts that form back.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_InviteCompletedEventArgs);
        }
        //
        // Function GetType
        //
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType, so it reports the native type only when called through this
            // wrapper's static type.
            return _InviteCompletedEventArgs.GetType();
        }
        //
        // Function GetWrappedType
        //
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own type through the hidden object.GetType.
            return base.GetType();
        }
        //
        // Function Unwrap
        //
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the native instance itself, not a copy.
            return _InviteCompletedEventArgs;
        }
        //
        // Function AsPointer
        //
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_InviteCompletedEventArgs);
        }
        //
        // Function AsClrObject
        //
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_InviteCompletedEventArgs);
        }
        // --- InviteCompletedEventArgs Methods and Properties End ---
    }
    //
    // Class PeerInvitationResponse
    // Transient Wrapper
    //
    public class PeerInvitationResponse : IClrObject
    {
        /// <summary>
        /// The native invitation response. This class has no constructor that takes a general
        /// wrapper, so it is built only from the native type or through the conversion operators.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerInvitationResponse _PeerInvitationResponse;
        public PeerInvitationResponse(System.Net.PeerToPeer.Collaboration.PeerInvitationResponse peerInvitationResponse)
        {
            _PeerInvitationResponse = peerInvitationResponse;
        }
        public static implicit operator PeerInvitationResponse(System.Net.PeerToPeer.Collaboration.PeerInvitationResponse peerInvitationResponse)
        {
            // Null converts to null; each non-null conversion creates a separate wrapper around
            // the same native response.
            return peerInvitationResponse != null ? new PeerInvitationResponse(peerInvitationResponse) : null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerInvitationResponse(PeerInvitationResponse peerInvitationResponse)
        {
            return peerInvitationResponse != null ? peerInvitationResponse._PeerInvitationResponse : null;
        }
        public static implicit operator PeerInvitationResponse(ClrObject rObject)
        {
            // Casts the unwrapped value, so a ClrObject holding anything but a native
            // PeerInvitationResponse throws InvalidCastException, while a null unwrap result gives
            // a wrapper around null.
            return rObject != null ? new PeerInvitationResponse((System.Net.PeerToPeer.Collaboration.PeerInvitationResponse)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(PeerInvitationResponse peerInvitationResponse)
        {
            return peerInvitationResponse != null ? VallaRel.Common.ClrUtils.AsClrObject(peerInvitationResponse._PeerInvitationResponse) : null;
        }
        // --- PeerInvitationResponse Methods and Properties Begin ---
        //
        // Property PeerInvitationResponseType
        //
        [System.Runtime.InteropServices.DispId(0)]
        public System.Net.PeerToPeer.Collaboration.PeerInvitationResponseType PeerInvitationResponseType
        {
            get
            {
                // The response type is a native enum and is returned as-is, with no wrapping.
                return _PeerInvitationResponse.PeerInvitationResponseType;
            }
        }
        //
        // Function ToString
        //
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _PeerInvitationResponse.ToString();
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject before the native Equals
            // compares it.
            return _PeerInvitationResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _PeerInvitationResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function GetHashCode
        //
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded so the hash stays consistent with the forwarded Equals.
            return _PeerInvitationResponse.GetHashCode();
        }
        //
        // Function GetType
        //
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            // Hides object.GetType: through this class's static type it reports the native type.
            return _PeerInvitationResponse.GetType();
        }
        //
        // Function GetWrappedType
        //
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            // Reaches object.GetType through base, so it reports this wrapper class.
            return base.GetType();
        }
        //
        // Function Unwrap
        //
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _PeerInvitationResponse;
        }
        //
        // Function AsPointer
        //
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.IntPtr AsPointer()
        {
            // Pointer form of the native response, produced by ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_PeerInvitationResponse);
        }
        //
        // Function AsClrObject
        //
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerInvitationResponse);
        }
        // --- PeerInvitationResponse Methods and Properties End ---
    }
    //
    // Class NameChangedEventArgs
    // Transient Wrapper
    //
    public class NameChangedEventArgs : IClrObject
    {
        /// <summary>
        /// The native name-change arguments, assigned once by the constructor and never
        /// null-checked, so members throw NullReferenceException if the wrapper holds null.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.NameChangedEventArgs _NameChangedEventArgs;
        public NameChangedEventArgs(System.Net.PeerToPeer.Collaboration.NameChangedEventArgs nameChangedEventArgs)
        {
            _NameChangedEventArgs = nameChangedEventArgs;
        }
        /// <summary>
        /// Takes the EventArgs value and extracts the concrete native type with
        /// ClrUtils.UnWrap&lt;T&gt;; AsEventArgs performs the opposite step.
        /// </summary>
        public NameChangedEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.NameChangedEventArgs>(eventargs))
        {
        }
        public static implicit operator NameChangedEventArgs(System.Net.PeerToPeer.Collaboration.NameChangedEventArgs nameChangedEventArgs)
        {
            // Null converts to null; otherwise a new wrapper is created on each conversion.
            return nameChangedEventArgs != null ? new NameChangedEventArgs(nameChangedEventArgs) : null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.NameChangedEventArgs(NameChangedEventArgs nameChangedEventArgs)
        {
            return nameChangedEventArgs != null ? nameChangedEventArgs._NameChangedEventArgs : null;
        }
        public static implicit operator NameChangedEventArgs(ClrObject rObject)
        {
            // Casts the ClrUtils.UnwrapObject result to the native type, so a mismatched ClrObject
            // throws InvalidCastException.
            return rObject != null ? new NameChangedEventArgs((System.Net.PeerToPeer.Collaboration.NameChangedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(NameChangedEventArgs nameChangedEventArgs)
        {
            return nameChangedEventArgs != null ? VallaRel.Common.ClrUtils.AsClrObject(nameChangedEventArgs._NameChangedEventArgs) : null;
        }
        // --- NameChangedEventArgs Methods and Properties Begin ---
        //
        // Property PeerEndPoint
        //
        [System.Runtime.InteropServices.DispId(0)]
        public PeerEndPoint PeerEndPoint
        {
            get
            {
                // PeerEndPoint and PeerContact are converted to their wrapper types through
                // implicit operators on each read; the wrapper does not cache either value.
                return _NameChangedEventArgs.PeerEndPoint;
            }
        }
        //
        // Property PeerContact
        //
        [System.Runtime.InteropServices.DispId(1)]
        public PeerContact PeerContact
        {
            get
            {
                return _NameChangedEventArgs.PeerContact;
            }
        }
        //
        // Property Name
        //
        [System.Runtime.InteropServices.DispId(2)]
        public System.String Name
        {
            get
            {
                // Name is a plain string and is returned without conversion.
                return _NameChangedEventArgs.Name;
            }
        }
        //
        // Function ToString
        //
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _NameChangedEventArgs.ToString();
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The native Equals compares against the value ClrUtils.UnwrapObject produces from the
            // argument.
            return _NameChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _NameChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function GetHashCode
        //
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _NameChangedEventArgs.GetHashCode();
        }
        //
        // Function AsEventArgs
        //
        [System.Runtime.InteropServices.DispId(7)]
        public EventArgs AsEventArgs()
        {
            // Presents the same native object as an EventArgs wrapper, the form the EventArgs
            // constructor above accepts back.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_NameChangedEventArgs);
        }
        //
        // Function GetType
        //
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType, so it reports the native type only through this wrapper's
            // static type.
            return _NameChangedEventArgs.GetType();
        }
        //
        // Function GetWrappedType
        //
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class itself through base.GetType().
            return base.GetType();
        }
        //
        // Function Unwrap
        //
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _NameChangedEventArgs;
        }
        //
        // Function AsPointer
        //
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_NameChangedEventArgs);
        }
        //
        // Function AsClrObject
        //
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_NameChangedEventArgs);
        }
        // --- NameChangedEventArgs Methods and Properties End ---
    }
    //
    // Class ObjectChangedEventArgs
    // Transient Wrapper
    //
    public class ObjectChangedEventArgs : IClrObject
    {
        /// <summary>
        /// The native object-change arguments; the constructor sets the field once, and every
        /// property below reads through it.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.ObjectChangedEventArgs _ObjectChangedEventArgs;
        public ObjectChangedEventArgs(System.Net.PeerToPeer.Collaboration.ObjectChangedEventArgs objectChangedEventArgs)
        {
            _ObjectChangedEventArgs = objectChangedEventArgs;
        }
        /// <summary>
        /// Extracts the concrete native type from the EventArgs value with
        /// ClrUtils.UnWrap&lt;T&gt;, the reverse of AsEventArgs.
        /// </summary>
        public ObjectChangedEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.ObjectChangedEventArgs>(eventargs))
        {
        }
        public static implicit operator ObjectChangedEventArgs(System.Net.PeerToPeer.Collaboration.ObjectChangedEventArgs objectChangedEventArgs)
        {
            // Null converts to null; any other value gets a fresh wrapper on each conversion.
            return objectChangedEventArgs != null ? new ObjectChangedEventArgs(objectChangedEventArgs) : null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.ObjectChangedEventArgs(ObjectChangedEventArgs objectChangedEventArgs)
        {
            return objectChangedEventArgs != null ? objectChangedEventArgs._ObjectChangedEventArgs : null;
        }
        public static implicit operator ObjectChangedEventArgs(ClrObject rObject)
        {
            // The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
            // holds another type.
            return rObject != null ? new ObjectChangedEventArgs((System.Net.PeerToPeer.Collaboration.ObjectChangedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ObjectChangedEventArgs objectChangedEventArgs)
        {
            return objectChangedEventArgs != null ? VallaRel.Common.ClrUtils.AsClrObject(objectChangedEventArgs._ObjectChangedEventArgs) : null;
        }
        // --- ObjectChangedEventArgs Methods and Properties Begin ---
        //
        // Property PeerEndPoint
        //
        [System.Runtime.InteropServices.DispId(0)]
        public PeerEndPoint PeerEndPoint
        {
            get
            {
                // Converted to the wrapper type through an implicit operator on every read.
                return _ObjectChangedEventArgs.PeerEndPoint;
            }
        }
        //
        // Property PeerContact
        //
        [System.Runtime.InteropServices.DispId(1)]
        public PeerContact PeerContact
        {
            get
            {
                return _ObjectChangedEventArgs.PeerContact;
            }
        }
        //
        // Property PeerChangeType
        //
        [System.Runtime.InteropServices.DispId(2)]
        public System.Net.PeerToPeer.Collaboration.PeerChangeType PeerChangeType
        {
            get
            {
                // PeerChangeType is the native enum and is returned unchanged.
                return _ObjectChangedEventArgs.PeerChangeType;
            }
        }
        //
        // Property PeerObject
        //
        [System.Runtime.InteropServices.DispId(3)]
        public PeerObject PeerObject
        {
            get
            {
                // Uses PeerObject's implicit operator from the native type: null yields null, and
                // anything else yields a new PeerObject wrapper per read around the same native
                // object. Add_ObjectChanged on any of these wrappers therefore registers against
                // that one native instance.
                return _ObjectChangedEventArgs.PeerObject;
            }
        }
        //
        // Function ToString
        //
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _ObjectChangedEventArgs.ToString();
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject and defers to the native Equals.
            return _ObjectChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function GetHashCode
        //
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ObjectChangedEventArgs.GetHashCode();
        }
        //
        // Function AsEventArgs
        //
        [System.Runtime.InteropServices.DispId(8)]
        public EventArgs AsEventArgs()
        {
            // Presents the same native object under the EventArgs wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_ObjectChangedEventArgs);
        }
        //
        // Function GetType
        //
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            // Hides object.GetType, reporting the native type through this class's static type.
            return _ObjectChangedEventArgs.GetType();
        }
        //
        // Function GetWrappedType
        //
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class through base.GetType().
            return base.GetType();
        }
        //
        // Function Unwrap
        //
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _ObjectChangedEventArgs;
        }
        //
        // Function AsPointer
        //
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ObjectChangedEventArgs);
        }
        //
        // Function AsClrObject
        //
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ObjectChangedEventArgs);
        }
        // --- ObjectChangedEventArgs Methods and Properties End ---
    }
    //
    // Class PeerObject
    // Transient Wrapper
    //
    public class PeerObject : IClrObject
    {
        /// <summary>
        /// Unlike the event-argument wrappers, this class can create the native object itself. The
        /// setters below change that native object in place, so every wrapper around the same
        /// instance sees the changes.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerObject _PeerObject;
        public PeerObject(System.Net.PeerToPeer.Collaboration.PeerObject peerObject)
        {
            // Adopts an existing native object by reference, without a null check.
            _PeerObject = peerObject;
        }
        public PeerObject()
        {
            // Creates a fresh native PeerObject, whose Id, Data and PeerScope can then be filled
            // in through the properties.
            _PeerObject = new System.Net.PeerToPeer.Collaboration.PeerObject();
        }
        public PeerObject(Guid Id, ByteArray data, System.Net.PeerToPeer.Collaboration.PeerScope peerScope)
        {
            // Builds the native object from an id, a payload and a scope in one step; the native
            // constructor decides which values it accepts.
            _PeerObject = new System.Net.PeerToPeer.Collaboration.PeerObject(Id, data, peerScope);
        }
        public static implicit operator PeerObject(System.Net.PeerToPeer.Collaboration.PeerObject peerObject)
        {
            // Null converts to null; otherwise a new wrapper is created, sharing the native object
            // with any earlier wrapper of it.
            return peerObject != null ? new PeerObject(peerObject) : null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerObject(PeerObject peerObject)
        {
            return peerObject != null ? peerObject._PeerObject : null;
        }
        public static implicit operator PeerObject(ClrObject rObject)
        {
            // Casts the ClrUtils.UnwrapObject result to the native PeerObject, so a ClrObject of
            // another type throws InvalidCastException.
            return rObject != null ? new PeerObject((System.Net.PeerToPeer.Collaboration.PeerObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(PeerObject peerObject)
        {
            // Packages only the native object through ClrUtils.AsClrObject.
            return peerObject != null ? VallaRel.Common.ClrUtils.AsClrObject(peerObject._PeerObject) : null;
        }
        // --- PeerObject Methods and Properties Begin ---
        //
        // Property Id
        //
        [System.Runtime.InteropServices.DispId(0)]
        public Guid Id
        {
            get
            {
                return _PeerObject.Id;
            }
            set
            {
                // Writes straight into the native object, so the new id is visible through every
                // wrapper and ClrObject that shares it.
                _PeerObject.Id = value;
            }
        }
        //
        // Property Data
        //
        [System.Runtime.InteropServices.DispId(1)]
        public ByteArray Data
        {
            get
            {
                // Data crosses as ByteArray and is converted implicitly in each direction between
                // the wrapper type and the native property type.
                return _PeerObject.Data;
            }
            set
            {
                _PeerObject.Data = value;
            }
        }
        //
        // Property PeerScope
        //
        [System.Runtime.InteropServices.DispId(2)]
        public System.Net.PeerToPeer.Collaboration.PeerScope PeerScope
        {
            get
            {
                // PeerScope is the native enum and passes through in both directions without
                // conversion.
                return _PeerObject.PeerScope;
            }
            set
            {
                _PeerObject.PeerScope = value;
            }
        }
        //
        // Property SynchronizingObject
        //
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                // The getter wraps the native synchronizing object with ClrUtils.Wrap<T>. The
                // setter unwraps the incoming value with ClrUtils.UnWrap<T>, so the native object
                // stores a System.ComponentModel.ISynchronizeInvoke.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_PeerObject.SynchronizingObject);
            }
            set
            {
                _PeerObject.SynchronizingObject = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
            }
        }
        //
        // Event ObjectChanged
        //
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_ObjectChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers with the shared ClrEventCallbacks.Instance under the literal name
            // ObjectChanged and against the native object, not this wrapper, passing the
            // DelphiObject and FunctionPointer along. A handler added through one wrapper
            // therefore belongs to the native instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectChanged", _PeerObject, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_ObjectChanged(System.IntPtr FunctionPointer)
        {
            // Removal passes only the function pointer with the event name and native object, so
            // it must be the same pointer given to the pointer overload of Add_ObjectChanged to
            // refer to that registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectChanged", _PeerObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_ObjectChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate form of registration; it uses the same event name and the same native
            // object as the pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectChanged", _PeerObject, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_ObjectChanged(System.Delegate ADelegate)
        {
            // Delegate counterpart of removal; pass the same delegate that was given to the
            // delegate overload of Add_ObjectChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectChanged", _PeerObject, ADelegate);
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(PeerObject other)
        {
            return _PeerObject.Equals(other);
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject and lets the native Equals compare.
            return _PeerObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function Equals
        //
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            // Performs the same comparison as the object overload, taking a ClrObject parameter.
            return _PeerObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        //
        // Function GetHashCode
        //
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            // The hash comes from the native object, keeping it in step with the forwarded Equals.
            return _PeerObject.GetHashCode();
        }
        //
        // Function ToString
        //
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _PeerObject.ToString();
        }
        //
        // Function Dispose
        //
        [System.Runtime.InteropServices.DispId(13)]
        public void Dispose()
        {
            // Disposes the native object while the wrapper keeps its reference. Later calls
            // through this or any other wrapper of that instance reach a disposed native object.
            _PeerObject.Dispose();
        }
        //
        // Function AsIDisposable
        //
        [System.Runtime.InteropServices.DispId(14)]
        public IDisposable AsIDisposable()
        {
            // Presents the same native object under the IDisposable wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_PeerObject);
        }
        //
        // Function AsISerializable
        //
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Presents the same native object under the ISerializable wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PeerObject);
        }
        //
        // Function GetType
        //
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            // Hides object.GetType, so through this class's static type it reports the native
            // PeerObject type.
            return _PeerObject.GetType();
        }
        //
        // Function GetWrappedType
        //
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class through base.GetType(), not the native type.
            return base.GetType();
        }
        //
        // Function Unwrap
        //
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            // Returns the native instance itself, the same one the property setters and event
            // registrations act on.
            return _PeerObject;
        }
        //
        // Function AsPointer
        //
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            // Pointer form of the native object, produced by ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_PeerObject);
        }
        //
        // Function AsClrObject
        //
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            // Matches the implicit conversion to ClrObject, except that it cannot be reached
            // through a null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerObject);
        }
        // --- PeerObject Methods and Properties End ---
    }
}
