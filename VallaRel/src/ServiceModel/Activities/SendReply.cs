/*
 * Wraps a framework SendReply activity so COM code can configure the reply to a Receive. Its
 * settings are the content, the request it answers, the action, correlation initializers, the
 * persistence flag and the display name. Each property reads or writes the held activity directly.
 * Wrapper types such as SendContent and Receive are converted to their framework forms on the way
 * in and back on the way out. A reply can be created empty, adopted from an existing activity, or
 * built by SendReplyHelper from an operation description.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using generic_collection = GenericCollection;
    using clrobject = ClrObject;

    [Guid("01004973-E39E-488B-A05E-308F872E9869")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendReply")]
    public class SendReply : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// The activity all properties act on. Two wrappers around one activity share every
        /// setting.
        /// </summary>
        private global::System.ServiceModel.Activities.SendReply _SendReply;

        #endregion
        #region Constructors
        public SendReply(global::System.ServiceModel.Activities.SendReply sendReply)
        {
            this._SendReply = sendReply;
        }

        public SendReply()
        {
            // Creates a new framework activity with the framework's default settings; nothing is
            // set on it here.
            _SendReply = new global::System.ServiceModel.Activities.SendReply();
        }
        #endregion
        #region Operators

        public static implicit operator SendReply(global::System.ServiceModel.Activities.SendReply sendReply)
        {
            if(sendReply != null)
                return new SendReply(sendReply);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.SendReply(SendReply sendReply)
        {
            if(sendReply != null)
                return sendReply._SendReply;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the handle unwraps to something other than a
        /// framework SendReply. A null handle yields null.
        /// </summary>
        public static implicit operator SendReply(clrobject rObject)
        {
            if(rObject != null)
                return new SendReply((global::System.ServiceModel.Activities.SendReply)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(SendReply sendReply)
        {
            if(sendReply != null)
                return ClrUtils.AsClrObject(sendReply._SendReply);
            return null;
        }

        #endregion
        #region Properties
        [DispId(0)]
        public SendContent Content
        {
            get
            {
                // Cast to the SendContent wrapper on read and back to the framework type on write.
                // For a SendMessageContent or SendParametersContent wrapper, its AsSendContent
                // method produces the type this setter takes.
                return (SendContent)this._SendReply.Content;
            }
            set
            {
                this._SendReply.Content = (global::System.ServiceModel.Activities.SendContent)value;
            }
        }
        [DispId(1)]
        public Receive Request
        {
            get
            {
                // Links this reply to the Receive it answers. The value is converted between the
                // Receive wrapper and the framework activity on each access.
                return (Receive)this._SendReply.Request;
            }
            set
            {
                this._SendReply.Request = (global::System.ServiceModel.Activities.Receive)value;
            }
        }
        [DispId(2)]
        public String Action
        {
            get
            {
                return this._SendReply.Action;
            }
            set
            {
                this._SendReply.Action = value;
            }
        }
        [DispId(3)]
        public generic_collection CorrelationInitializers
        {
            get
            {
                // No setter: each read wraps the framework activity's own initializer collection,
                // so the collection object cannot be swapped from COM.
                return this._SendReply.CorrelationInitializers.Wrap<generic_collection>();
            }
        }
        [DispId(4)]
        public bool PersistBeforeSend
        {
            get
            {
                return this._SendReply.PersistBeforeSend;
            }
            set
            {
                this._SendReply.PersistBeforeSend = value;
            }
        }
        [DispId(5)]
        public String DisplayName
        {
            get
            {
                return this._SendReply.DisplayName;
            }
            set
            {
                this._SendReply.DisplayName = value;
            }
        }
        [DispId(6)]
        public String Id
        {
            get
            {
                return this._SendReply.Id;
            }
        }

        #endregion
        #region Methods

        [DispId(7)]
        public override string ToString()
        {
            return _SendReply.ToString();
        }
        [DispId(8)]
        public bool ShouldSerializeDisplayName()
        {
            // Returns the framework activity's ShouldSerializeDisplayName result, which
            // serializers use to decide whether to write DisplayName.
            return _SendReply.ShouldSerializeDisplayName();
        }
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and compare it
            // with the activity. GetHashCode uses the same activity.
            return _SendReply.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SendReply.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _SendReply.GetHashCode();
        }

        /// <summary>
        /// Only calls made through a SendReply reference reach this hiding method and get the
        /// framework type. GetWrappedType returns the wrapper type.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _SendReply.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(14)]
        public Object Unwrap()
        {
            return _SendReply;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SendReply);
        }
        [DispId(16)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SendReply);
        }
        #endregion
    }
}
