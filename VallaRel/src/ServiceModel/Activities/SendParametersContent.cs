/*
 * Wraps a framework SendParametersContent, exposing its named input arguments to COM through a
 * generic dictionary wrapper. An instance can be created empty, from a dictionary handle, around
 * an existing framework object, or by narrowing a SendContent wrapper. AsSendContent widens it
 * back. Parameters has no setter; it wraps the framework's dictionary on each read rather than
 * keeping a copy in this class.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using generic_idictionary = GenericIDictionary;
    using clrobject = ClrObject;

    [Guid("4B9A6B51-1465-4437-B70D-2B217958F0BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendParametersContent")]
    public class SendParametersContent : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// Sole state; Parameters and every method read from it.
        /// </summary>
        private global::System.ServiceModel.Activities.SendParametersContent _SendParametersContent;

        #endregion
        #region Constructors
        public SendParametersContent(global::System.ServiceModel.Activities.SendParametersContent sendParametersContent)
        {
            this._SendParametersContent = sendParametersContent;
        }

        public SendParametersContent()
        {
            _SendParametersContent = new global::System.ServiceModel.Activities.SendParametersContent();
        }

        public SendParametersContent(generic_idictionary parameters)
        {
            // The handle is unwrapped and cast to IDictionary<string, InArgument>, the type the
            // framework constructor expects. Any other contents make the cast throw
            // InvalidCastException. SendContentHelper.Create performs the same unwrap-and-cast.
            _SendParametersContent = new global::System.ServiceModel.Activities.SendParametersContent((global::System.Collections.Generic.IDictionary<global::System.String,global::System.Activities.InArgument>)ClrUtils.UnwrapObject(parameters));
        }

        /// <summary>
        /// Narrows a SendContent wrapper through UnWrap to the framework parameters type and hands
        /// the result to the direct constructor.
        /// </summary>
        public SendParametersContent(SendContent sendcontent) : this(sendcontent.UnWrap<global::System.ServiceModel.Activities.SendParametersContent>())
        {
        }
        #endregion
        #region Operators

        public static implicit operator SendParametersContent(global::System.ServiceModel.Activities.SendParametersContent sendParametersContent)
        {
            if(sendParametersContent != null)
                return new SendParametersContent(sendParametersContent);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.SendParametersContent(SendParametersContent sendParametersContent)
        {
            if(sendParametersContent != null)
                return sendParametersContent._SendParametersContent;
            return null;
        }

        /// <summary>
        /// A null handle gives null. Otherwise the unwrapped object must be a framework
        /// SendParametersContent, or the cast throws.
        /// </summary>
        public static implicit operator SendParametersContent(clrobject rObject)
        {
            if(rObject != null)
                return new SendParametersContent((global::System.ServiceModel.Activities.SendParametersContent)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(SendParametersContent sendParametersContent)
        {
            if(sendParametersContent != null)
                return ClrUtils.AsClrObject(sendParametersContent._SendParametersContent);
            return null;
        }

        #endregion
        #region Properties
        [DispId(0)]
        public generic_idictionary Parameters
        {
            get
            {
                // With no setter, the dictionary object itself cannot be replaced from COM. Each
                // get wraps whatever dictionary the framework content currently holds.
                return this._SendParametersContent.Parameters.Wrap<generic_idictionary>();
            }
        }

        #endregion
        #region Methods

        [DispId(1)]
        public override string ToString()
        {
            return _SendParametersContent.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before comparison, and GetHashCode
            // below also uses the framework instance, so the pair stays consistent.
            return _SendParametersContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SendParametersContent.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _SendParametersContent.GetHashCode();
        }

        /// <summary>
        /// Widens to the base SendContent wrapper so the content can be assigned where that type is
        /// taken, for example SendReply.Content.
        /// </summary>
        [DispId(5)]
        public SendContent AsSendContent()
        {
            return _SendParametersContent.Wrap<SendContent>();
        }
        /// <summary>
        /// Through a SendParametersContent reference this returns the framework type.
        /// GetWrappedType uses base.GetType to give this wrapper's type instead.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _SendParametersContent.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(8)]
        public Object Unwrap()
        {
            return _SendParametersContent;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SendParametersContent);
        }
        [DispId(10)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SendParametersContent);
        }
        #endregion
    }
}
