/*
 * Wraps one System.Runtime.Remoting.Messaging.LogicalCallContext and forwards its data-slot,
 * cloning and serialization members to it, so slot changes made through the wrapper land in the
 * wrapped context. Values passed to SetData go through ClrUtils.UnwrapObject. GetData_ and Clone_
 * return results as ClrObject handles, while GetData and Clone return them as plain objects.
 * ConstructionResponse.LogicalCallContext relies on the implicit conversion from the framework
 * type to produce this wrapper, and that conversion maps null to null.
 */
namespace VallaRel.Runtime.Remoting.Messaging
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class LogicalCallContext
        : IClrObject
    {
        /// <summary>
        /// The wrapped call context; only the constructor sets it, and no member checks it for
        /// null.
        /// </summary>
        System.Runtime.Remoting.Messaging.LogicalCallContext _LogicalCallContext;
        public LogicalCallContext(System.Runtime.Remoting.Messaging.LogicalCallContext logicalCallContext)
        {
            this._LogicalCallContext = logicalCallContext;
        }
        public static implicit operator LogicalCallContext(System.Runtime.Remoting.Messaging.LogicalCallContext logicalCallContext)
        {
            return ((logicalCallContext != null) ? new LogicalCallContext(logicalCallContext) : null);
        }
        public static implicit operator System.Runtime.Remoting.Messaging.LogicalCallContext(LogicalCallContext logicalCallContext)
        {
            return ((logicalCallContext != null) ? logicalCallContext._LogicalCallContext : null);
        }
        public static implicit operator LogicalCallContext(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject does not hold a
            // framework LogicalCallContext.
            return ((rObject != (ClrObject)null) ? new LogicalCallContext((System.Runtime.Remoting.Messaging.LogicalCallContext)ClrUtils.UnwrapObject(rObject)) : null);
        }
        public static implicit operator ClrObject(LogicalCallContext logicalCallContext)
        {
            return ((logicalCallContext != null) ? ClrUtils.AsClrObject(logicalCallContext._LogicalCallContext): null);
        }
        [DispId(0)]
        public System.Boolean HasInfo
        {
            get
            {
                return this._LogicalCallContext.HasInfo;
            }
        }
        [DispId(1)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._LogicalCallContext.GetObjectData(info, context);
        }
        [DispId(2)]
        public System.Object Clone()
        {
            // Returns the framework clone as a plain object, not as a new LogicalCallContext
            // wrapper.
            return this._LogicalCallContext.Clone();
        }
        [DispId(3)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(this._LogicalCallContext.Clone());
        }
        [DispId(4)]
        public void FreeNamedDataSlot(System.String name)
        {
            this._LogicalCallContext.FreeNamedDataSlot(name);
        }
        [DispId(5)]
        public System.Object GetData(System.String name)
        {
            // Returns whatever object is stored under the name, unwrapped; GetData_ below returns
            // the same value as a ClrObject.
            return this._LogicalCallContext.GetData(name);
        }
        [DispId(6)]
        public ClrObject GetData_(System.String name)
        {
            return ClrUtils.AsClrObject(this._LogicalCallContext.GetData(name));
        }
        [DispId(7)]
        public void SetData(System.String name, System.Object data)
        {
            // Both SetData overloads pass the value through ClrUtils.UnwrapObject, so the choice
            // of overload does not change what is stored, unlike Header's constructors.
            this._LogicalCallContext.SetData(name, ClrUtils.UnwrapObject(data));
        }
        [DispId(8)]
        public void SetData(System.String name, ClrObject data)
        {
            this._LogicalCallContext.SetData(name, ClrUtils.UnwrapObject(data));
        }
        [DispId(9)]
        public override String ToString()
        {
            return this._LogicalCallContext.ToString();
        }
        [DispId(10)]
        public override Boolean Equals(Object obj)
        {
            // Equality and hashing defer to the wrapped context, with the argument unwrapped
            // first.
            return this._LogicalCallContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public Boolean Equals(ClrObject obj)
        {
            return this._LogicalCallContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public override Int32 GetHashCode()
        {
            return this._LogicalCallContext.GetHashCode();
        }
        [DispId(13)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Both As... methods hand the same inner context to ClrUtils.Wrap under another
            // VallaRel interface type.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._LogicalCallContext);
        }
        [DispId(14)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._LogicalCallContext);
        }
        #region IClrObject members
        [DispId(15)]
        public new VallaRel.Type GetType()
        {
            return this._LogicalCallContext.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, whereas GetType reports the wrapped
            // context's type.
            return base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return this._LogicalCallContext;
        }
        [DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._LogicalCallContext);
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._LogicalCallContext);
        }
        #endregion
    }
}
