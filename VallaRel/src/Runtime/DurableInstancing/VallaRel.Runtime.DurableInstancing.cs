/*
 * Wraps five System.Runtime.DurableInstancing types in same-named classes under VallaRel. Each
 * class holds one framework object in a private field and forwards its properties and methods to
 * it. Implicit conversions move values between the wrapper, the framework type and ClrObject,
 * mapping null to null in each direction. Equality and hashing defer to the framework object after
 * unwrapping the argument. Exception and query-result wrappers also offer views of the same object
 * as a base or interface type, plus constructors that narrow such a view back. Each class numbers
 * its members' DispId values from zero in declaration order.
 */
namespace VallaRel.Runtime.DurableInstancing
{
    // System.Runtime.DurableInstancing.InstanceKeyView -> VallaRel.Runtime.DurableInstancing.InstanceKeyView
    public class InstanceKeyView : IClrObject
    {
        /// <summary>
        /// The one framework object every member reads from. Only the constructor assigns it, so a
        /// wrapper stands for the same InstanceKeyView for its whole life.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceKeyView _InstanceKeyView;
        
        /// <summary>
        /// Stores the argument with no null check. A null argument gives a wrapper whose members
        /// throw NullReferenceException on first use, which is why the implicit conversions below
        /// test for null first.
        /// </summary>
        public InstanceKeyView(System.Runtime.DurableInstancing.InstanceKeyView instanceKeyView)
        {
            // The cast is to the parameter's own type, so it never fails and changes nothing.
            _InstanceKeyView = (System.Runtime.DurableInstancing.InstanceKeyView) instanceKeyView;
        }

        public static implicit operator InstanceKeyView(System.Runtime.DurableInstancing.InstanceKeyView instanceKeyView)
        {
            // The cast to object forces a plain reference comparison with null, so no == operator
            // the framework type may declare takes part.
            if ((object) instanceKeyView != null)
            {
                return new InstanceKeyView(instanceKeyView);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored reference itself, not a copy, so changes made through the framework
        /// object are seen through the wrapper and the reverse.
        /// </summary>
        public static implicit operator System.Runtime.DurableInstancing.InstanceKeyView(InstanceKeyView instanceKeyView)
        {
            if (instanceKeyView != null)
            {
                return instanceKeyView._InstanceKeyView;
            }
            return null;
        }
        
        /// <summary>
        /// Values arriving as ClrObject go through ClrUtils.UnwrapObject, then a cast to the
        /// framework type. If the unwrapped object is of another type, that cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator InstanceKeyView(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new InstanceKeyView((System.Runtime.DurableInstancing.InstanceKeyView) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// Uses the same ClrUtils.AsClrObject call on the same framework object as the AsClrObject
        /// method below, so the two routes take one path.
        /// </summary>
        public static implicit operator ClrObject(InstanceKeyView instanceKeyView)
        {
            if (instanceKeyView != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(instanceKeyView._InstanceKeyView);
            }
            return null;
        }

        #region Properties


        /// <summary>
        /// DispIds in this class run 0 through 12 in declaration order. A new member needs an
        /// unused number, and changing an existing one changes what late-bound callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Guid InstanceKey 
        {
            get
            {
                // The identity cast on a Guid returns the key by value, so callers cannot alter
                // the framework object through it.
                return (System.Guid) _InstanceKeyView.InstanceKey;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public System.Runtime.DurableInstancing.InstanceKeyState InstanceKeyState 
        {
            get
            {
                return _InstanceKeyView.InstanceKeyState;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public System.Runtime.DurableInstancing.InstanceValueConsistency InstanceKeyMetadataConsistency 
        {
            get
            {
                // Passed through unchanged as the framework enum value; no VallaRel wrapper type
                // is involved.
                return _InstanceKeyView.InstanceKeyMetadataConsistency;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.Generic.GenericIDictionary InstanceKeyMetadata 
        {
            get
            {
                // The framework metadata dictionary is wrapped anew on each read; this class
                // caches no wrapper.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_InstanceKeyView.InstanceKeyMetadata);
            }
        }
        #endregion Properties

        #region Methods


        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() 
        {
            // Calling ToString through object dispatches virtually, so the text is whatever the
            // framework type's own ToString produces.
            return ((object) _InstanceKeyView).ToString();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) 
        {
            // The argument passes through ClrUtils.UnwrapObject first, so the framework type's
            // Equals sees the unwrapped value rather than a wrapper.
            return ((object) _InstanceKeyView).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public new bool Equals(ClrObject obj) 
        {
            // The ClrObject overload takes the same unwrap-then-compare path as Equals(object), so
            // both give one answer for the same argument.
            return ((object) _InstanceKeyView).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() 
        {
            // The hash comes from the framework object, as equality does. Keep both delegating
            // together, or wrappers in hashed collections would stop matching their Equals
            // results.
            return ((object) _InstanceKeyView).GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        new public VallaRel.Type GetType() 
        {
            // Hides object.GetType. It reports the framework object's runtime type, converted to
            // VallaRel.Type, rather than the wrapper's.
            return (System.Type) ((object) _InstanceKeyView).GetType();
        }

        #endregion Methods
        #region Utilities


        [System.Runtime.InteropServices.DispId(9)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper itself. The result is the wrapper
            // class's own runtime type, the counterpart to GetType above.
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // The same reference the implicit conversion to the framework type returns.
            return _InstanceKeyView;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            // Pointer creation is left wholly to ClrUtils.AsPointer. It is applied to the
            // framework object, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_InstanceKeyView);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion, but needs a non-null
            // instance instead of handling null.
            return VallaRel.Common.ClrUtils.AsClrObject(_InstanceKeyView);
        }
        #endregion Utilities
    }

	// System.Runtime.DurableInstancing.InstanceLockedException -> VallaRel.Runtime.DurableInstancing.InstanceLockedException
    public class InstanceLockedException : IClrObject
    {
        /// <summary>
        /// The framework exception behind every member. HelpLink and Source write into it, so those
        /// changes show on the object Unwrap returns.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceLockedException _InstanceLockedException;
        
        /// <summary>
        /// Wraps an existing framework exception without a null check. The constructors after it
        /// instead build a new framework exception from converted arguments.
        /// </summary>
        public InstanceLockedException(System.Runtime.DurableInstancing.InstanceLockedException instanceLockedException)
        {
            _InstanceLockedException = (System.Runtime.DurableInstancing.InstanceLockedException) instanceLockedException;
        }
        
        public InstanceLockedException()
        {
            // Creates a new framework exception with no message or inner exception supplied by
            // this code.
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException();
        }
        
        public InstanceLockedException(string message)
        {
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException(message);
        }
        
        public InstanceLockedException(string message, Exception innerException)
        {
            // innerException is converted to System.Exception before it is stored. InnerException
            // later converts it back through the same pair of types.
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException(message, (System.Exception) innerException);
        }
        
        public InstanceLockedException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId)
        {
            // commandName is converted from the VallaRel XName to System.Xml.Linq.XName. The cast
            // on instanceId is an identity cast on the Guid.
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId);
        }
        
        public InstanceLockedException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId, Exception innerException)
        {
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, (System.Exception) innerException);
        }
        
        public InstanceLockedException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId, string message, Exception innerException)
        {
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, message, (System.Exception) innerException);
        }
        
        public InstanceLockedException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId, System.Guid instanceOwnerId, VallaRel.Collections.Generic.GenericIDictionary serializableInstanceOwnerMetadata)
        {
            // The owner metadata wrapper is unwrapped and cast to IDictionary<XName, object>. If
            // the unwrapped value is of another type, the cast throws before the framework
            // constructor runs.
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, (System.Guid) instanceOwnerId, (System.Collections.Generic.IDictionary<System.Xml.Linq.XName, object>) VallaRel.Common.ClrUtils.UnwrapObject(serializableInstanceOwnerMetadata));
        }
        
        public InstanceLockedException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId, System.Guid instanceOwnerId, VallaRel.Collections.Generic.GenericIDictionary serializableInstanceOwnerMetadata, Exception innerException)
        {
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, (System.Guid) instanceOwnerId, (System.Collections.Generic.IDictionary<System.Xml.Linq.XName, object>) VallaRel.Common.ClrUtils.UnwrapObject(serializableInstanceOwnerMetadata), (System.Exception) innerException);
        }
        
        public InstanceLockedException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId, System.Guid instanceOwnerId, VallaRel.Collections.Generic.GenericIDictionary serializableInstanceOwnerMetadata, string message, Exception innerException)
        {
            // Widest overload: command, instance, owner id, owner metadata, message and inner
            // exception together. Each shorter overload above passes a subset of these.
            _InstanceLockedException = new System.Runtime.DurableInstancing.InstanceLockedException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, (System.Guid) instanceOwnerId, (System.Collections.Generic.IDictionary<System.Xml.Linq.XName, object>) VallaRel.Common.ClrUtils.UnwrapObject(serializableInstanceOwnerMetadata), message, (System.Exception) innerException);
        }
        
        /// <summary>
        /// Narrows a wrapper typed as the base command exception. ClrUtils.UnWrap&lt;T&gt; extracts
        /// the framework object as InstanceLockedException, and the chained constructor wraps it.
        /// This is the reverse of AsInstancePersistenceCommandException.
        /// </summary>
        public InstanceLockedException(VallaRel.Runtime.DurableInstancing.InstancePersistenceCommandException nstancepersistencecommandexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.DurableInstancing.InstanceLockedException>(nstancepersistencecommandexception))
        {
        }

        public static implicit operator InstanceLockedException(System.Runtime.DurableInstancing.InstanceLockedException instanceLockedException)
        {
            // A null framework exception maps to a null wrapper, never to a wrapper around null.
            if ((object) instanceLockedException != null)
            {
                return new InstanceLockedException(instanceLockedException);
            }
            return null;
        }
        
        public static implicit operator System.Runtime.DurableInstancing.InstanceLockedException(InstanceLockedException instanceLockedException)
        {
            if (instanceLockedException != null)
            {
                // Throwing the result throws the very exception object this wrapper reads from.
                return instanceLockedException._InstanceLockedException;
            }
            return null;
        }
        
        public static implicit operator InstanceLockedException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must be an InstanceLockedException or derive from it; a
                // ClrObject holding any other exception type fails this cast.
                return new InstanceLockedException((System.Runtime.DurableInstancing.InstanceLockedException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(InstanceLockedException instanceLockedException)
        {
            if (instanceLockedException != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(instanceLockedException._InstanceLockedException);
            }
            return null;
        }

        #region Properties


        /// <summary>
        /// DispIds here run 0 through 25. The owner members come first, then the command and
        /// System.Exception members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Guid InstanceOwnerId 
        {
            get
            {
                // Owner id as a Guid value. The cast is an identity cast.
                return (System.Guid) _InstanceLockedException.InstanceOwnerId;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericIDictionary SerializableInstanceOwnerMetadata 
        {
            get
            {
                // The framework metadata is cast to the generic dictionary interface and wrapped
                // anew on each read.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>((System.Collections.Generic.IDictionary<System.Xml.Linq.XName, object>) _InstanceLockedException.SerializableInstanceOwnerMetadata);
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public System.Guid InstanceId 
        {
            get
            {
                // Read through an upcast to InstancePersistenceCommandException, the framework
                // base that declares InstanceId. The upcast cannot fail because the field's type
                // derives from it.
                return (System.Guid) ((System.Runtime.DurableInstancing.InstancePersistenceCommandException)_InstanceLockedException).InstanceId;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Xml.Linq.XName CommandName 
        {
            get
            {
                // CommandName sits one base further up, on InstancePersistenceException. Each read
                // converts it to the VallaRel XName type.
                return (VallaRel.Xml.Linq.XName) ((System.Runtime.DurableInstancing.InstancePersistenceException)_InstanceLockedException).CommandName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public string Message 
        {
            get
            {
                // This member and those after it read through System.Exception, so they report
                // exactly what the framework exception reports.
                return ((System.Exception)_InstanceLockedException).Message;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IDictionary Data 
        {
            get
            {
                // Wraps the exception's own Data dictionary, anew on each read.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Exception)_InstanceLockedException).Data);
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public Exception InnerException 
        {
            get
            {
                // The inner exception set by a constructor above comes back here, converted to
                // this namespace's Exception type.
                return (Exception) ((System.Exception)_InstanceLockedException).InnerException;
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Reflection.MethodBase TargetSite 
        {
            get
            {
                // The framework sets TargetSite from where the exception was thrown. For one built
                // here and never thrown it is null.
                return (VallaRel.Reflection.MethodBase) ((System.Exception)_InstanceLockedException).TargetSite;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public string StackTrace 
        {
            get
            {
                // The runtime fills the stack trace when the exception is thrown. Before that, a
                // framework exception reports null here.
                return ((System.Exception)_InstanceLockedException).StackTrace;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public string HelpLink 
        {
            get
            {
                return ((System.Exception)_InstanceLockedException).HelpLink;
            }
            // Writes straight into the framework exception, so the link stays on the object any
            // other holder of it sees.
            set
            {
                ((System.Exception)_InstanceLockedException).HelpLink = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public string Source 
        {
            get
            {
                return ((System.Exception)_InstanceLockedException).Source;
            }
            // Same write-through as HelpLink.
            set
            {
                ((System.Exception)_InstanceLockedException).Source = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public int HResult 
        {
            get
            {
                // Read-only here. The value comes unchanged from the framework exception.
                return ((System.Exception)_InstanceLockedException).HResult;
            }
        }
        #endregion Properties

        #region Methods


        /// <summary>
        /// Converts the info and context wrappers to framework types and forwards them. The call is
        /// virtual, so an override in the framework type runs despite the cast to System.Exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) 
        {
            ((System.Exception)_InstanceLockedException).GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public Exception GetBaseException() 
        {
            // The framework walks the InnerException chain to its innermost exception, for example
            // the exception passed to a constructor above that had no inner exception of its own.
            // The result is converted to this namespace's Exception type.
            return (Exception) ((System.Exception)_InstanceLockedException).GetBaseException();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString() 
        {
            // Virtual dispatch through object reaches the exception's own ToString.
            return ((object) _InstanceLockedException).ToString();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj) 
        {
            // The result is whatever the framework exception's Equals decides for the unwrapped
            // argument.
            return ((object) _InstanceLockedException).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public new bool Equals(ClrObject obj) 
        {
            return ((object) _InstanceLockedException).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode() 
        {
            // Kept with Equals so both defer to the same framework object.
            return ((object) _InstanceLockedException).GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.DurableInstancing.InstancePersistenceCommandException AsInstancePersistenceCommandException() 
        {
            // Wraps the same framework object under the base command-exception wrapper. No new
            // exception is made, so both wrappers share state.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.DurableInstancing.InstancePersistenceCommandException>(_InstanceLockedException);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
        {
            // Serialization view of the same object; only the wrapper type differs.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InstanceLockedException);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() 
        {
            // Interface view of the same object, like the other As methods. It changes the static
            // type seen by callers, not the object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstanceLockedException);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        new public VallaRel.Type GetType() 
        {
            // The upcast does not change the result: GetType is non-virtual and always returns the
            // runtime type of the framework object.
            return (System.Type) ((System.Exception)_InstanceLockedException).GetType();
        }

        #endregion Methods
        #region Utilities


        [System.Runtime.InteropServices.DispId(22)]
        public System.Type GetWrappedType()
        {
            // The wrapper's own runtime type, not the exception's; GetType above gives the latter.
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            // Returns the same exception object that the constructor stored or created.
            return _InstanceLockedException;
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates wholly to ClrUtils.AsPointer on the framework exception.
            return VallaRel.Common.ClrUtils.AsPointer(_InstanceLockedException);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_InstanceLockedException);
        }
        #endregion Utilities
    }

	// System.Runtime.DurableInstancing.InstanceLockLostException -> VallaRel.Runtime.DurableInstancing.InstanceLockLostException
    public class InstanceLockLostException : IClrObject
    {
        /// <summary>
        /// Holds the framework exception. Unlike InstanceLockedException, this wrapper has no owner
        /// id or owner metadata to expose.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceLockLostException _InstanceLockLostException;
        
        /// <summary>
        /// A null argument is stored as is. Members then fail when they dereference the field.
        /// </summary>
        public InstanceLockLostException(System.Runtime.DurableInstancing.InstanceLockLostException instanceLockLostException)
        {
            _InstanceLockLostException = (System.Runtime.DurableInstancing.InstanceLockLostException) instanceLockLostException;
        }
        
        public InstanceLockLostException()
        {
            // Builds a new framework exception. So do the later constructors, each converting its
            // VallaRel-typed arguments first.
            _InstanceLockLostException = new System.Runtime.DurableInstancing.InstanceLockLostException();
        }
        
        public InstanceLockLostException(string message)
        {
            _InstanceLockLostException = new System.Runtime.DurableInstancing.InstanceLockLostException(message);
        }
        
        public InstanceLockLostException(string message, Exception innerException)
        {
            // The inner exception is converted to System.Exception before it is stored in the
            // framework exception.
            _InstanceLockLostException = new System.Runtime.DurableInstancing.InstanceLockLostException(message, (System.Exception) innerException);
        }
        
        public InstanceLockLostException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId)
        {
            // Command name is converted to System.Xml.Linq.XName; the instance id passes as a Guid
            // value.
            _InstanceLockLostException = new System.Runtime.DurableInstancing.InstanceLockLostException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId);
        }
        
        public InstanceLockLostException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId, Exception innerException)
        {
            _InstanceLockLostException = new System.Runtime.DurableInstancing.InstanceLockLostException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, (System.Exception) innerException);
        }
        
        public InstanceLockLostException(VallaRel.Xml.Linq.XName commandName, System.Guid instanceId, string message, Exception innerException)
        {
            // Widest overload: command, instance, message and inner exception all go to the
            // framework constructor.
            _InstanceLockLostException = new System.Runtime.DurableInstancing.InstanceLockLostException((System.Xml.Linq.XName) commandName, (System.Guid) instanceId, message, (System.Exception) innerException);
        }
        
        /// <summary>
        /// Narrows a base command-exception wrapper to this type through ClrUtils.UnWrap&lt;T&gt;.
        /// This is the reverse of AsInstancePersistenceCommandException.
        /// </summary>
        public InstanceLockLostException(VallaRel.Runtime.DurableInstancing.InstancePersistenceCommandException nstancepersistencecommandexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.DurableInstancing.InstanceLockLostException>(nstancepersistencecommandexception))
        {
        }

        public static implicit operator InstanceLockLostException(System.Runtime.DurableInstancing.InstanceLockLostException instanceLockLostException)
        {
            // Null maps to null. A non-null argument is wrapped without being copied.
            if ((object) instanceLockLostException != null)
            {
                return new InstanceLockLostException(instanceLockLostException);
            }
            return null;
        }
        
        public static implicit operator System.Runtime.DurableInstancing.InstanceLockLostException(InstanceLockLostException instanceLockLostException)
        {
            if (instanceLockLostException != null)
            {
                // The stored reference comes back unchanged, so throwing it throws the same
                // object.
                return instanceLockLostException._InstanceLockLostException;
            }
            return null;
        }
        
        public static implicit operator InstanceLockLostException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must be an InstanceLockLostException or derive from it, or
                // the cast throws.
                return new InstanceLockLostException((System.Runtime.DurableInstancing.InstanceLockLostException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(InstanceLockLostException instanceLockLostException)
        {
            if (instanceLockLostException != null)
            {
                // ClrObject form of the framework exception, through the same ClrUtils call as
                // AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(instanceLockLostException._InstanceLockLostException);
            }
            return null;
        }

        #region Properties


        /// <summary>
        /// DispIds here run 0 through 23. Same-named members get different numbers than in
        /// InstanceLockedException, so late-bound callers cannot share ids across the two classes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Guid InstanceId 
        {
            get
            {
                // Upcast to the framework base that declares InstanceId; it always succeeds for
                // this field's type.
                return (System.Guid) ((System.Runtime.DurableInstancing.InstancePersistenceCommandException)_InstanceLockLostException).InstanceId;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Xml.Linq.XName CommandName 
        {
            get
            {
                // Read from InstancePersistenceException and converted to the VallaRel XName on
                // each read.
                return (VallaRel.Xml.Linq.XName) ((System.Runtime.DurableInstancing.InstancePersistenceException)_InstanceLockLostException).CommandName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public string Message 
        {
            get
            {
                // Forwarded unchanged from System.Exception.
                return ((System.Exception)_InstanceLockLostException).Message;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary Data 
        {
            get
            {
                // A new wrapper over the exception's own Data dictionary on each read.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Exception)_InstanceLockLostException).Data);
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException 
        {
            get
            {
                // Converted back to this namespace's Exception type, matching the conversion the
                // constructors applied on the way in.
                return (Exception) ((System.Exception)_InstanceLockLostException).InnerException;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite 
        {
            get
            {
                // Null in the framework for an exception that was never thrown.
                return (VallaRel.Reflection.MethodBase) ((System.Exception)_InstanceLockLostException).TargetSite;
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace 
        {
            get
            {
                // Filled by the runtime only once the exception is thrown.
                return ((System.Exception)_InstanceLockLostException).StackTrace;
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink 
        {
            get
            {
                return ((System.Exception)_InstanceLockLostException).HelpLink;
            }
            // Write-through into the framework exception.
            set
            {
                ((System.Exception)_InstanceLockLostException).HelpLink = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public string Source 
        {
            get
            {
                return ((System.Exception)_InstanceLockLostException).Source;
            }
            // Write-through into the framework exception, as HelpLink is.
            set
            {
                ((System.Exception)_InstanceLockLostException).Source = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public int HResult 
        {
            get
            {
                // Forwarded read-only from the framework exception.
                return ((System.Exception)_InstanceLockLostException).HResult;
            }
        }
        #endregion Properties

        #region Methods


        /// <summary>
        /// Wrapper arguments are converted to framework types. The virtual call reaches any
        /// override in the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) 
        {
            ((System.Exception)_InstanceLockLostException).GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException() 
        {
            // Innermost exception of the chain, converted to this namespace's Exception type.
            return (Exception) ((System.Exception)_InstanceLockLostException).GetBaseException();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() 
        {
            // Text comes from the framework exception's own ToString.
            return ((object) _InstanceLockLostException).ToString();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) 
        {
            // The argument is unwrapped before the framework exception's Equals compares it.
            return ((object) _InstanceLockLostException).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public new bool Equals(ClrObject obj) 
        {
            // Same unwrap-then-compare path as Equals(object).
            return ((object) _InstanceLockLostException).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() 
        {
            // Hash from the same framework object Equals uses.
            return ((object) _InstanceLockLostException).GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.DurableInstancing.InstancePersistenceCommandException AsInstancePersistenceCommandException() 
        {
            // Same object viewed through the base command-exception wrapper; the narrowing
            // constructor above reverses this.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.DurableInstancing.InstancePersistenceCommandException>(_InstanceLockLostException);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
        {
            // Serialization view of the same exception object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InstanceLockLostException);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() 
        {
            // Interface view of the same exception object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstanceLockLostException);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        new public VallaRel.Type GetType() 
        {
            // Runtime type of the framework exception; the cast to System.Exception does not alter
            // it.
            return (System.Type) ((System.Exception)_InstanceLockLostException).GetType();
        }

        #endregion Methods
        #region Utilities


        [System.Runtime.InteropServices.DispId(20)]
        public System.Type GetWrappedType()
        {
            // Wrapper's own type, not the framework exception's.
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // Returns the stored framework exception itself.
            return _InstanceLockLostException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            // Pointer creation is left entirely to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_InstanceLockLostException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            // Matches the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_InstanceLockLostException);
        }
        #endregion Utilities
    }

	// System.Runtime.DurableInstancing.InstanceLockQueryResult -> VallaRel.Runtime.DurableInstancing.InstanceLockQueryResult
    public class InstanceLockQueryResult : IClrObject
    {
        /// <summary>
        /// The framework query result whose InstanceOwnerIds this wrapper exposes.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceLockQueryResult _InstanceLockQueryResult;
        
        /// <summary>
        /// Wraps an existing result with no null check. The other constructors build a new
        /// framework result.
        /// </summary>
        public InstanceLockQueryResult(System.Runtime.DurableInstancing.InstanceLockQueryResult instanceLockQueryResult)
        {
            _InstanceLockQueryResult = (System.Runtime.DurableInstancing.InstanceLockQueryResult) instanceLockQueryResult;
        }
        
        public InstanceLockQueryResult()
        {
            // Creates a framework result with no ids supplied by this code.
            _InstanceLockQueryResult = new System.Runtime.DurableInstancing.InstanceLockQueryResult();
        }
        
        public InstanceLockQueryResult(System.Guid instanceId, System.Guid instanceOwnerId)
        {
            // Both Guids pass unchanged to the framework constructor: the instance id first, then
            // the owner id.
            _InstanceLockQueryResult = new System.Runtime.DurableInstancing.InstanceLockQueryResult((System.Guid) instanceId, (System.Guid) instanceOwnerId);
        }
        
        public InstanceLockQueryResult(VallaRel.Collections.Generic.GenericIDictionary instanceOwnerIds)
        {
            // The wrapper is unwrapped and cast to IDictionary<Guid, Guid>. If the unwrapped value
            // is another kind of dictionary, the cast throws before construction.
            _InstanceLockQueryResult = new System.Runtime.DurableInstancing.InstanceLockQueryResult((System.Collections.Generic.IDictionary<System.Guid, System.Guid>) VallaRel.Common.ClrUtils.UnwrapObject(instanceOwnerIds));
        }
        
        /// <summary>
        /// Narrows a base store-query-result wrapper back to this type through
        /// ClrUtils.UnWrap&lt;T&gt;. This is the reverse of AsInstanceStoreQueryResult.
        /// </summary>
        public InstanceLockQueryResult(VallaRel.Runtime.DurableInstancing.InstanceStoreQueryResult nstancestorequeryresult) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.DurableInstancing.InstanceLockQueryResult>(nstancestorequeryresult))
        {
        }

        public static implicit operator InstanceLockQueryResult(System.Runtime.DurableInstancing.InstanceLockQueryResult instanceLockQueryResult)
        {
            // Null framework results map to a null wrapper.
            if ((object) instanceLockQueryResult != null)
            {
                return new InstanceLockQueryResult(instanceLockQueryResult);
            }
            return null;
        }
        
        public static implicit operator System.Runtime.DurableInstancing.InstanceLockQueryResult(InstanceLockQueryResult instanceLockQueryResult)
        {
            if (instanceLockQueryResult != null)
            {
                // Returns the stored reference, so both sides share one result object.
                return instanceLockQueryResult._InstanceLockQueryResult;
            }
            return null;
        }
        
        public static implicit operator InstanceLockQueryResult(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must be an InstanceLockQueryResult or derive from it, or
                // the cast throws.
                return new InstanceLockQueryResult((System.Runtime.DurableInstancing.InstanceLockQueryResult) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(InstanceLockQueryResult instanceLockQueryResult)
        {
            if (instanceLockQueryResult != null)
            {
                // ClrObject form through ClrUtils.AsClrObject on the framework result.
                return VallaRel.Common.ClrUtils.AsClrObject(instanceLockQueryResult._InstanceLockQueryResult);
            }
            return null;
        }

        #region Properties


        /// <summary>
        /// DispIds here run 0 through 10.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIDictionary InstanceOwnerIds 
        {
            get
            {
                // Wraps the framework's id dictionary on each read; no wrapper is cached.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_InstanceLockQueryResult.InstanceOwnerIds);
            }
        }
        #endregion Properties

        #region Methods


        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString() 
        {
            // Text comes from the framework result's ToString.
            return ((object) _InstanceLockQueryResult).ToString();
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) 
        {
            // The argument is unwrapped before comparison, so equality is the framework result's
            // own.
            return ((object) _InstanceLockQueryResult).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public new bool Equals(ClrObject obj) 
        {
            // Same unwrap-then-compare path as Equals(object).
            return ((object) _InstanceLockQueryResult).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() 
        {
            // Hash from the framework result, consistent with Equals.
            return ((object) _InstanceLockQueryResult).GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Runtime.DurableInstancing.InstanceStoreQueryResult AsInstanceStoreQueryResult() 
        {
            // Same framework object viewed as the base query result. The InstanceStoreQueryResult
            // constructor chain in the narrowing constructor above goes the other way.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.DurableInstancing.InstanceStoreQueryResult>(_InstanceLockQueryResult);
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        new public VallaRel.Type GetType() 
        {
            // Runtime type of the framework result, converted to VallaRel.Type.
            return (System.Type) ((object) _InstanceLockQueryResult).GetType();
        }

        #endregion Methods
        #region Utilities


        [System.Runtime.InteropServices.DispId(7)]
        public System.Type GetWrappedType()
        {
            // The wrapper's own type.
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            // Returns the stored framework result itself.
            return _InstanceLockQueryResult;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer on the framework result.
            return VallaRel.Common.ClrUtils.AsPointer(_InstanceLockQueryResult);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            // Same as the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_InstanceLockQueryResult);
        }
        #endregion Utilities
    }

	// System.Runtime.DurableInstancing.InstanceStoreQueryResult -> VallaRel.Runtime.DurableInstancing.InstanceStoreQueryResult
    public class InstanceStoreQueryResult : IClrObject
    {
        /// <summary>
        /// Holds the framework base query result. It may be a derived result, such as an
        /// InstanceLockQueryResult wrapped through AsInstanceStoreQueryResult.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceStoreQueryResult _InstanceStoreQueryResult;
        
        /// <summary>
        /// The only constructor, so instances come from wrapping an existing framework result. It
        /// has no null check.
        /// </summary>
        public InstanceStoreQueryResult(System.Runtime.DurableInstancing.InstanceStoreQueryResult instanceStoreQueryResult)
        {
            _InstanceStoreQueryResult = (System.Runtime.DurableInstancing.InstanceStoreQueryResult) instanceStoreQueryResult;
        }

        public static implicit operator InstanceStoreQueryResult(System.Runtime.DurableInstancing.InstanceStoreQueryResult instanceStoreQueryResult)
        {
            // Null maps to null; anything else is wrapped without copying.
            if ((object) instanceStoreQueryResult != null)
            {
                return new InstanceStoreQueryResult(instanceStoreQueryResult);
            }
            return null;
        }
        
        public static implicit operator System.Runtime.DurableInstancing.InstanceStoreQueryResult(InstanceStoreQueryResult instanceStoreQueryResult)
        {
            if (instanceStoreQueryResult != null)
            {
                // Returns the stored result unchanged, keeping its runtime type.
                return instanceStoreQueryResult._InstanceStoreQueryResult;
            }
            return null;
        }
        
        public static implicit operator InstanceStoreQueryResult(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast accepts any framework result deriving from InstanceStoreQueryResult and
                // throws for other types.
                return new InstanceStoreQueryResult((System.Runtime.DurableInstancing.InstanceStoreQueryResult) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(InstanceStoreQueryResult instanceStoreQueryResult)
        {
            if (instanceStoreQueryResult != null)
            {
                // ClrObject form through the same ClrUtils call as AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(instanceStoreQueryResult._InstanceStoreQueryResult);
            }
            return null;
        }

        #region Methods


        /// <summary>
        /// DispIds here run 0 through 8. With no properties, numbering starts at ToString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() 
        {
            return ((object) _InstanceStoreQueryResult).ToString();
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) 
        {
            // Unwraps the argument so the framework result's Equals compares like with like.
            return ((object) _InstanceStoreQueryResult).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public new bool Equals(ClrObject obj) 
        {
            // Same path as Equals(object) for ClrObject arguments.
            return ((object) _InstanceStoreQueryResult).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() 
        {
            // Hash follows the framework result, consistent with Equals.
            return ((object) _InstanceStoreQueryResult).GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        new public VallaRel.Type GetType() 
        {
            // Reports the runtime type, so a derived framework result shows its derived type here.
            return (System.Type) ((object) _InstanceStoreQueryResult).GetType();
        }

        #endregion Methods
        #region Utilities


        [System.Runtime.InteropServices.DispId(5)]
        public System.Type GetWrappedType()
        {
            // The wrapper's own type, not that of the framework result.
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            // Returns the stored framework result itself.
            return _InstanceStoreQueryResult;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates wholly to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_InstanceStoreQueryResult);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            // Same ClrObject as the implicit conversion gives for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_InstanceStoreQueryResult);
        }
        #endregion Utilities
    }
}
