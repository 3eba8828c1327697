/* This file is auto generated, please do not modify. */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Windows.Forms
{
public partial class DataGridViewComboBoxEditingControl : IClrObject
{
        /// <summary>
        /// Occurs when the formatting operation is about to convert a value to the display string.
        /// </summary>
        [DispId(204)]
        public void Remove_Format(VallaRel.Windows.Forms.ListControlConvertEventHandler Event)
        {
            // A null handler is ignored, so nothing is detached and no error is raised.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.Format -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the formatting operation is about to convert a value to the display string.
        /// </summary>
        [DispId(205)]
        public void Add_Format(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is named by a string, not by the member, so this text must match the event
            // name on the control exactly. The host object and the raw function pointer are handed
            // to the shared callback registry together, so the host gets its own object back when
            // the event fires.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the formatting operation is about to convert a value to the display string.
        /// </summary>
        [DispId(206)]
        public void Remove_Format(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration to remove, so the host object
            // passed to the add call is not needed here. The event name must be the same string
            // used when adding.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the formatting operation is about to convert a value to the display string.
        /// </summary>
        [DispId(207)]
        public void Add_Format(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload takes a managed delegate instead of a raw pointer and otherwise
            // registers through the same shared registry under the same event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the formatting operation is about to convert a value to the display string.
        /// </summary>
        [DispId(208)]
        public void Remove_Format(Delegate ADelegate)
        {
            // The delegate identifies the registration to remove, so the host should pass the same
            // delegate instance it registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(209)]
        public void Add_FormatInfoChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored, so a host may pass an empty delegate without raising an
            // error. Each call subscribes a new lambda, so adding the same handler twice makes it
            // run twice per event.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.FormatInfoChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatInfoChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(210)]
        public void Remove_FormatInfoChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.FormatInfoChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatInfoChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(211)]
        public void Add_FormatInfoChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string is the key the registry uses to find the control's event, so it must
            // match "FormatInfoChanged" exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(212)]
        public void Remove_FormatInfoChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(213)]
        public void Add_FormatInfoChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration, kept under the same
            // event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(214)]
        public void Remove_FormatInfoChanged(Delegate ADelegate)
        {
            // The delegate passed here should be the same instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property, or when the value of a currently-assigned <see cref="T" />
        /// is modified.
        /// </summary>
        [DispId(215)]
        public void Add_FormatStringChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda, so repeated adds give
            // repeated calls.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.FormatStringChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatStringChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property, or when the value of a currently-assigned <see cref="T" />
        /// is modified.
        /// </summary>
        [DispId(216)]
        public void Remove_FormatStringChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.FormatStringChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatStringChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property, or when the value of a currently-assigned <see cref="T" />
        /// is modified.
        /// </summary>
        [DispId(217)]
        public void Add_FormatStringChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The string must match the control's event name exactly, since the registry looks the
            // event up by this text.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property, or when the value of a currently-assigned <see cref="T" />
        /// is modified.
        /// </summary>
        [DispId(218)]
        public void Remove_FormatStringChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property, or when the value of a currently-assigned <see cref="T" />
        /// is modified.
        /// </summary>
        [DispId(219)]
        public void Add_FormatStringChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form, registered under the same event name as the
            // pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new <see cref="T" />
        /// is assigned to the <see cref="P" />
        /// property, or when the value of a currently-assigned <see cref="T" />
        /// is modified.
        /// </summary>
        [DispId(220)]
        public void Remove_FormatStringChanged(Delegate ADelegate)
        {
            // The delegate should be the instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(221)]
        public void Add_FormattingEnabledChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.FormattingEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormattingEnabledChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(222)]
        public void Remove_FormattingEnabledChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.FormattingEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormattingEnabledChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(223)]
        public void Add_FormattingEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is the lookup key in the shared registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(224)]
        public void Remove_FormattingEnabledChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(225)]
        public void Add_FormattingEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(226)]
        public void Remove_FormattingEnabledChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(227)]
        public void Add_ValueMemberChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ValueMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueMemberChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(228)]
        public void Remove_ValueMemberChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ValueMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueMemberChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(229)]
        public void Add_ValueMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(230)]
        public void Remove_ValueMemberChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(231)]
        public void Add_ValueMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when a new value is assigned to the <see cref="P" />
        /// property.
        /// </summary>
        [DispId(232)]
        public void Remove_ValueMemberChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the <see cref="P" />
        /// property has changed.
        /// </summary>
        [DispId(233)]
        public void Add_SelectedValueChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. The sender is passed on as a plain object to fit the
            // host's handler signature.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.SelectedValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedValueChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the <see cref="P" />
        /// property has changed.
        /// </summary>
        [DispId(234)]
        public void Remove_SelectedValueChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.SelectedValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedValueChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the <see cref="P" />
        /// property has changed.
        /// </summary>
        [DispId(235)]
        public void Add_SelectedValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The string is the registry key for the control's SelectedValueChanged event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the <see cref="P" />
        /// property has changed.
        /// </summary>
        [DispId(236)]
        public void Remove_SelectedValueChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the <see cref="P" />
        /// property has changed.
        /// </summary>
        [DispId(237)]
        public void Add_SelectedValueChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the <see cref="P" />
        /// property has changed.
        /// </summary>
        [DispId(238)]
        public void Remove_SelectedValueChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.AutoSize property changes.
        /// </summary>
        [DispId(239)]
        public void Add_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.AutoSize property changes.
        /// </summary>
        [DispId(240)]
        public void Remove_AutoSizeChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.AutoSize property changes.
        /// </summary>
        [DispId(241)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.AutoSize property changes.
        /// </summary>
        [DispId(242)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.AutoSize property changes.
        /// </summary>
        [DispId(243)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.AutoSize property changes.
        /// </summary>
        [DispId(244)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.BackColor property changes.
        /// </summary>
        [DispId(245)]
        public void Add_BackColorChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.BackColor property changes.
        /// </summary>
        [DispId(246)]
        public void Remove_BackColorChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.BackColor property changes.
        /// </summary>
        [DispId(247)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.BackColor property changes.
        /// </summary>
        [DispId(248)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.BackColor property changes.
        /// </summary>
        [DispId(249)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.BackColor property changes.
        /// </summary>
        [DispId(250)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the BindingControl.BindingContext property value changes.
        /// </summary>
        [DispId(251)]
        public void Add_BindingContextChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the BindingControl.BindingContext property value changes.
        /// </summary>
        [DispId(252)]
        public void Remove_BindingContextChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the BindingControl.BindingContext property value changes.
        /// </summary>
        [DispId(253)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the BindingControl.BindingContext property value changes.
        /// </summary>
        [DispId(254)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the BindingControl.BindingContext property value changes.
        /// </summary>
        [DispId(255)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the BindingControl.BindingContext property value changes.
        /// </summary>
        [DispId(256)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.CausesValidation property changes.
        /// </summary>
        [DispId(257)]
        public void Add_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.CausesValidation property changes.
        /// </summary>
        [DispId(258)]
        public void Remove_CausesValidationChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.CausesValidation property changes.
        /// </summary>
        [DispId(259)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.CausesValidation property changes.
        /// </summary>
        [DispId(260)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.CausesValidation property changes.
        /// </summary>
        [DispId(261)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.CausesValidation property changes.
        /// </summary>
        [DispId(262)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ClientSize property changes.
        /// </summary>
        [DispId(263)]
        public void Add_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ClientSize property changes.
        /// </summary>
        [DispId(264)]
        public void Remove_ClientSizeChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ClientSize property changes.
        /// </summary>
        [DispId(265)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ClientSize property changes.
        /// </summary>
        [DispId(266)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ClientSize property changes.
        /// </summary>
        [DispId(267)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ClientSize property changes.
        /// </summary>
        [DispId(268)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenu property changes.
        /// </summary>
        [DispId(269)]
        public void Add_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenu property changes.
        /// </summary>
        [DispId(270)]
        public void Remove_ContextMenuChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenu property changes.
        /// </summary>
        [DispId(271)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenu property changes.
        /// </summary>
        [DispId(272)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenu property changes.
        /// </summary>
        [DispId(273)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenu property changes.
        /// </summary>
        [DispId(274)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenuStrip property changes.
        /// </summary>
        [DispId(275)]
        public void Add_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenuStrip property changes.
        /// </summary>
        [DispId(276)]
        public void Remove_ContextMenuStripChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenuStrip property changes.
        /// </summary>
        [DispId(277)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenuStrip property changes.
        /// </summary>
        [DispId(278)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenuStrip property changes.
        /// </summary>
        [DispId(279)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.ContextMenuStrip property changes.
        /// </summary>
        [DispId(280)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Cursor property changes.
        /// </summary>
        [DispId(281)]
        public void Add_CursorChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Cursor property changes.
        /// </summary>
        [DispId(282)]
        public void Remove_CursorChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Cursor property changes.
        /// </summary>
        [DispId(283)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Cursor property changes.
        /// </summary>
        [DispId(284)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Cursor property changes.
        /// </summary>
        [DispId(285)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Cursor property changes.
        /// </summary>
        [DispId(286)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Dock property changes.
        /// </summary>
        [DispId(287)]
        public void Add_DockChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Dock property changes.
        /// </summary>
        [DispId(288)]
        public void Remove_DockChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Dock property changes.
        /// </summary>
        [DispId(289)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Dock property changes.
        /// </summary>
        [DispId(290)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Dock property changes.
        /// </summary>
        [DispId(291)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Dock property changes.
        /// </summary>
        [DispId(292)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Enabled property changes.
        /// </summary>
        [DispId(293)]
        public void Add_EnabledChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Enabled property changes.
        /// </summary>
        [DispId(294)]
        public void Remove_EnabledChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored and nothing is detached.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Enabled property changes.
        /// </summary>
        [DispId(295)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the control's event exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Enabled property changes.
        /// </summary>
        [DispId(296)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            // Removal is keyed by event name and function pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Enabled property changes.
        /// </summary>
        [DispId(297)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed delegate form of the same registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Occurs when the value of the BindingControl.Enabled property changes.
        /// </summary>
        [DispId(298)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            // Pass the delegate instance that was registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        
        ////<summary>
        ///Occurs when the BindingControl.Font property changes.
        ///</summary>
        [DispId(299)]
        public void Add_FontChanged(VallaRel.EventHandler Event)
        {
            // A null handler is ignored. Each call adds a separate lambda, so repeated adds give
            // repeated calls.
            if(Event != null)
             _DataGridViewComboBoxEditingControl.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGridViewComboBoxEditingControl, Event, (sender, e) => Event((object)sender, e));
        }
}
}
