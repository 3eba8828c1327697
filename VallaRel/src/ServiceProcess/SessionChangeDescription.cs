/*
 * Wraps a System.ServiceProcess.SessionChangeDescription, which is a value type, so the reason and
 * session id of a session change can be handled as a VallaRel IClrObject. The field holds a copy
 * of the struct, so the wrapper is a snapshot of the value it was given. Converting back to the
 * struct maps a null wrapper to the struct's default value. Equals, GetHashCode and ToString are
 * all answered by the stored struct.
 */
namespace VallaRel.ServiceProcess
{
    
    
    public class SessionChangeDescription : IClrObject
    {
        
        private System.ServiceProcess.SessionChangeDescription _SessionChangeDescription;
        
        public SessionChangeDescription(System.ServiceProcess.SessionChangeDescription sessionChangeDescription)
        {
            this._SessionChangeDescription = sessionChangeDescription;
        }
        
        /// <summary>
        /// No null check is needed because the struct argument cannot be null, so every conversion
        /// from the struct produces a wrapper.
        /// </summary>
        public static implicit operator SessionChangeDescription(System.ServiceProcess.SessionChangeDescription sessionChangeDescription)
        {
            return new SessionChangeDescription(sessionChangeDescription);
        }
        
        /// <summary>
        /// A null wrapper becomes default(SessionChangeDescription) rather than throwing, so
        /// callers cannot tell it apart from a default struct.
        /// </summary>
        public static implicit operator System.ServiceProcess.SessionChangeDescription(SessionChangeDescription sessionChangeDescription)
        {
            if ((sessionChangeDescription != null))
            {
                return sessionChangeDescription._SessionChangeDescription;
            }
            else
            {
                return default(System.ServiceProcess.SessionChangeDescription);
            }
        }
        
        /// <summary>
        /// The unwrapped object is unboxed. An object of another type throws InvalidCastException,
        /// and a null result from UnwrapObject throws NullReferenceException.
        /// </summary>
        public static implicit operator SessionChangeDescription(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new SessionChangeDescription(((System.ServiceProcess.SessionChangeDescription)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(SessionChangeDescription sessionChangeDescription)
        {
            if ((sessionChangeDescription != null))
            {
                // The struct is boxed first, so the ClrObject is built from a boxed copy and not
                // from the wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(((object)(sessionChangeDescription._SessionChangeDescription)));
            }
            else
            {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.ServiceProcess.SessionChangeReason Reason
        {
            get
            {
                return this._SessionChangeDescription.Reason;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int SessionId
        {
            get
            {
                return this._SessionChangeDescription.SessionId;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override bool Equals(object obj)
        {
            // Compares the stored struct with whatever UnwrapObject returns for the argument.
            return  this._SessionChangeDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool Equals(ClrObject obj)
        {
            return  this._SessionChangeDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override int GetHashCode()
        {
            // The hash comes from the stored struct, consistent with the Equals overloads that
            // compare that struct.
            return this._SessionChangeDescription.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(SessionChangeDescription changeDescription)
        {
            // The argument goes through the implicit operator above. Example: passing null
            // compares the stored struct against default(SessionChangeDescription) instead of
            // throwing.
            return  this._SessionChangeDescription.Equals(((System.ServiceProcess.SessionChangeDescription)(changeDescription)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return this._SessionChangeDescription.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.ValueType AsValueType()
        {
            // Passes the stored struct to ClrUtils.Wrap to get a System.ValueType view of it.
            return VallaRel.Common.ClrUtils.Wrap<System.ValueType>(this._SessionChangeDescription);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the struct's runtime type, cast to Type.
            return ((Type)(this._SessionChangeDescription.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper itself through the hidden base
            // object.GetType.
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap()
        {
            // Returns the struct boxed as object. Each call boxes a fresh copy, so changes made to
            // the result never reach the wrapper.
            return this._SessionChangeDescription;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._SessionChangeDescription);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SessionChangeDescription);
        }
    }
}
