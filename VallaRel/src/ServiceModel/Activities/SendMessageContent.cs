/*
 * Wraps a framework SendMessageContent and lets COM callers switch between it and its base
 * SendContent wrapper. The declared message type is read and written on the held instance.
 * ShouldSerializeDeclaredMessageType reports the framework's own serialization decision for that
 * value. An instance is created by adopting a framework object, by creating a new one, or by
 * narrowing a SendContent wrapper, and AsSendContent widens it back.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using clrobject = ClrObject;

    [Guid("9BFD01B4-DB46-41A7-96A3-B90A872DC183")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendMessageContent")]
    public class SendMessageContent : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// The wrapped content; DeclaredMessageType and the methods act on it directly.
        /// </summary>
        private global::System.ServiceModel.Activities.SendMessageContent _SendMessageContent;

        #endregion
        #region Constructors
        public SendMessageContent(global::System.ServiceModel.Activities.SendMessageContent sendMessageContent)
        {
            this._SendMessageContent = sendMessageContent;
        }

        public SendMessageContent()
        {
            _SendMessageContent = new global::System.ServiceModel.Activities.SendMessageContent();
        }

        /// <summary>
        /// Narrows a SendContent wrapper by asking UnWrap for the framework SendMessageContent,
        /// then stores the result through the direct constructor.
        /// </summary>
        public SendMessageContent(SendContent sendcontent) : this(sendcontent.UnWrap<global::System.ServiceModel.Activities.SendMessageContent>())
        {
        }
        #endregion
        #region Operators

        public static implicit operator SendMessageContent(global::System.ServiceModel.Activities.SendMessageContent sendMessageContent)
        {
            if(sendMessageContent != null)
                return new SendMessageContent(sendMessageContent);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.SendMessageContent(SendMessageContent sendMessageContent)
        {
            if(sendMessageContent != null)
                return sendMessageContent._SendMessageContent;
            return null;
        }

        /// <summary>
        /// A null handle gives null. A handle holding another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SendMessageContent(clrobject rObject)
        {
            if(rObject != null)
                return new SendMessageContent((global::System.ServiceModel.Activities.SendMessageContent)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(SendMessageContent sendMessageContent)
        {
            if(sendMessageContent != null)
                return ClrUtils.AsClrObject(sendMessageContent._SendMessageContent);
            return null;
        }

        #endregion
        #region Properties
        [DispId(0)]
        public Type DeclaredMessageType
        {
            get
            {
                // Stored on the wrapped content, so the value is shared with any other wrapper
                // over the same instance.
                return (Type)this._SendMessageContent.DeclaredMessageType;
            }
            set
            {
                this._SendMessageContent.DeclaredMessageType = (global::System.Type)value;
            }
        }

        #endregion
        #region Methods
        [DispId(1)]
        public bool ShouldSerializeDeclaredMessageType()
        {
            // Returns the framework's ShouldSerialize result, which serializers use to decide
            // whether to write DeclaredMessageType.
            return _SendMessageContent.ShouldSerializeDeclaredMessageType();
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SendMessageContent.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the framework object with the unwrapped argument. GetHashCode below uses
            // the same instance, keeping the two consistent.
            return _SendMessageContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SendMessageContent.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _SendMessageContent.GetHashCode();
        }

        /// <summary>
        /// Widens to the base SendContent wrapper for members such as SendReply.Content that take
        /// that type. The constructor taking a SendContent reverses it.
        /// </summary>
        [DispId(6)]
        public SendContent AsSendContent()
        {
            return _SendMessageContent.Wrap<SendContent>();
        }
        /// <summary>
        /// Reports the framework runtime type only when called through this class's own type.
        /// Through an object reference, the hidden object.GetType still returns the wrapper type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _SendMessageContent.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public Object Unwrap()
        {
            return _SendMessageContent;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SendMessageContent);
        }
        [DispId(11)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SendMessageContent);
        }
        #endregion
    }
}
