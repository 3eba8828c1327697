using System;

using System.Runtime.InteropServices;
using ComAlias = System.Runtime.InteropServices.ComAliasNameAttribute;

using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel
{
	/// <summary>
	/// Represents a client channel.
	/// </summary>
	[Guid("D236E9C1-BB83-4aee-AE03-D7791398CCCD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId(ClrInfo.ProgIdPrefix + "IClientChannel")]
	public class IClientChannel : IClrObject
	{
		/// <summary>
		/// Thin pass-through to the wrapped System.ServiceModel.IClientChannel; the setter changes
		/// the live channel.
		/// </summary>
		[DispId(0)]
		public bool AllowInitializationUI
		{
			get { return _IClientChannel.AllowInitializationUI; }
			set { _IClientChannel.AllowInitializationUI = value; }
		}
		        
		[DispId(1)]
		public bool DidInteractiveInitialization
		{
			get { return _IClientChannel.DidInteractiveInitialization; }
		}
        
		[DispId(2)]
		[return: ComAlias("System.URI")]
		public Uri Via
		{
			get { return _IClientChannel.Via; }
		}
                
		/// <summary>
		/// Native callers hook the event by passing their object handle and a function pointer;
		/// removal needs the same function pointer to find the registration.
		/// </summary>
		[DispId(3)]
		public void Add_UnknownMessageReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", 
				_IClientChannel, DelphiObject, FunctionPointer);
		}

		[DispId(4)]
		public void Remove_UnknownMessageReceived(IntPtr FunctionPointer)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", 
				_IClientChannel, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based alternative to the pointer overload; remove with the same delegate
		/// instance that was added.
		/// </summary>
		[DispId(5)]
		public void Add_UnknownMessageReceived(IntPtr DelphiObject, Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", 
				_IClientChannel, DelphiObject, ADelegate);
		}

		[DispId(6)]
		public void Remove_UnknownMessageReceived(Delegate ADelegate)
		{ 
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", 
				_IClientChannel, ADelegate);
		}

		[DispId(7)]
		public void DisplayInitializationUI()
		{ 
			_IClientChannel.DisplayInitializationUI();
		}

		/// <summary>
		/// Begins an operation to display any initialization user interface (UI) the channel needs.
		/// </summary>
		[DispId(8)]
		[return: ComAlias("System.IAsyncResult")]
		public IAsyncResult BeginDisplayInitializationUI(AsyncCallback callback, object state)
		{ 
			// The native callback is wrapped in a managed AsyncCallback so it receives a wrapped
			// IAsyncResult instead of the raw one; state is unwrapped before reaching WCF.
			return ClrUtils.Wrap<IAsyncResult>(_IClientChannel.BeginDisplayInitializationUI(
				new System.AsyncCallback(delegate(System.IAsyncResult ar)
				{ 
					// Runs on whatever thread WCF completes the operation on, and skips callback if
					// it was passed as null.
					callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
					return;
				}), ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Begins an operation to display any initialization user interface (UI) the channel needs.
		/// </summary>
		[DispId(9)]
		[return: ComAlias("System.IAsyncResult")]
		public IAsyncResult BeginDisplayInitializationUI(AsyncCallback callback, 
			[ComAlias("System.Object")] ClrObject state)
		{ 
			return ClrUtils.Wrap<IAsyncResult>(_IClientChannel.BeginDisplayInitializationUI(
				new System.AsyncCallback(delegate(System.IAsyncResult ar)
				{ 
					callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
					return;
				}), ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Ends an operation to display any initialization user interface (UI) the channel needs.
		/// </summary>
		/// <param name="result">The result of the asynchronous display initialization user interface (ui) operation.</param>
		[DispId(10)]
		public void EndDisplayInitializationUI(IAsyncResult result)
		{ 
			// The result must be the wrapper handed out by a Begin call here, since it is
			// unwrapped back to the WCF IAsyncResult.
			_IClientChannel.EndDisplayInitializationUI(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[DispId(11)]
		[return: ComAlias("VallaRel.ServiceModel.IContextChannel")]
		public IContextChannel AsIContextChannel()
		{ 
			// The As* methods rewrap the same channel under another interface wrapper; no new
			// channel is created.
			return ClrUtils.Wrap<IContextChannel>(_IClientChannel);
		}

		[DispId(12)]
		[return: ComAlias("VallaRel.ServiceModel.Channels.IChannel")]
		public VallaRel.ServiceModel.Channels.IChannel AsIChannel()
		{ 
			return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IClientChannel);
		}

		[DispId(13)]
		[return: ComAlias("VallaRel.ServiceModel.ICommunicationObject")]
		public ICommunicationObject AsICommunicationObject()
		{ 
			return ClrUtils.Wrap<ICommunicationObject>(_IClientChannel);
		}

		[DispId(14)]
		[return: ComAlias("System.IDisposable")]
		public IDisposable AsIDisposable()
		{ 
			return ClrUtils.Wrap<IDisposable>(_IClientChannel);
		}

		[DispId(15)]
		[return: ComAlias("System.Type")]
		public new Type GetType()
		{ 
			return _IClientChannel.GetType();
		}

		[DispId(16)]
        [return: ComAlias("System.Type")]
		public Type GetWrappedType()
		{ 
			return base.GetType();
		}

		[DispId(17)]
		[return: ComAlias("System.Object")]
		public object Unwrap()
		{ 
			return _IClientChannel;
		}

		[DispId(18)]
		[return: ComAlias("System.IntPtr")]
		public IntPtr AsPointer()
		{ 
			return ClrUtils.AsPointer(_IClientChannel);
		}

		[DispId(19)]
		[return: ComAlias("System.Object")]
		public ClrObject AsClrObject()
		{ 
			return ClrUtils.AsClrObject(_IClientChannel);
		}

		private System.ServiceModel.IClientChannel _IClientChannel;
		public IClientChannel(System.ServiceModel.IClientChannel iClientChannel)
		{ 
			_IClientChannel = iClientChannel;
		}

		public static implicit operator ClrObject(IClientChannel iClientChannel)
		{ 
			if (iClientChannel != null)
				return ClrUtils.AsClrObject(iClientChannel._IClientChannel);
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the ClrObject does not hold an IClientChannel.
		/// </summary>
		public static implicit operator IClientChannel(ClrObject rObject)
		{ 
			if (rObject != null)
				return new IClientChannel((System.ServiceModel.IClientChannel)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// We DO NOT want to create an implicit type operator on 
		/// System.ServiceModel.IClientChannel because it conflicts with 
		/// implicit type operator to VallaRel.ServiceModel.Channels.IChannel
		/// We need to call specifically make a call to this internal property
		/// AsObject to retrieve the underlying object.
		/// </summary>
		internal System.ServiceModel.IClientChannel AsObject
		{
			get { return _IClientChannel; }
		}
	}
}
