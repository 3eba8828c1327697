/*
 * Exposes a System.Windows.Forms.PageSetupDialog through a dispatch-friendly wrapper, in which
 * every property, method and event call is forwarded to one wrapped dialog instance. Implicit
 * conversions move values between the wrapper, the raw dialog and VallaRel.ClrObject, and map null
 * to null. Events can be subscribed in two ways: managed handlers are adapted and tracked in
 * per-event dictionaries here, while pointer and delegate subscriptions are passed to the shared
 * ClrEventCallbacks registry under the event's name.
 */
using System;
using System.Collections.Generic;

namespace VallaRel.Windows.Forms
{
    public class PageSetupDialog : IClrObject
    {
        /// <summary>
        /// The single wrapped dialog that every member reads or forwards to; it is set only in the
        /// constructors.
        /// </summary>
        private System.Windows.Forms.PageSetupDialog _PageSetupDialog;
        /// <summary>
        /// Maps each caller-supplied handler to the adapter delegates created for it, because every
        /// Add call builds a new lambda and `-=` only detaches the exact delegate instance that was
        /// attached.
        /// </summary>
        private Dictionary<EventHandler, List<System.EventHandler>> _HelpRequestHandlers = new Dictionary<EventHandler, List<System.EventHandler>>();
        /// <summary>
        /// Same bookkeeping as the HelpRequest map, used for the Disposed event.
        /// </summary>
        private Dictionary<EventHandler, List<System.EventHandler>> _DisposedHandlers = new Dictionary<EventHandler, List<System.EventHandler>>();
        /// <summary>
        /// Wraps an existing dialog without checking for null, so a null argument only fails later
        /// with a NullReferenceException on first member access.
        /// </summary>
        public PageSetupDialog(System.Windows.Forms.PageSetupDialog pageSetupDialog)
        { _PageSetupDialog = pageSetupDialog; }
        public PageSetupDialog()
        { _PageSetupDialog = new System.Windows.Forms.PageSetupDialog(); }
        /// <summary>
        /// Each call builds a fresh wrapper, so converting the same dialog twice gives two wrappers
        /// with separate, empty handler maps. A handler added through one of them cannot be removed
        /// through the other.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.PageSetupDialog(System.Windows.Forms.PageSetupDialog pageSetupDialog)
        {
            if (pageSetupDialog != null)
                return new VallaRel.Windows.Forms.PageSetupDialog(pageSetupDialog);
            else 
                return null;
        }
        /// <summary>
        /// Returns the wrapped instance itself rather than a copy, so changes made through either
        /// side are shared.
        /// </summary>
        public static implicit operator System.Windows.Forms.PageSetupDialog(VallaRel.Windows.Forms.PageSetupDialog pageSetupDialog)
        {
            if (pageSetupDialog != null)
                return pageSetupDialog._PageSetupDialog;
            else 
                return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result; if the underlying object is not a
        /// PageSetupDialog, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.PageSetupDialog(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.Windows.Forms.PageSetupDialog(((System.Windows.Forms.PageSetupDialog)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            else 
                return null;
        }
        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Forms.PageSetupDialog pageSetupDialog)
        {
            if (pageSetupDialog != null)
                return VallaRel.Common.ClrUtils.AsClrObject(pageSetupDialog._PageSetupDialog);
            else 
                return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public bool AllowMargins
        {
            get
            { return _PageSetupDialog.AllowMargins;}
            set
            { _PageSetupDialog.AllowMargins = value;}
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowOrientation
        {
            get
            { return _PageSetupDialog.AllowOrientation;}
            set
            { _PageSetupDialog.AllowOrientation = value;}
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool AllowPaper
        {
            get
            { return _PageSetupDialog.AllowPaper;}
            set
            { _PageSetupDialog.AllowPaper = value;}
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool AllowPrinter
        {
            get
            { return _PageSetupDialog.AllowPrinter;}
            set
            { _PageSetupDialog.AllowPrinter = value;}
        }
        /// <summary>
        /// Both accessors depend on implicit conversions between the VallaRel printing types and
        /// their System.Drawing.Printing counterparts, which must exist for these assignments to
        /// compile. The same holds for MinMargins, PageSettings and PrinterSettings below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Drawing.Printing.PrintDocument Document
        {
            get
            { return _PageSetupDialog.Document;}
            set
            { _PageSetupDialog.Document = value;}
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool EnableMetric
        {
            get
            { return _PageSetupDialog.EnableMetric;}
            set
            { _PageSetupDialog.EnableMetric = value;}
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Drawing.Printing.Margins MinMargins
        {
            get
            { return _PageSetupDialog.MinMargins;}
            set
            { _PageSetupDialog.MinMargins = value;}
        }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Drawing.Printing.PageSettings PageSettings
        {
            get
            { return _PageSetupDialog.PageSettings;}
            set
            { _PageSetupDialog.PageSettings = value;}
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Drawing.Printing.PrinterSettings PrinterSettings
        {
            get
            { return _PageSetupDialog.PrinterSettings;}
            set
            { _PageSetupDialog.PrinterSettings = value;}
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool ShowHelp
        {
            get
            { return _PageSetupDialog.ShowHelp;}
            set
            { _PageSetupDialog.ShowHelp = value;}
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool ShowNetwork
        {
            get
            { return _PageSetupDialog.ShowNetwork;}
            set
            { _PageSetupDialog.ShowNetwork = value;}
        }
        [System.Runtime.InteropServices.DispId(11)]
        public object Tag
        {
            get
            { return _PageSetupDialog.Tag;}
            set
            { _PageSetupDialog.Tag = value;}
        }
        /// <summary>
        /// Reads and writes the same underlying Tag as the plain Tag property, but passes the value
        /// through ClrObject wrapping, so both views always show one value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ClrObject Tag_
        {
            get
            { return VallaRel.Common.ClrUtils.AsClrObject(_PageSetupDialog.Tag);}
            set
            { _PageSetupDialog.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);}
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_PageSetupDialog.Site);}
            set
            { _PageSetupDialog.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);}
        }
        /// <summary>
        /// Read-only, because the container is assigned through siting and is not set directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ComponentModel.IContainer Container
        { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_PageSetupDialog.Container);} }
        /// <summary>
        /// A null handler is ignored. Otherwise an adapter is attached that converts the event
        /// arguments to the type the caller's handler takes. Adding the same handler H twice stores
        /// two adapters under H and makes two subscriptions, so the dialog calls H twice per event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add_HelpRequest(EventHandler Event) 
        {
            if (Event != null)
            {
                System.EventHandler handler = ((object sender, System.EventArgs e) => {Event(sender, (EventArgs)e); return; });
                List<System.EventHandler> handlers;
                if (!_HelpRequestHandlers.TryGetValue(Event, out handlers))
                { handlers = new List<System.EventHandler>(); _HelpRequestHandlers[Event] = handlers; }
                handlers.Add(handler);
                _PageSetupDialog.HelpRequest += handler;
            }
        }
        /// <summary>
        /// Detaches only the most recently added adapter for this handler; with H added twice, one
        /// call leaves a single subscription. The call does nothing for a null handler, an unknown
        /// handler or an empty list, and an emptied list stays in the map.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_HelpRequest(EventHandler Event) 
        {
            List<System.EventHandler> handlers;
            if (Event != null && _HelpRequestHandlers.TryGetValue(Event, out handlers) && handlers.Count > 0)
            {
                _PageSetupDialog.HelpRequest -= handlers[handlers.Count - 1];
                handlers.RemoveAt(handlers.Count - 1);
            }
        }
        /// <summary>
        /// Registration is delegated to the ClrEventCallbacks singleton, keyed by the event name
        /// and this dialog. These subscriptions are not recorded in the handler map, so
        /// Remove_HelpRequest(EventHandler) never affects them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Add_HelpRequest(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
        { VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", _PageSetupDialog, DelphiObject, FunctionPointer); }
        /// <summary>
        /// Removes a pointer-based subscription by its function pointer under the same event name
        /// and dialog that were used to register it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_HelpRequest(System.IntPtr FunctionPointer) 
        { VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", _PageSetupDialog, FunctionPointer); }
        /// <summary>
        /// Same registry path as the pointer overload, but the callback is supplied as a delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Add_HelpRequest(System.IntPtr DelphiObject, System.Delegate ADelegate) 
        { VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", _PageSetupDialog, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_HelpRequest(System.Delegate ADelegate) 
        { VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", _PageSetupDialog, ADelegate); }
        /// <summary>
        /// Same adapter and bookkeeping scheme as Add_HelpRequest, applied to the component's
        /// Disposed event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Add_Disposed(EventHandler Event) 
        {
            if (Event != null)
            {
                System.EventHandler handler = ((object sender, System.EventArgs e) => {Event(sender, (EventArgs)e); return; });
                List<System.EventHandler> handlers;
                if (!_DisposedHandlers.TryGetValue(Event, out handlers))
                { handlers = new List<System.EventHandler>(); _DisposedHandlers[Event] = handlers; }
                handlers.Add(handler);
                _PageSetupDialog.Disposed += handler;
            }
        }
        /// <summary>
        /// Last-in, first-out removal, as in Remove_HelpRequest, and a no-op on null, unknown or
        /// exhausted handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove_Disposed(EventHandler Event) 
        {
            List<System.EventHandler> handlers;
            if (Event != null && _DisposedHandlers.TryGetValue(Event, out handlers) && handlers.Count > 0)
            {
                _PageSetupDialog.Disposed -= handlers[handlers.Count - 1];
                handlers.RemoveAt(handlers.Count - 1);
            }
        }
        /// <summary>
        /// Routed through the shared callback registry under the name "Disposed" and not tracked in
        /// the handler map.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
        { VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PageSetupDialog, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispId(24)]
        public void Remove_Disposed(System.IntPtr FunctionPointer) 
        { VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PageSetupDialog, FunctionPointer); }
        [System.Runtime.InteropServices.DispId(25)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate) 
        { VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PageSetupDialog, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispId(26)]
        public void Remove_Disposed(System.Delegate ADelegate) 
        { VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PageSetupDialog, ADelegate); }
        /// <summary>
        /// Restores the wrapped dialog's options to their defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void Reset() 
        { _PageSetupDialog.Reset();}
        /// <summary>
        /// Shows the dialog modally and returns the user's choice once it closes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public System.Windows.Forms.DialogResult ShowDialog() 
        { return _PageSetupDialog.ShowDialog();}
        /// <summary>
        /// The owner wrapper is converted back to the Windows Forms interface before it is passed
        /// on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.Windows.Forms.DialogResult ShowDialog(VallaRel.Windows.Forms.IWin32Window owner) 
        { return _PageSetupDialog.ShowDialog(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));}
        /// <summary>
        /// Disposes the wrapped dialog, which raises Disposed to any subscribers still attached.
        /// The handler maps are left as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void Dispose() 
        { _PageSetupDialog.Dispose();}
        /// <summary>
        /// Uses the base implementation, so the result describes this wrapper rather than the
        /// wrapped dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString() 
        { return base.ToString();}
        /// <summary>
        /// Forwarded to the dialog's remoting lifetime support; the underscore variants below
        /// return the same results wrapped as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object GetLifetimeService() 
        { return _PageSetupDialog.GetLifetimeService();}
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.ClrObject GetLifetimeService_() 
        { return VallaRel.Common.ClrUtils.AsClrObject(_PageSetupDialog.GetLifetimeService());}
        [System.Runtime.InteropServices.DispId(34)]
        public object InitializeLifetimeService() 
        { return _PageSetupDialog.InitializeLifetimeService();}
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.ClrObject InitializeLifetimeService_() 
        { return VallaRel.Common.ClrUtils.AsClrObject(_PageSetupDialog.InitializeLifetimeService());}
        /// <summary>
        /// Casts the wrapper's Type argument to System.Type before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) 
        { return _PageSetupDialog.CreateObjRef((System.Type)requestedType);}
        /// <summary>
        /// Unwraps the argument and compares it with the wrapped dialog, so equality follows the
        /// underlying dialog rather than the identity of the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj) 
        { return _PageSetupDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(VallaRel.ClrObject obj) 
        { return _PageSetupDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        /// <summary>
        /// Delegates to the wrapped dialog to stay consistent with Equals, which also compares the
        /// underlying dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode() 
        { return _PageSetupDialog.GetHashCode();}
        /// <summary>
        /// Returns the same dialog viewed through a wrapped interface, for callers that work with
        /// components generically.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.IComponent AsIComponent() 
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PageSetupDialog); }
        [System.Runtime.InteropServices.DispId(42)]
        public IDisposable AsIDisposable() 
        { return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_PageSetupDialog); }
        /// <summary>
        /// Hides object.GetType and reports the wrapped dialog's type, cast to the wrapper's Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public new Type GetType() 
        { return (Type)_PageSetupDialog.GetType();}
        /// <summary>
        /// Calls the base implementation, so it reports this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public Type GetWrappedType() 
        { return (Type)base.GetType();}
        /// <summary>
        /// Hands back the raw dialog, giving the same instance the implicit conversion to the
        /// System type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public object Unwrap() 
        { return _PageSetupDialog; }
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the wrapped dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.IntPtr AsPointer() 
        { return VallaRel.Common.ClrUtils.AsPointer(_PageSetupDialog);}
        /// <summary>
        /// Produces the same result as the implicit conversion to ClrObject for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ClrObject AsClrObject() 
        { return VallaRel.Common.ClrUtils.AsClrObject(_PageSetupDialog);}
    }
}
