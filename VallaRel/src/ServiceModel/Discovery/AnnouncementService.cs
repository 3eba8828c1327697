using System;
using System.Linq;

using System.ServiceModel.Discovery;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Discovery
{
    /// <summary>
    /// Port of AnnouncementService implementation.
    /// </summary>
    public class AnnouncementService : IClrObject
    {
        /// <summary>
        /// The wrapped WCF announcement service. Event callbacks below are registered against this
        /// object, not against the wrapper.
        /// </summary>
        private System.ServiceModel.Discovery.AnnouncementService _AnnouncementService = null;

        /// <summary>
        /// Wraps an existing service as given, without a null check.
        /// </summary>
        public AnnouncementService(System.ServiceModel.Discovery.AnnouncementService announcementService) 
        {
            this._AnnouncementService=announcementService; 
        } // Constructor

        /// <summary>
        /// Creates a WCF service that uses the library's default duplicate-message history length.
        /// </summary>
        public AnnouncementService() 
        {
            this._AnnouncementService = new System.ServiceModel.Discovery.AnnouncementService(); 
        } // Constructor

        /// <summary>
        /// The length is passed unchanged to WCF, which sets how many recent messages it keeps for
        /// dropping duplicates and validates the value itself.
        /// </summary>
        public AnnouncementService(int duplicateMessageHistoryLength)
        {
            this._AnnouncementService = new System.ServiceModel.Discovery.AnnouncementService(duplicateMessageHistoryLength);
        } // Constructor


        /// <summary>
        /// Implicit constructor for creating a CLR AnnouncementService from a N AnnouncementService.
        /// </summary>
        /// <param name="announcementService">N AnnouncementService instance to wrap with a CLR AnnouncementService.</param>
        /// <returns>CLR AnnouncementService or null.</returns>
        public static implicit operator AnnouncementService(System.ServiceModel.Discovery.AnnouncementService announcementService)
        {
            // A null WCF service maps to a null wrapper.
            if (announcementService != null)
                return new AnnouncementService(announcementService);
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning the N AnnouncementService from a CLR AnnouncementService.
        /// </summary>
        /// <param name="announcementService">CLR AnnouncementService instance to unwrap.</param>
        /// <returns>N AnnouncementService or null.</returns>
        public static implicit operator System.ServiceModel.Discovery.AnnouncementService(AnnouncementService announcementService)
        {
            // Unwrapping a null wrapper gives null.
            if (announcementService != null)
                return announcementService._AnnouncementService;
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR AnnouncementService from a runtime object.
        /// </summary>
        public static implicit operator AnnouncementService(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the runtime object is not a WCF
            // AnnouncementService.
            if (rObject != null)
                return new AnnouncementService((System.ServiceModel.Discovery.AnnouncementService)rObject.UnwrapObject());
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR object from a runtime AnnouncementService.
        /// </summary>
        /// <param name="announcementService">Runtime object to unwrap.</param>
        /// <returns>CLR object.</returns>
        public static implicit operator ClrObject(AnnouncementService announcementService)
        {
            // Returns the wrapped WCF service as a runtime object.
            if (announcementService != null)
                return announcementService._AnnouncementService.AsClrObject();
            else
                return null;
        } // op_Implicit


        

        /// <summary>
        /// Register event OnlineAnnouncementReceived with a procedure pointer.
        /// </summary>
        /// <returns>void</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public void Add_OnlineAnnouncementReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the WCF event's name exactly. The host object and
            // function pointer are both passed along so the callback can be invoked on that
            // object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OnlineAnnouncementReceived", _AnnouncementService, DelphiObject, FunctionPointer);
        } // Add_OnlineAnnouncementReceived


        /// <summary>
        /// Remove event OnlineAnnouncementReceived.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Remove_OnlineAnnouncementReceived(IntPtr FunctionPointer)
        {
            // Removal is keyed by the event name, the wrapped service and the same function
            // pointer that was registered. A pointer that was never added has nothing to match.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnlineAnnouncementReceived", _AnnouncementService, FunctionPointer);
        } // Remove_OnlineAnnouncementReceived



        /// <summary>
        /// Registers an event callback with a Delegate defined in the target code.
        /// </summary>
        /// <returns>void</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public void Add_OnlineAnnouncementReceived(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate overload of the registration above, for callers that already hold a managed
            // delegate instead of a raw pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OnlineAnnouncementReceived", _AnnouncementService, DelphiObject, ADelegate);
        } // Add_OnlineAnnouncementReceived


        /// <summary>
        /// Removes an event callback from the CLR
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_OnlineAnnouncementReceived(Delegate ADelegate)
        {
            // The delegate must be the one passed to the add call, since removal matches on it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnlineAnnouncementReceived", _AnnouncementService, ADelegate);
        } // Remove_OnlineAnnouncementReceived


        /// <summary>
        /// Register event OfflineAnnouncementReceived with a procedure pointer.
        /// </summary>
        /// <returns>void</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_OfflineAnnouncementReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same pattern as the online event. Only the event name string differs, and it must
            // match the WCF event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OfflineAnnouncementReceived", _AnnouncementService, DelphiObject, FunctionPointer);
        } // Add_OfflineAnnouncementReceived


        /// <summary>
        /// Remove event OfflineAnnouncementReceived.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_OfflineAnnouncementReceived(IntPtr FunctionPointer)
        {
            // Pass the same function pointer that was given to Add_OfflineAnnouncementReceived.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OfflineAnnouncementReceived", _AnnouncementService, FunctionPointer);
        } // Remove_OfflineAnnouncementReceived



        /// <summary>
        /// Registers an event callback with a Delegate defined in the target code.
        /// </summary>
        /// <returns>void</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_OfflineAnnouncementReceived(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate overload for the offline event. It registers against the same wrapped
            // service as the pointer overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OfflineAnnouncementReceived", _AnnouncementService, DelphiObject, ADelegate);
        } // Add_OfflineAnnouncementReceived


        /// <summary>
        /// Removes an event callback from the CLR
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_OfflineAnnouncementReceived(Delegate ADelegate)
        {
            // The delegate must match the one registered for the offline event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OfflineAnnouncementReceived", _AnnouncementService, ADelegate);
        } // Remove_OfflineAnnouncementReceived


        #region Object Overrides

        /// <summary>
        /// Port of ToString method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _AnnouncementService.ToString();
        } // ToString


        /// <summary>
        /// Port of Equals method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped services, so two wrappers around one service are equal.
            return _AnnouncementService.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Alternative Port of Equals method.
        /// </summary>
        /// <param name="obj">A ClrObject to test.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _AnnouncementService.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Port of GetHashCode method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            // Hashes the wrapped service, consistent with Equals.
            return _AnnouncementService.GetHashCode();
        } // GetHashCode

        #endregion

        /// <summary>
        /// Port of GetType method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            // Reports the wrapped WCF type. GetWrappedType reports this class instead.
            return _AnnouncementService.GetType();
        } // GetType


        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class.
            return base.GetType();
        } // GetWrappedType


        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the raw WCF service, for example to add it to a service host.
            return _AnnouncementService;
        } // Unwrap


        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return _AnnouncementService.AsPointer();
        } // AsPointer


        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AnnouncementService.AsClrObject();
        } // AsClrObject
    } // AnnouncementService
}
