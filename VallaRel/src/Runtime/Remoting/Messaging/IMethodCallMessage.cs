namespace VallaRel.Runtime.Remoting.Messaging
{
    /// <summary>
    /// Wraps a framework IMethodCallMessage. It has no parameterless constructor and no conversion
    /// back to the framework interface, so instances only come from an existing message or a
    /// handle.
    /// </summary>
    public class IMethodCallMessage : VallaRel.IClrObject
    {
        private System.Runtime.Remoting.Messaging.IMethodCallMessage _IMethodCallMessage;

        /// <summary>
        /// Stored as given. A null message makes every member throw when it is called.
        /// </summary>
        public IMethodCallMessage(System.Runtime.Remoting.Messaging.IMethodCallMessage iMethodCallMessage)
        {
            this._IMethodCallMessage = iMethodCallMessage;
        }

        public static implicit operator IMethodCallMessage(VallaRel.ClrObject rObject)
        {
            // A handle holding anything that does not implement IMethodCallMessage throws
            // InvalidCastException during the cast.
            return rObject != (VallaRel.ClrObject)null ? new IMethodCallMessage((System.Runtime.Remoting.Messaging.IMethodCallMessage)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(IMethodCallMessage iMethodCallMessage)
        {
            // The handle wraps the framework message, so converting it back through the operator
            // above round-trips to the same object.
            return iMethodCallMessage != null ? VallaRel.Common.ClrUtils.AsClrObject((object)iMethodCallMessage._IMethodCallMessage) : null;
        }

        /// <summary>
        /// Internal access to the wrapped message for library code. Hosts use Unwrap instead.
        /// </summary>
        internal System.Runtime.Remoting.Messaging.IMethodCallMessage AsObject
        {
            get
            {
                return this._IMethodCallMessage;
            }
        }

        /// <summary>
        ///Gets the number of arguments passed in the method call.
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int InArgCount
        {
            get
            {
                // Counts only the in-arguments. Out-only parameters are excluded, so this can be
                // smaller than the method's full parameter count.
                return this._IMethodCallMessage.InArgCount;
            }
        }

        /// <summary>
        ///Gets an array of the arguments passed in the method call.
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ObjectArray InArgs
        {
            get
            {
                // Converted through the wrapper array's conversion operator on each read.
                return (VallaRel.ObjectArray)this._IMethodCallMessage.InArgs;
            }
        }

        /// <summary>
        ///Gets the name of the argument that is specified by its index.
        ///</summary>
        ///<param name="index">The index of the argument from which to retrieve the name.</param>
        [System.Runtime.InteropServices.DispId(2)]
        public string GetInArgName(int index)
        {
            // The index counts in-arguments only, from 0 to InArgCount minus 1. Out-of-range
            // handling is left to the framework message.
            return this._IMethodCallMessage.GetInArgName(index);
        }

        /// <summary>
        ///Gets the argument that is specified by its index.
        ///</summary>
        ///<param name="argNum">The index of the argument to retrieve.</param>
        [System.Runtime.InteropServices.DispId(3)]
        public object GetInArg(int argNum)
        {
            // Uses the same in-argument indexing as GetInArgName.
            return this._IMethodCallMessage.GetInArg(argNum);
        }

        /// <summary>
        ///Gets the argument that is specified by its index.
        ///</summary>
        ///<param name="argNum">The index of the argument to retrieve.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ClrObject GetInArg_(int argNum)
        {
            // Handle-returning variant with its own DispId, for the same return-type reason as the
            // other underscore members.
            return VallaRel.Common.ClrUtils.AsClrObject(this._IMethodCallMessage.GetInArg(argNum));
        }

        /// <summary>
        ///Returns the value of the underlying type as System.Runtime.Remoting.Messaging.IMethodMessage.
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Runtime.Remoting.Messaging.IMethodMessage AsIMethodMessage()
        {
            // Always succeeds, since IMethodCallMessage extends IMethodMessage.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMethodMessage>((System.Runtime.Remoting.Messaging.IMethodMessage)this._IMethodCallMessage);
        }

        /// <summary>
        ///Returns the value of the underlying type as System.Runtime.Remoting.Messaging.IMessage.
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Runtime.Remoting.Messaging.IMessage AsIMessage()
        {
            // Always succeeds, since IMethodMessage extends IMessage.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessage>((System.Runtime.Remoting.Messaging.IMessage)this._IMethodCallMessage);
        }

        /// <summary>
        ///Gets the System.Type of the current instance.
        ///</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)this._IMethodCallMessage.GetType();
        }

        /// <summary>
        ///Gets the System.Type of the underlying stored type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            // Returns the wrapper's type, not the type of the wrapped message.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        ///Gets the ClrObject of the underlying stored type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return this._IMethodCallMessage;
        }

        /// <summary>
        ///Gets the System.IntPtr representation of the ClrObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer((object)this._IMethodCallMessage);
        }

        /// <summary>
        ///Gets the ClrObject representation of the ClrObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)this._IMethodCallMessage);
        }
    }
}
