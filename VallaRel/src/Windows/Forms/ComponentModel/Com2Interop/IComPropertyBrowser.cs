/*
 * Wraps a WinForms IComPropertyBrowser object so its members can be called through COM dispatch
 * with fixed DispId numbers. Every member forwards to the one framework instance held in
 * _IComPropertyBrowser. Implicit operators convert to and from ClrObject at the boundary. The
 * ComComponentNameChanged event can be hooked in three ways: a VallaRel handler delegate, a
 * DelphiObject plus a raw function pointer, or a DelphiObject plus a Delegate. All three are
 * recorded in ClrEventCallbacks under the event name and the wrapped instance, so each Remove
 * overload must be given the same handler, pointer or delegate that its matching Add received.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using VallaRel.Common;
using Microsoft.Win32;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Windows.Forms.ComponentModel.Com2Interop
{
    public class IComPropertyBrowser : IClrObject
    {
        /// <summary>
        /// The framework object behind every member; nothing checks it for null, so it must be
        /// non-null before any property or method is used.
        /// </summary>
        private System.Windows.Forms.ComponentModel.Com2Interop.IComPropertyBrowser _IComPropertyBrowser;

        public IComPropertyBrowser(System.Windows.Forms.ComponentModel.Com2Interop.IComPropertyBrowser iComPropertyBrowser)
        {
            _IComPropertyBrowser = iComPropertyBrowser;
        }

        /// <summary>
        /// Null maps to null; otherwise the value from ClrUtils.UnwrapObject is cast, and the cast
        /// throws InvalidCastException if that object does not implement the framework interface.
        /// </summary>
        public static implicit operator IComPropertyBrowser(ClrObject rObject)
        {
            return rObject == null ? null : new IComPropertyBrowser((System.Windows.Forms.ComponentModel.Com2Interop.IComPropertyBrowser)ClrUtils.UnwrapObject(rObject));
        }


        /// <summary>
        /// Hands out the wrapped framework instance as a ClrObject, not this wrapper, and maps null
        /// to null.
        /// </summary>
        public static implicit operator ClrObject(IComPropertyBrowser iComPropertyBrowser)
        {
            return iComPropertyBrowser == null ? null : ClrUtils.AsClrObject(iComPropertyBrowser._IComPropertyBrowser);
        }

        /// <summary>
        /// Lets other code in the assembly reach the framework instance without a round trip
        /// through ClrObject.
        /// </summary>
        internal  System.Windows.Forms.ComponentModel.Com2Interop.IComPropertyBrowser AsObject { get { return _IComPropertyBrowser; } }
            

        /// <summary>
        /// DispId values are the dispatch identifiers that COM callers bind to, and each overload
        /// gets its own id, so renumbering changes which member an existing id reaches.
        /// </summary>
        [DispId(0)] public bool InPropertySet
        {
            get
            {
                return _IComPropertyBrowser.InPropertySet;
            }
        }

        [DispId(1)] public void Add_ComComponentNameChanged(VallaRel.ComponentModel.Design.ComponentRenameEventHandler Event)
        {
            // The lambda is the handler actually attached, and it converts the framework rename
            // arguments to the VallaRel type before invoking the host handler.
            if (Event != null) _IComPropertyBrowser.ComComponentNameChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.Design.ComponentRenameEventHandler>("ComComponentNameChanged", _IComPropertyBrowser, Event, (object sender, System.ComponentModel.Design.ComponentRenameEventArgs e) => { Event.Invoke(sender, (VallaRel.ComponentModel.Design.ComponentRenameEventArgs)e); });
        }
        [DispId(2)] public void Remove_ComComponentNameChanged(VallaRel.ComponentModel.Design.ComponentRenameEventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_ComComponentNameChanged subscribed
            // for this handler, so this detaches it.
            if (Event != null) _IComPropertyBrowser.ComComponentNameChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.Design.ComponentRenameEventHandler>("ComComponentNameChanged", _IComPropertyBrowser, Event, (object sender, System.ComponentModel.Design.ComponentRenameEventArgs e) => { Event.Invoke(sender, (VallaRel.ComponentModel.Design.ComponentRenameEventArgs)e); });
        }

        /// <summary>
        /// The unmanaged form stores the DelphiObject and FunctionPointer pair under
        /// "ComComponentNameChanged" and the wrapped browser; the matching remove identifies the
        /// pair from FunctionPointer alone.
        /// </summary>
        [DispId(3)] public void Add_ComComponentNameChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComComponentNameChanged", _IComPropertyBrowser, DelphiObject, FunctionPointer);
        }
        [DispId(4)] public void Remove_ComComponentNameChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComComponentNameChanged", _IComPropertyBrowser, FunctionPointer);
        }
        
        /// <summary>
        /// A managed Delegate takes the place of the raw pointer here; to detach it, pass that
        /// Delegate to Remove_ComComponentNameChanged(Delegate).
        /// </summary>
        [DispId(5)] public void Add_ComComponentNameChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComComponentNameChanged", _IComPropertyBrowser, DelphiObject, ADelegate);
        }
        [DispId(6)] public void Remove_ComComponentNameChanged( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComComponentNameChanged", _IComPropertyBrowser, ADelegate);
        }
        [DispId(7)] public void DropDownDone()
        {
            _IComPropertyBrowser.DropDownDone();
        }

        /// <summary>
        /// Returns the framework's result unchanged; the wrapper adds no commit logic of its own.
        /// </summary>
        [DispId(8)] public bool EnsurePendingChangesCommitted()
        {
            return _IComPropertyBrowser.EnsurePendingChangesCommitted();
        }

        [DispId(9)] public void HandleF4()
        {
            _IComPropertyBrowser.HandleF4();
        }

        [DispId(10)] public void LoadState(VallaRel.Win32.RegistryKey key)
        {
            // The explicit cast converts the VallaRel registry key to Microsoft.Win32.RegistryKey
            // before the browser reads its state from it.
            _IComPropertyBrowser.LoadState((Microsoft.Win32.RegistryKey)key);
        }

        [DispId(11)] public void SaveState(VallaRel.Win32.RegistryKey key)
        {
            _IComPropertyBrowser.SaveState((Microsoft.Win32.RegistryKey)key);
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped browser object, converted to
        /// VallaRel.Type, rather than the type of this wrapper.
        /// </summary>
        [DispId(12)]
        public new VallaRel.Type GetType()
        {
            return _IComPropertyBrowser.GetType();
        }

        /// <summary>
        /// base.GetType() yields the runtime type of the wrapper class itself, the counterpart to
        /// GetType above.
        /// </summary>
        [DispId(13)]
        public new System.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public new  object Unwrap()
        {
            return _IComPropertyBrowser;
        }

        [DispId(15)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IComPropertyBrowser);
        }

        [DispId(16)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComPropertyBrowser);
        }            
    }
}
