using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.Configuration;
using System.Web.UI.WebControls;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class ParameterEditorUserControl : IClrObject
    {
        /// <summary>
        /// The control's container is handed out through the library's own IContainer interface, so
        /// the COM host sees the wrapped type rather than the framework's. DispId 91 sits just
        /// before the first event block. Late-bound hosts call members by these ids, so renumbering
        /// or reusing one breaks any host built against the current numbers.
        /// </summary>
        [DispId(91)]
        public VallaRel.ComponentModel.IContainer Container
        {
            // Nothing is cached here, so every read of Container goes through ClrUtils.Wrap again.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ParameterEditorUserControl.Container); }
        }

        /// <summary>
        /// Subscribes a .NET handler by wrapping it in a new closure. Every call adds one more
        /// closure, so registering the same handler twice makes it run twice each time the event is
        /// raised. Each event owns six consecutive ids in a fixed order: handler add, handler
        /// remove, pointer add, pointer remove, anonymous-method add, anonymous-method remove.
        /// ParametersChanged takes 92 to 97.
        /// </summary>
        [DispId(92)]
        public void Add_ParametersChanged(EventHandler Event)
        {
            // A null handler returns without subscribing and without raising an error.
            if (Event != null)
                _ParameterEditorUserControl.ParametersChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParametersChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        // The sender reaches the host handler as the control raised it; the
                        // arguments are converted to the library's EventArgs wrapper.
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(93)]
        public void Remove_ParametersChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.ParametersChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParametersChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// ParametersChanged Event Registrar
        /// Registers the calling of ParametersChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ParametersChanged.
        /// </param>
        [DispId(94)]
        public void Add_ParametersChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is named by string and passed together with the control and the Delphi
            // instance. The matching unregister call receives only the name, the control and the
            // pointer, so the host must pass back the same pointer it registered here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParametersChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ParametersChanged Event UnRegistrar
        /// UnRegisters the calling of ParametersChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ParametersChanged.
        /// </param>
        [DispId(95)]
        public void Remove_ParametersChanged(IntPtr FunctionPointer)
        {
            // This string must stay identical to the one in the pointer add call above. A rename
            // that touches only one of them leaves the two calls naming different events.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParametersChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// ParametersChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of ParametersChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(96)]
        public void Add_ParametersChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload differs from the pointer version only in taking a Delegate for the
            // Delphi anonymous method. COM has no overloading, so callers tell the two apart by
            // DispId: 94 is the pointer form and 96 is this one.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParametersChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ParametersChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of ParametersChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(97)]
        public void Remove_ParametersChanged(Delegate ADelegate)
        {
            // Pass the same Delegate that was given to the add call. Only that Delegate, the event
            // name and the control reach ClrEventCallbacks here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParametersChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The AutoSizeChanged block runs from 98 to 103. That is 92 plus one block of six, so
        /// inserting an event earlier in the file shifts every later block.
        /// </summary>
        [DispId(98)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // A null handler is skipped without error, the same as for ParametersChanged.
            if (Event != null)
                _ParameterEditorUserControl.AutoSizeChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        // Each call builds a separate closure around the host handler, so it is
                        // added once per call.
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(99)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.AutoSizeChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// AutoSizeChanged Event Registrar
        /// Registers the calling of AutoSizeChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against AutoSizeChanged.
        /// </param>
        [DispId(100)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same name-string rule as ParametersChanged: the register and unregister calls must
            // use the same text.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// AutoSizeChanged Event UnRegistrar
        /// UnRegisters the calling of AutoSizeChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against AutoSizeChanged.
        /// </param>
        [DispId(101)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// AutoSizeChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of AutoSizeChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(102)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// AutoSizeChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of AutoSizeChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(103)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The AutoValidateChanged block runs from 104 to 109.
        /// </summary>
        [DispId(104)]
        public void Add_AutoValidateChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.AutoValidateChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(105)]
        public void Remove_AutoValidateChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.AutoValidateChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// AutoValidateChanged Event Registrar
        /// Registers the calling of AutoValidateChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against AutoValidateChanged.
        /// </param>
        [DispId(106)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host's Delphi instance and function pointer travel together. Only the pointer
            // comes back on removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// AutoValidateChanged Event UnRegistrar
        /// UnRegisters the calling of AutoValidateChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against AutoValidateChanged.
        /// </param>
        [DispId(107)]
        public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// AutoValidateChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of AutoValidateChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(108)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// AutoValidateChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of AutoValidateChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(109)]
        public void Remove_AutoValidateChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The Load block runs from 110 to 115. Windows Forms raises Load once, before the control
        /// is shown for the first time, so a handler added after that point is never called.
        /// </summary>
        [DispId(110)]
        public void Add_Load(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.Load
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(111)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.Load
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// Load Event Registrar
        /// Registers the calling of Load event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against Load.
        /// </param>
        [DispId(112)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The one-time rule for Load applies here too: a host callback registered after the
            // control has first been shown receives no Load call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Load Event UnRegistrar
        /// UnRegisters the calling of Load event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against Load.
        /// </param>
        [DispId(113)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// Load Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of Load event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(114)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The anonymous-method form has the same timing: register it before the control is
            // first shown, or it never runs.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Load Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of Load event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(115)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The TextChanged block runs from 116 to 121.
        /// </summary>
        [DispId(116)]
        public void Add_TextChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.TextChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(117)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.TextChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// TextChanged Event Registrar
        /// Registers the calling of TextChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against TextChanged.
        /// </param>
        [DispId(118)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// TextChanged Event UnRegistrar
        /// UnRegisters the calling of TextChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against TextChanged.
        /// </param>
        [DispId(119)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// TextChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of TextChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(120)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// TextChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of TextChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(121)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The Scroll block runs from 122 to 127. It is the only event in this file whose handler
        /// type is the library's ScrollEventHandler rather than EventHandler, so the host receives
        /// the library's ScrollEventArgs.
        /// </summary>
        [DispId(122)]
        public void Add_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.Scroll
                    += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ParameterEditorUserControl, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) =>
                    {
                        // The control raises System.Windows.Forms.ScrollEventArgs, and the cast
                        // turns it into the library's args type that the host handler expects. If
                        // the cast throws, the exception surfaces while the control is raising
                        // Scroll.
                        Event((object)sender, (VallaRel.Windows.Forms.ScrollEventArgs)e);
                    });
        }

        [DispId(123)]
        public void Remove_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.Scroll
                -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ParameterEditorUserControl, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) =>
                {
                    Event((object)sender, (VallaRel.Windows.Forms.ScrollEventArgs)e);
                });
        }

        /// <summary>
        /// Scroll Event Registrar
        /// Registers the calling of Scroll event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against Scroll.
        /// </param>
        [DispId(124)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer callbacks for Scroll go through the same string-named path as the
            // EventHandler-typed events. No argument type is given in this call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Scroll Event UnRegistrar
        /// UnRegisters the calling of Scroll event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against Scroll.
        /// </param>
        [DispId(125)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// Scroll Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of Scroll event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(126)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The anonymous method is registered under "Scroll" with no argument type stated here
            // either.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Scroll Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of Scroll event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(127)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The BackColorChanged block runs from 128 to 133.
        /// </summary>
        [DispId(128)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.BackColorChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(129)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.BackColorChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// BackColorChanged Event Registrar
        /// Registers the calling of BackColorChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BackColorChanged.
        /// </param>
        [DispId(130)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host must keep the pointer it passes here, because only that pointer identifies
            // the callback on removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// BackColorChanged Event UnRegistrar
        /// UnRegisters the calling of BackColorChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BackColorChanged.
        /// </param>
        [DispId(131)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// BackColorChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of BackColorChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(132)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// BackColorChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of BackColorChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(133)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The BackgroundImageChanged block runs from 134 to 139.
        /// </summary>
        [DispId(134)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.BackgroundImageChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(135)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.BackgroundImageChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// BackgroundImageChanged Event Registrar
        /// Registers the calling of BackgroundImageChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BackgroundImageChanged.
        /// </param>
        [DispId(136)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// BackgroundImageChanged Event UnRegistrar
        /// UnRegisters the calling of BackgroundImageChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BackgroundImageChanged.
        /// </param>
        [DispId(137)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// BackgroundImageChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of BackgroundImageChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(138)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// BackgroundImageChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of BackgroundImageChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(139)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The BackgroundImageLayoutChanged block runs from 140 to 145.
        /// </summary>
        [DispId(140)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.BackgroundImageLayoutChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(141)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.BackgroundImageLayoutChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// BackgroundImageLayoutChanged Event Registrar
        /// Registers the calling of BackgroundImageLayoutChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BackgroundImageLayoutChanged.
        /// </param>
        [DispId(142)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name here is the full "BackgroundImageLayoutChanged". It must not be shortened
            // to the BackgroundImageChanged string registered above, which names a different
            // event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged Event UnRegistrar
        /// UnRegisters the calling of BackgroundImageLayoutChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BackgroundImageLayoutChanged.
        /// </param>
        [DispId(143)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// BackgroundImageLayoutChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of BackgroundImageLayoutChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(144)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of BackgroundImageLayoutChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(145)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The BindingContextChanged block runs from 146 to 151.
        /// </summary>
        [DispId(146)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.BindingContextChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(147)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.BindingContextChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// BindingContextChanged Event Registrar
        /// Registers the calling of BindingContextChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BindingContextChanged.
        /// </param>
        [DispId(148)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// BindingContextChanged Event UnRegistrar
        /// UnRegisters the calling of BindingContextChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against BindingContextChanged.
        /// </param>
        [DispId(149)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// BindingContextChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of BindingContextChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(150)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// BindingContextChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of BindingContextChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(151)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The CausesValidationChanged block runs from 152 to 157.
        /// </summary>
        [DispId(152)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.CausesValidationChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(153)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.CausesValidationChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// CausesValidationChanged Event Registrar
        /// Registers the calling of CausesValidationChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against CausesValidationChanged.
        /// </param>
        [DispId(154)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// CausesValidationChanged Event UnRegistrar
        /// UnRegisters the calling of CausesValidationChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against CausesValidationChanged.
        /// </param>
        [DispId(155)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// CausesValidationChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of CausesValidationChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(156)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// CausesValidationChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of CausesValidationChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(157)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The ClientSizeChanged block runs from 158 to 163.
        /// </summary>
        [DispId(158)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.ClientSizeChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(159)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.ClientSizeChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// ClientSizeChanged Event Registrar
        /// Registers the calling of ClientSizeChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ClientSizeChanged.
        /// </param>
        [DispId(160)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ClientSizeChanged Event UnRegistrar
        /// UnRegisters the calling of ClientSizeChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ClientSizeChanged.
        /// </param>
        [DispId(161)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// ClientSizeChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of ClientSizeChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(162)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of ClientSizeChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(163)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The ContextMenuChanged block runs from 164 to 169. It is separate from
        /// ContextMenuStripChanged, which follows with its own ids.
        /// </summary>
        [DispId(164)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.ContextMenuChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(165)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.ContextMenuChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// ContextMenuChanged Event Registrar
        /// Registers the calling of ContextMenuChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ContextMenuChanged.
        /// </param>
        [DispId(166)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "ContextMenuChanged" and "ContextMenuStripChanged" differ only in the middle word.
            // Each pair of register and unregister calls must keep its own string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ContextMenuChanged Event UnRegistrar
        /// UnRegisters the calling of ContextMenuChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ContextMenuChanged.
        /// </param>
        [DispId(167)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// ContextMenuChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of ContextMenuChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(168)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of ContextMenuChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(169)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The ContextMenuStripChanged block runs from 170 to 175.
        /// </summary>
        [DispId(170)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.ContextMenuStripChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(171)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.ContextMenuStripChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// ContextMenuStripChanged Event Registrar
        /// Registers the calling of ContextMenuStripChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ContextMenuStripChanged.
        /// </param>
        [DispId(172)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ContextMenuStripChanged Event UnRegistrar
        /// UnRegisters the calling of ContextMenuStripChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against ContextMenuStripChanged.
        /// </param>
        [DispId(173)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// ContextMenuStripChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of ContextMenuStripChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(174)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of ContextMenuStripChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(175)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The CursorChanged block runs from 176 to 181.
        /// </summary>
        [DispId(176)]
        public void Add_CursorChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.CursorChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(177)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.CursorChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// CursorChanged Event Registrar
        /// Registers the calling of CursorChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against CursorChanged.
        /// </param>
        [DispId(178)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// CursorChanged Event UnRegistrar
        /// UnRegisters the calling of CursorChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against CursorChanged.
        /// </param>
        [DispId(179)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ParameterEditorUserControl, FunctionPointer);
        }


        /// <summary>
        /// CursorChanged Event Registrar (Delphi Anonymous Method version)
        /// Registers the calling of CursorChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject.
        /// </param>
        /// 
        /// <param name="ADelegate">
        /// The Delphi anonymous method.
        /// </param>
        [DispId(180)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ParameterEditorUserControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// CursorChanged Event UnRegistrar (Delphi Anonymous Method version)
        /// UnRegisters the calling of CursorChanged event.
        /// </summary>
        /// 
        /// <param name="ADelegate">
        /// Instance of the Delphi anonymous method.
        /// </param>
        [DispId(181)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ParameterEditorUserControl, ADelegate);
        }

        /// <summary>
        /// The DockChanged block starts at 182, which is 92 plus 15 blocks of six (92 + 90). That
        /// arithmetic only holds while every earlier event keeps exactly six ids.
        /// </summary>
        [DispId(182)]
        public void Add_DockChanged(EventHandler Event)
        {
            // A null handler is skipped without error.
            if (Event != null)
                _ParameterEditorUserControl.DockChanged
                    += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                    {
                        Event((object)sender, (EventArgs)e);
                    });
        }

        [DispId(183)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
                _ParameterEditorUserControl.DockChanged
                -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ParameterEditorUserControl, Event, (object sender, System.EventArgs e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
        }

        /// <summary>
        /// DockChanged Event Registrar
        /// Registers the calling of DockChanged event.
        /// </summary>
        /// 
        /// <param name="DelphiObject">
        /// Pointer to the Delphi instance of TCNClrObject
        /// </param>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against DockChanged.
        /// </param>
        [DispId(184)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host's Delphi instance and pointer are handed over together, and removal at 185
            // takes the pointer alone.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ParameterEditorUserControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// DockChanged Event UnRegistrar
        /// UnRegisters the calling of DockChanged event.
        /// </summary>
        /// 
        /// <param name="FunctionPointer">
        /// Address of the function which can call any event registered against DockChanged.
        /// </param>
        [DispId(185)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ParameterEditorUserControl, FunctionPointer);
        }

    }
}
