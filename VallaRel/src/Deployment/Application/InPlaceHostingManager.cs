/*
 * Wraps one System.Deployment.Application.InPlaceHostingManager for dispatch clients. Constructors
 * either adopt an existing instance or create one from a deployment manifest Uri, methods forward
 * to it, and Add_/Remove_ pairs route its three events through the shared ClrEventCallbacks
 * singleton. The library expects a fixed order, which this wrapper passes through unchanged:
 * GetManifestAsync, then AssertApplicationRequirements once GetManifestCompleted has fired, then
 * DownloadApplicationAsync, whose progress and completion events report back, then Execute.
 */
namespace VallaRel.Deployment.Application{
    #region Imports

    using System;
    using VallaRel.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
        using VallaRel.Runtime.Remoting;
        using VallaRel.Deployment.Application;
    using VallaRel.Common;
    using VallaRel.Diagnostics.CodeAnalysis;

    #endregion

    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("156d1923-9a02-5e88-8bae-457430d441c1")]
    public class InPlaceHostingManager: IClrObject
    {        
        #region Internal Variables

        /// <summary>
        /// The single managed instance every member forwards to; it is set once by a constructor,
        /// and each event registration passes it so ClrEventCallbacks knows whose event to hook.
        /// </summary>
        private readonly System.Deployment.Application.InPlaceHostingManager _InPlaceHostingManager;

        #endregion 

        #region E-Events

		/// <summary>
		/// Each event has four members: add and remove by native function pointer, and add and
		/// remove by Delegate. The add forms take an extra object pointer with the callback, while
		/// the remove forms take only the callback. The event name is a plain string, so a
		/// misspelling is not caught by the compiler.
		/// </summary>
		[DispId(0)]
		public void Add_GetManifestCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GetManifestCompleted", _InPlaceHostingManager, DelphiObject, FunctionPointer);
        }

		[DispId(1)]
		public void Remove_GetManifestCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GetManifestCompleted", _InPlaceHostingManager, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based variant of the pair above, for callers that hold a managed delegate
        /// instead of a raw function pointer.
        /// </summary>
        [DispId(2)]
        public void Add_GetManifestCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GetManifestCompleted", _InPlaceHostingManager, DelphiObject, ADelegate);
        }

        [DispId(3)]
        public void Remove_GetManifestCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GetManifestCompleted", _InPlaceHostingManager, ADelegate);
        }

		/// <summary>
		/// DownloadProgressChanged is raised repeatedly while DownloadApplicationAsync runs,
		/// carrying the library's progress event args.
		/// </summary>
		[DispId(4)]
		public void Add_DownloadProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadProgressChanged", _InPlaceHostingManager, DelphiObject, FunctionPointer);
        }

		[DispId(5)]
		public void Remove_DownloadProgressChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadProgressChanged", _InPlaceHostingManager, FunctionPointer);
        }

        [DispId(6)]
        public void Add_DownloadProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadProgressChanged", _InPlaceHostingManager, DelphiObject, ADelegate);
        }

        [DispId(7)]
        public void Remove_DownloadProgressChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadProgressChanged", _InPlaceHostingManager, ADelegate);
        }

		/// <summary>
		/// DownloadApplicationCompleted ends the download step; its event args show whether the
		/// download was cancelled or failed before Execute is attempted.
		/// </summary>
		[DispId(8)]
		public void Add_DownloadApplicationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadApplicationCompleted", _InPlaceHostingManager, DelphiObject, FunctionPointer);
        }

		[DispId(9)]
		public void Remove_DownloadApplicationCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadApplicationCompleted", _InPlaceHostingManager, FunctionPointer);
        }

        [DispId(10)]
        public void Add_DownloadApplicationCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadApplicationCompleted", _InPlaceHostingManager, DelphiObject, ADelegate);
        }

        [DispId(11)]
        public void Remove_DownloadApplicationCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadApplicationCompleted", _InPlaceHostingManager, ADelegate);
        }
        #endregion 

         #region Constuctors

        public InPlaceHostingManager(System.Deployment.Application.InPlaceHostingManager inPlaceHostingManager)
        {
            _InPlaceHostingManager = inPlaceHostingManager;
        }

		/// <summary>
		/// launchInHostProcess is passed straight to the library and decides whether the
		/// application runs inside the hosting process; the one-argument overload leaves that
		/// choice to the library default.
		/// </summary>
		public InPlaceHostingManager(Uri deploymentManifest, bool launchInHostProcess)
		{
		_InPlaceHostingManager = new System.Deployment.Application.InPlaceHostingManager(deploymentManifest, launchInHostProcess);
		}
		public InPlaceHostingManager(Uri deploymentManifest)
		{
		_InPlaceHostingManager = new System.Deployment.Application.InPlaceHostingManager(deploymentManifest);
		}

        #endregion

        #region Methods

		/// <summary>
		/// Returns at once and reports the outcome only through GetManifestCompleted, so the
		/// callback should be registered before this call.
		/// </summary>
		[DispId(12)]
		public void GetManifestAsync()
		{
		_InPlaceHostingManager.GetManifestAsync();
		}
		[DispId(13)]
		public void AssertApplicationRequirements()
		{
		_InPlaceHostingManager.AssertApplicationRequirements();
		}
		/// <summary>
		/// grantApplicationTrust is forwarded unchanged; the parameterless overload above calls the
		/// library's default form.
		/// </summary>
		[DispId(14)]
		public void AssertApplicationRequirements(bool grantApplicationTrust)
		{
		_InPlaceHostingManager.AssertApplicationRequirements(grantApplicationTrust);
		}
		[DispId(15)]
		public void DownloadApplicationAsync()
		{
		_InPlaceHostingManager.DownloadApplicationAsync();
		}
		/// <summary>
		/// Meant for after DownloadApplicationCompleted reports success; the handle returned is the
		/// library's result for the started application.
		/// </summary>
		[DispId(16)]
		public ObjectHandle Execute()
		{
		return _InPlaceHostingManager.Execute();
		}
		/// <summary>
		/// Cancels whichever asynchronous step is running in the inner instance.
		/// </summary>
		[DispId(17)]
		public void CancelAsync()
		{
		_InPlaceHostingManager.CancelAsync();
		}
		/// <summary>
		/// Disposes the inner instance while the readonly field keeps referring to it, so this
		/// should be the last call made through the wrapper.
		/// </summary>
		[DispId(18)]
		public void Dispose()
		{
		_InPlaceHostingManager.Dispose();
		}
		[DispId(19)]
	    public override string ToString() 
		{
		return _InPlaceHostingManager.ToString();
		}
		[DispId(20)]
	    public override bool Equals(object obj) 
		{
		return _InPlaceHostingManager.Equals(obj.UnwrapObject());
		}
		[DispId(21)]
		public bool Equals (ClrObject obj) 
		{
		return _InPlaceHostingManager.Equals(obj.UnwrapObject());
		}
		[DispId(22)]
	    public override int GetHashCode() 
		{
		return _InPlaceHostingManager.GetHashCode();
		}
		/// <summary>
		/// Wraps the same inner instance as IDisposable through ClrUtils.Wrap.
		/// </summary>
		[DispId(23)]
		 public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_InPlaceHostingManager);
		}
		[DispId(24)]
		public VallaRel.Type GetType()
		{
		return _InPlaceHostingManager.GetType();
		}
		/// <summary>
		/// base.GetType() resolves to object.GetType, giving this wrapper's class, whereas GetType
		/// returns the inner manager's type.
		/// </summary>
		[DispId(25)]
		public Type GetWrappedType() 
		{
		return base.GetType();
		}
		[DispId(26)]
		public object Unwrap()
		{
		return _InPlaceHostingManager;
		}
		[DispId(27)]
		public VallaRel.IntPtr AsPointer()
		{
		return _InPlaceHostingManager.AsPointer();
		}
		[DispId(28)]
		public ClrObject AsClrObject()
		{
		return _InPlaceHostingManager.AsClrObject();
		}
	

		#endregion

		#region Operators

		public static implicit operator InPlaceHostingManager(System.Deployment.Application.InPlaceHostingManager inPlaceHostingManager)
        {
            return inPlaceHostingManager != null ? new InPlaceHostingManager(inPlaceHostingManager) : null;
        }
        public static implicit operator System.Deployment.Application.InPlaceHostingManager(InPlaceHostingManager inPlaceHostingManager)
        {
            return inPlaceHostingManager!=null?inPlaceHostingManager._InPlaceHostingManager:null;
        }


		/// <summary>
		/// The unwrapped value is cast directly, so a ClrObject holding another type throws
		/// InvalidCastException, while a null ClrObject gives null.
		/// </summary>
		public static implicit operator InPlaceHostingManager(ClrObject rObject)
        {
            return (rObject == null) ? null : new InPlaceHostingManager((System.Deployment.Application.InPlaceHostingManager)(rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(InPlaceHostingManager inPlaceHostingManager)
        {
            return (inPlaceHostingManager != null) ? inPlaceHostingManager._InPlaceHostingManager.AsClrObject() : null;
        }
		#endregion
    }
}
