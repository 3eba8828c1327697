/*
 * Wraps a WCF IServiceChannel for late-bound callers, forwarding ListenUri to it and offering
 * typed views of the same channel through its base interfaces. Conversions to and from ClrObject
 * and the As methods all route the inner channel through ClrUtils rather than exposing this
 * wrapper.
 */
using System;
using System.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel {
    public class IServiceChannel : IClrObject {

        /// <summary>
        /// The inner channel is never checked for null, so ListenUri throws NullReferenceException
        /// on a wrapper built around null.
        /// </summary>
        private System.ServiceModel.IServiceChannel _IServiceChannel;

        public IServiceChannel(System.ServiceModel.IServiceChannel iServiceChannel)
        {
            this._IServiceChannel = iServiceChannel;
        }

        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped object must implement
        /// System.ServiceModel.IServiceChannel, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator IServiceChannel(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new IServiceChannel((System.ServiceModel.IServiceChannel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IServiceChannel iServiceChannel)
        {
            if (iServiceChannel != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(iServiceChannel._IServiceChannel);
            }
            return null;
        }

        internal System.ServiceModel.IServiceChannel AsObject
        {
            get { return this._IServiceChannel; }
        }

        /// <summary>
        /// DispIds run 0 to 8 in declaration order, and late-bound callers that bind by number
        /// depend on them staying put.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Uri ListenUri
        {
            get {
                return (Uri)this._IServiceChannel.ListenUri;
            }
        }

        /// <summary>
        /// IServiceChannel extends IContextChannel, which in turn extends IChannel and
        /// ICommunicationObject. These three methods therefore pass the same channel object to
        /// ClrUtils.Wrap, each with a different target wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IContextChannel AsIContextChannel(){
			return VallaRel.Common.ClrUtils.Wrap<IContextChannel>(this._IServiceChannel);
		}

        [System.Runtime.InteropServices.DispId(2)]
        public IChannel AsIChannel(){
			return VallaRel.Common.ClrUtils.Wrap<IChannel>(this._IServiceChannel);
		}

        [System.Runtime.InteropServices.DispId(3)]
        public ICommunicationObject AsICommunicationObject(){
			return VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(this._IServiceChannel);
		}

        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType(){
			return (Type)((object)this._IServiceChannel).GetType();
		}

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {
			return (Type)base.GetType();
		}

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()  {
			return this._IServiceChannel;
		}

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()  {
			return VallaRel.Common.ClrUtils.AsPointer(this._IServiceChannel);
		}

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._IServiceChannel);
		}
    }
}
