/*
 * Wraps one native SyncFromAllServersErrorInformation object so it can pass through the ClrObject
 * layer. Implicit operators convert between the native object, this wrapper and ClrObject, and
 * turn null into null in every direction. Each property and method forwards to the wrapped
 * instance on every call. That instance is set in the constructor and is never replaced. DispId
 * attributes give each member a fixed dispatch number for late-bound callers.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    // DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation
    public class SyncFromAllServersErrorInformation : IClrObject
    {
        /// <summary>
        /// The single native instance that every member reads from. Nothing stores a copy of its
        /// values.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation       _SyncFromAllServersErrorInformation;
        public SyncFromAllServersErrorInformation(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation syncFromAllServersErrorInformation)
        {
            // A null argument is stored as is. Every member below then throws
            // NullReferenceException, because the implicit operators are the only path shown that
            // filters out null.
            this._SyncFromAllServersErrorInformation = syncFromAllServersErrorInformation;
        }
        public static implicit operator SyncFromAllServersErrorInformation(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation syncFromAllServersErrorInformation)
        {
            // A null native value maps to a null wrapper, never to a wrapper around null.
            // Conversions in both directions keep that rule.
            if( syncFromAllServersErrorInformation != null )
             return new SyncFromAllServersErrorInformation(syncFromAllServersErrorInformation);
            else
             return null;
        }
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation(SyncFromAllServersErrorInformation syncFromAllServersErrorInformation)
        {
            if( syncFromAllServersErrorInformation != null )
             return syncFromAllServersErrorInformation._SyncFromAllServersErrorInformation;
            else
             return null;
        }
        /// <summary>
        /// ClrUtils.UnwrapObject takes out the held object, which is then cast to the native type.
        /// If the ClrObject holds anything else, the cast throws InvalidCastException instead of
        /// returning null.
        /// </summary>
        public static implicit operator SyncFromAllServersErrorInformation(ClrObject rObject)
        {
            if( rObject != null )
             return new SyncFromAllServersErrorInformation((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
             return null;
        }
        /// <summary>
        /// The ClrObject is built from the native object, not from this wrapper. Converting it back
        /// therefore goes through the ClrObject operator above and creates a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(SyncFromAllServersErrorInformation syncFromAllServersErrorInformation)
        {
            if( syncFromAllServersErrorInformation != null )
             return VallaRel.Common.ClrUtils.AsClrObject(syncFromAllServersErrorInformation._SyncFromAllServersErrorInformation);
            else
             return null;
        }
        /// <summary>
        /// Each property reads the native value again on every access, so the wrapper holds no copy
        /// that could go stale.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorCategory ErrorCategory { get { return _SyncFromAllServersErrorInformation.ErrorCategory; } }

        [global::System.Runtime.InteropServices.DispId(1)]
        public int ErrorCode { get { return _SyncFromAllServersErrorInformation.ErrorCode; } }

        [global::System.Runtime.InteropServices.DispId(2)]
        public string ErrorMessage { get { return _SyncFromAllServersErrorInformation.ErrorMessage; } }

        [global::System.Runtime.InteropServices.DispId(3)]
        public string TargetServer { get { return _SyncFromAllServersErrorInformation.TargetServer; } }

        [global::System.Runtime.InteropServices.DispId(4)]
        public string SourceServer { get { return _SyncFromAllServersErrorInformation.SourceServer; } }

        // Methods
        [global::System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return this._SyncFromAllServersErrorInformation.ToString();
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against a wrapper around the same
            // native object gives the same result as comparing the native objects.
            return this._SyncFromAllServersErrorInformation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// This overload takes a ClrObject and unwraps it the same way as the object overload.
        /// Wrapped and raw arguments therefore compare alike.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._SyncFromAllServersErrorInformation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped object, so it agrees with Equals above.
            return this._SyncFromAllServersErrorInformation.GetHashCode();
        }
        /// <summary>
        /// Returns the runtime type of the native object. This hides object.GetType, so a caller
        /// that holds the wrapper as object gets the wrapper type instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return (Type)this._SyncFromAllServersErrorInformation.GetType();
        }
        /// <summary>
        /// base.GetType() gives the wrapper's own runtime type, not the type of the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Hands out the wrapped instance itself, so changes made through it are seen by this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return (object)this._SyncFromAllServersErrorInformation;
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer() 
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SyncFromAllServersErrorInformation);
        }
        /// <summary>
        /// Like the ClrObject conversion operator, but because it dereferences the field directly,
        /// it throws instead of returning null when the field is null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject() 
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SyncFromAllServersErrorInformation);
        }
    }
}
