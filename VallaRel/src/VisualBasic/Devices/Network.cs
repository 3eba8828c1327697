/*
 * Wraps a Microsoft.VisualBasic Network instance and forwards each property, ping, download and
 * upload call to it unchanged. The only conversions are Uri arguments cast to System.Uri and
 * credential wrappers unwrapped to System.Net.ICredentials. Implicit operators convert between the
 * wrapper, the framework object and ClrObject, and null always maps to null. Delegate
 * subscriptions go through a per-wrapper adapter map, while pointer and host-bound subscriptions
 * go through the shared ClrEventCallbacks registry keyed by event name and wrapped object.
 * Identity members (ToString, Equals, GetHashCode, GetType) answer for the wrapped object rather
 * than the wrapper.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Threading;
using System.Runtime.InteropServices;
using CC = VallaRel.Common;
using System.Runtime.CompilerServices;
using VallaRel.VisualBasic.Devices;
using Microsoft.VisualBasic.Devices;
using VallaRel.Net;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Net.Mail;
using VallaRel.Security;
using VallaRel.Reflection;
using System;
using VallaRel.IO;
using System.Collections.Generic;

    namespace VallaRel.VisualBasic.Devices
    {
   /// <summary>
   /// Wraps a Microsoft.VisualBasic Network and exposes its event in three ways: as .NET delegates,
   /// as raw function pointers, and as a delegate tied to a host object.
   /// </summary>
   public class Network : IClrObject
   {
      /// <summary>
      /// The wrapped instance that every member forwards to. It is set only by the constructors.
      /// </summary>
      private Microsoft.VisualBasic.Devices.Network _Network;

      /// <summary>
      /// Maps each caller delegate to the adapter built for it, so removal can detach the same
      /// adapter instance that was attached.
      /// </summary>
      private readonly Dictionary<NetworkAvailableEventHandler, Microsoft.VisualBasic.Devices.NetworkAvailableEventHandler> _NetworkAvailabilityChangedHandlers =
         new Dictionary<NetworkAvailableEventHandler, Microsoft.VisualBasic.Devices.NetworkAvailableEventHandler>();

      /// <summary>
      /// Stores the caller's instance by reference, so state and event subscriptions are shared
      /// with any other holder of that same framework object.
      /// </summary>
      public Network(Microsoft.VisualBasic.Devices.Network network)
         : base()
      {
         this._Network = network;
      }

      // default constructor
      public Network()
         : base()
      {
         // Creates a fresh framework instance that only this wrapper holds.
         this._Network = new Microsoft.VisualBasic.Devices.Network();
      }

      /// <summary>
      /// Each conversion builds a new wrapper with its own empty adapter map. Converting the same
      /// framework object twice therefore gives two wrappers, and a delegate added through one
      /// cannot be removed through the other.
      /// </summary>
      public static implicit operator Network(Microsoft.VisualBasic.Devices.Network network)
      {
         if (network != null)
         {
            return new Network(network);
         }
         return null;
      }

      /// <summary>
      /// Hands back the stored instance itself, not a copy.
      /// </summary>
      public static implicit operator Microsoft.VisualBasic.Devices.Network(Network network)
      {
         return network != null ? network._Network : null;
      }

      /// <summary>
      /// The cast throws InvalidCastException when the unwrapped object is not a
      /// Microsoft.VisualBasic.Devices.Network.
      /// </summary>
      public static implicit operator Network(ClrObject rObject)
      {
         if (rObject != null)
         {
            return new Network((Microsoft.VisualBasic.Devices.Network)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }

      /// <summary>
      /// Wraps the inner framework object rather than this wrapper, so unwrapping the result yields
      /// the framework instance.
      /// </summary>
      public static implicit operator ClrObject(Network network)
      {
         if (network != null)
         {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(network._Network);
         }
         return (ClrObject)null;
      }

      /// <summary>
      /// The DispId values number the members 0 to 39 in declaration order; late-bound callers
      /// select members by these identifiers, so renumbering changes which member a call reaches.
      /// </summary>
      [DispId(0)]
      public bool IsAvailable
      {
         // Read from the framework on every access; nothing is cached here.
         get { return this._Network.IsAvailable; }
      }

      [DispId(1)]
      public void Add_NetworkAvailabilityChanged(NetworkAvailableEventHandler Event)
      {
         if (Event != null)
         {
            Microsoft.VisualBasic.Devices.NetworkAvailableEventHandler handler;
            // An adapter is built once per caller delegate and reused on every later add.
            if (!this._NetworkAvailabilityChangedHandlers.TryGetValue(Event, out handler))
            {
               // Converts the framework event arguments to the wrapper type before calling the
               // caller's delegate.
               handler = (object sender, Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs e) =>
               {
                  // Passes the framework sender through unchanged, not this wrapper. The cast to
                  // the wrapper event-args type relies on a user-defined conversion on that type.
                  Event.Invoke(sender, (NetworkAvailableEventArgs)e);
               };
               // The dictionary uses delegate equality, which compares target and method. A second
               // delegate instance for the same method on the same target therefore finds this
               // adapter instead of creating another.
               this._NetworkAvailabilityChangedHandlers[Event] = handler;
            }
            // This is attached on every call, even when the adapter already exists, so adding the
            // same delegate twice makes it fire twice.
            this._Network.NetworkAvailabilityChanged += handler;
         }
      }

      [DispId(2)]
      public void Remove_NetworkAvailabilityChanged(NetworkAvailableEventHandler Event)
      {
         if (Event != null)
         {
            Microsoft.VisualBasic.Devices.NetworkAvailableEventHandler handler;
            // A delegate that was never added is ignored. The map entry is kept after removal, so
            // a later add reuses the same adapter.
            if (this._NetworkAvailabilityChangedHandlers.TryGetValue(Event, out handler))
            {
               // Standard event removal detaches one attachment per call. For example, after two
               // adds and one remove the adapter is still attached once and still fires.
               this._Network.NetworkAvailabilityChanged -= handler;
            }
         }
      }

      /// <summary>
      /// These subscriptions live only in the shared registry and never touch the adapter map, so
      /// they must be removed with the function-pointer overload, not the delegate one.
      /// </summary>
      [DispId(3)]
      public void Add_NetworkAvailabilityChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // The event name string must match the event name on the wrapped object, since
         // registration goes through the callback registry by name.
         ClrEventCallbacks.Instance.RegisterEventCallBack("NetworkAvailabilityChanged", (object)this._Network, DelphiObject, FunctionPointer);
      }

      [DispId(4)]
      public void Remove_NetworkAvailabilityChanged(IntPtr FunctionPointer)
      {
         // Unregistration is keyed by function pointer alone, without the host object passed at
         // registration.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("NetworkAvailabilityChanged", (object)this._Network, FunctionPointer);
      }

      [DispId(5)]
      public void Add_NetworkAvailabilityChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         // Registration keyed by the wrapped object and the event name; the DelphiObject value is
         // handed to the registry along with the delegate.
         ClrEventCallbacks.Instance.RegisterEventCallBack("NetworkAvailabilityChanged", (object)this._Network, DelphiObject, ADelegate);
      }

      [DispId(6)]
      public void Remove_NetworkAvailabilityChanged(Delegate ADelegate)
      {
         // Only the delegate identifies the registration to remove; the host object given at
         // registration is not passed here.
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("NetworkAvailabilityChanged", (object)this._Network, ADelegate);
      }

      [DispId(7)]
      public bool Ping(string hostNameOrAddress)
      {
         // No exception handling wraps any of the forwarding calls, so framework exceptions such
         // as a failed lookup reach the caller unchanged.
         return this._Network.Ping(hostNameOrAddress);
      }

      [DispId(8)]
      public bool Ping(Uri address)
      {
         // The address is cast to System.Uri so the framework's Uri overload is the one called.
         return this._Network.Ping((System.Uri)address);
      }

      [DispId(9)]
      public bool Ping(string hostNameOrAddress, int timeout)
      {
         // The timeout is passed through unchanged; the framework reads it as milliseconds.
         return this._Network.Ping(hostNameOrAddress, timeout);
      }

      [DispId(10)]
      public bool Ping(Uri address, int timeout)
      {
         return this._Network.Ping((System.Uri)address, timeout);
      }

      [DispId(11)]
      public void DownloadFile(string address, string destinationFileName)
      {
         // Forwards the download with the framework's defaults for timeout, UI and overwrite.
         this._Network.DownloadFile(address, destinationFileName);
      }

      [DispId(12)]
      public void DownloadFile(Uri address, string destinationFileName)
      {
         this._Network.DownloadFile((System.Uri)address, destinationFileName);
      }

      [DispId(13)]
      public void DownloadFile(string address, string destinationFileName, string userName, string password)
      {
         this._Network.DownloadFile(address, destinationFileName, userName, password);
      }

      [DispId(14)]
      public void DownloadFile(Uri address, string destinationFileName, string userName, string password)
      {
         this._Network.DownloadFile((System.Uri)address, destinationFileName, userName, password);
      }

      [DispId(15)]
      public void DownloadFile(string address, string destinationFileName, string userName, string password, bool showUI, int connectionTimeout, bool overwrite)
      {
         // The overwrite flag decides whether an existing destination file is replaced, and
         // connectionTimeout is passed unchanged.
         this._Network.DownloadFile(address, destinationFileName, userName, password, showUI, connectionTimeout, overwrite);
      }

      [DispId(16)]
      public void DownloadFile(string address, string destinationFileName, string userName, string password, bool showUI, int connectionTimeout, bool overwrite, Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel)
      {
         // onUserCancel only matters when showUI is true and the user cancels the framework's
         // progress dialog.
         this._Network.DownloadFile(address, destinationFileName, userName, password, showUI, connectionTimeout, overwrite, onUserCancel);
      }

      [DispId(17)]
      public void DownloadFile(Uri address, string destinationFileName, string userName, string password, bool showUI, int connectionTimeout, bool overwrite)
      {
         this._Network.DownloadFile((System.Uri)address, destinationFileName, userName, password, showUI, connectionTimeout, overwrite);
      }

      [DispId(18)]
      public void DownloadFile(Uri address, string destinationFileName, string userName, string password, bool showUI, int connectionTimeout, bool overwrite, Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel)
      {
         // Same as the string-address overload with a cancel option, but selected by the
         // System.Uri cast.
         this._Network.DownloadFile((System.Uri)address, destinationFileName, userName, password, showUI, connectionTimeout, overwrite, onUserCancel);
      }

      [DispId(19)]
      public void DownloadFile(Uri address, string destinationFileName, VallaRel.Net.ICredentials networkCredentials, bool showUI, int connectionTimeout, bool overwrite)
      {
         // Credentials are unwrapped to System.Net.ICredentials before the call; the same happens
         // in the other credential overloads.
         this._Network.DownloadFile((System.Uri)address, destinationFileName, VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(networkCredentials), showUI, connectionTimeout, overwrite);
      }

      [DispId(20)]
      public void DownloadFile(Uri address, string destinationFileName, VallaRel.Net.ICredentials networkCredentials, bool showUI, int connectionTimeout, bool overwrite, Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel)
      {
         // Unwraps the credential wrapper exactly as the overload above does, then adds the cancel
         // option.
         this._Network.DownloadFile((System.Uri)address, destinationFileName, VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(networkCredentials), showUI, connectionTimeout, overwrite, onUserCancel);
      }

      [DispId(21)]
      public void UploadFile(string sourceFileName, string address)
      {
         // Forwards the upload with the framework's defaults for credentials, timeout and UI.
         this._Network.UploadFile(sourceFileName, address);
      }

      [DispId(22)]
      public void UploadFile(string sourceFileName, Uri address)
      {
         this._Network.UploadFile(sourceFileName, (System.Uri)address);
      }

      [DispId(23)]
      public void UploadFile(string sourceFileName, string address, string userName, string password)
      {
         this._Network.UploadFile(sourceFileName, address, userName, password);
      }

      [DispId(24)]
      public void UploadFile(string sourceFileName, Uri address, string userName, string password)
      {
         this._Network.UploadFile(sourceFileName, (System.Uri)address, userName, password);
      }

      [DispId(25)]
      public void UploadFile(string sourceFileName, string address, string userName, string password, bool showUI, int connectionTimeout)
      {
         // There is no overwrite flag for uploads; the remaining arguments are passed unchanged.
         this._Network.UploadFile(sourceFileName, address, userName, password, showUI, connectionTimeout);
      }

      [DispId(26)]
      public void UploadFile(string sourceFileName, string address, string userName, string password, bool showUI, int connectionTimeout, Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel)
      {
         // onUserCancel applies only when showUI is true.
         this._Network.UploadFile(sourceFileName, address, userName, password, showUI, connectionTimeout, onUserCancel);
      }

      [DispId(27)]
      public void UploadFile(string sourceFileName, Uri address, string userName, string password, bool showUI, int connectionTimeout)
      {
         this._Network.UploadFile(sourceFileName, (System.Uri)address, userName, password, showUI, connectionTimeout);
      }

      [DispId(28)]
      public void UploadFile(string sourceFileName, Uri address, string userName, string password, bool showUI, int connectionTimeout, Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel)
      {
         this._Network.UploadFile(sourceFileName, (System.Uri)address, userName, password, showUI, connectionTimeout, onUserCancel);
      }

      [DispId(29)]
      public void UploadFile(string sourceFileName, Uri address, VallaRel.Net.ICredentials networkCredentials, bool showUI, int connectionTimeout)
      {
         // Credentials are unwrapped to System.Net.ICredentials before the upload, as in the
         // download overloads.
         this._Network.UploadFile(sourceFileName, (System.Uri)address, VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(networkCredentials), showUI, connectionTimeout);
      }

      [DispId(30)]
      public void UploadFile(string sourceFileName, Uri address, VallaRel.Net.ICredentials networkCredentials, bool showUI, int connectionTimeout, Microsoft.VisualBasic.FileIO.UICancelOption onUserCancel)
      {
         // The same credential path as the overload above, plus the cancel option.
         this._Network.UploadFile(sourceFileName, (System.Uri)address, VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(networkCredentials), showUI, connectionTimeout, onUserCancel);
      }

      [DispId(31)]
      public override string ToString()
      {
         // Reports the wrapped object's text, so the wrapper is indistinguishable from the
         // framework object when printed.
         return ((object)this._Network).ToString();
      }

      [DispId(32)]
      public override bool Equals(object obj)
      {
         // The argument is unwrapped first, so passing either a raw framework object or a wrapped
         // form of it compares against the same underlying instance.
         return ((object)this._Network).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [DispId(33)]
      public bool Equals(ClrObject obj)
      {
         // The ClrObject overload follows the same unwrap-then-compare path.
         return ((object)this._Network).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [DispId(34)]
      public override int GetHashCode()
      {
         // The hash is taken from the wrapped object, which keeps it consistent with Equals above.
         return ((object)this._Network).GetHashCode();
      }

      [DispId(35)]
      public Type GetType()
      {
         // Returns the runtime type of the wrapped framework object, not of this wrapper.
         return (Type)((object)this._Network).GetType();
      }

      [DispId(36)]
      public Type GetWrappedType()
      {
         // base.GetType() reports the runtime type of this wrapper object.
         return (Type)base.GetType();
      }

      [DispId(37)]
      public object Unwrap()
      {
         // Returns the stored instance itself, so changes made through it are visible through this
         // wrapper.
         return this._Network;
      }

      [DispId(38)]
      public IntPtr AsPointer()
      {
         // Produces a pointer for the wrapped framework object, not for this wrapper.
         return VallaRel.Common.ClrUtils.AsPointer(this._Network);
      }

      [DispId(39)]
      public ClrObject AsClrObject()
      {
         // Produces the same result as the implicit ClrObject conversion for a non-null wrapper.
         return VallaRel.Common.ClrUtils.AsClrObject(this._Network);
      }
   }
}
