/*
 * Wraps Windows Forms event-argument objects and the IButtonControl interface so they can be
 * passed as VallaRel objects and called by dispatch id. Each class keeps one framework instance in
 * a private field and forwards its members to it. Each class also converts to and from ClrObject,
 * mapping null to null. An event-args wrapper can be built from framework constructor arguments,
 * or from a base-class wrapper such as CancelEventArgs or EventArgs, which ClrUtils.UnWrap turns
 * into the framework type before the storing constructor keeps it. The As methods go the other
 * way. Each setter writes through to the shared framework instance, so changing Cancel through a
 * wrapper changes the object the event was raised with.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VallaRel.Windows.Forms
{
    public class FormClosingEventArgs : IClrObject
    {
        /// <summary>
        /// Held by reference, not copied, which is what lets the Cancel setter change the same args
        /// object the event was raised with.
        /// </summary>
        private System.Windows.Forms.FormClosingEventArgs _FormClosingEventArgs;

        public FormClosingEventArgs(System.Windows.Forms.FormClosingEventArgs formClosingEventArgs)
        {
            _FormClosingEventArgs = formClosingEventArgs;
        }

        public FormClosingEventArgs(System.Windows.Forms.CloseReason closeReason, bool cancel)
        {
            // Builds a new framework args object that is not tied to any form, with cancel as its
            // initial Cancel value.
            _FormClosingEventArgs = new System.Windows.Forms.FormClosingEventArgs(closeReason, cancel);
        }

        /// <summary>
        /// Pairs with AsCancelEventArgs. The base wrapper goes to ClrUtils.UnWrap with
        /// FormClosingEventArgs as the target type, and the chained constructor stores the result.
        /// </summary>
        public FormClosingEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.FormClosingEventArgs>(canceleventargs))
        {
        }

        public static implicit operator FormClosingEventArgs(System.Windows.Forms.FormClosingEventArgs formClosingEventArgs)
        {
            // Makes a new wrapper on each call, so two conversions of the same framework args give
            // two wrappers over one shared object.
            return (formClosingEventArgs == null) ? null : new FormClosingEventArgs(formClosingEventArgs);
        }

        public static implicit operator System.Windows.Forms.FormClosingEventArgs(FormClosingEventArgs formClosingEventArgs)
        {
            return (formClosingEventArgs == null) ? null : formClosingEventArgs._FormClosingEventArgs;
        }

        public static implicit operator FormClosingEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is of another type. A
            // null from UnwrapObject yields a wrapper around null.
            return (rObject == null) ? null : new FormClosingEventArgs((System.Windows.Forms.FormClosingEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(FormClosingEventArgs formClosingEventArgs)
        {
            return (formClosingEventArgs == null) ? null : ClrUtils.AsClrObject(formClosingEventArgs._FormClosingEventArgs);
        }

        /// <summary>
        /// Dispatch ids restart at 0 in each class and follow declaration order. Late-bound callers
        /// bind to these numbers, so existing ids must not change and a new member takes the next
        /// unused id.
        /// </summary>
        [DispId(0)]
        public System.Windows.Forms.CloseReason CloseReason
        {
            // Read-only, because the framework fixes the close reason when the args object is
            // created.
            get { return _FormClosingEventArgs.CloseReason; }
        }

        [DispId(1)]
        public bool Cancel
        {
            get { return _FormClosingEventArgs.Cancel; }
            // Writes through to the shared framework args. On the args a form raised FormClosing
            // with, true keeps that form open.
            set { _FormClosingEventArgs.Cancel = value; }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _FormClosingEventArgs.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is first passed through ClrUtils.UnwrapObject, so a wrapper argument is
            // compared by what that call returns, not by the wrapper reference. The ClrObject
            // overload at id 4 does the same.
            return _FormClosingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public new bool Equals(ClrObject obj)
        {
            return _FormClosingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the inner object, the same one Equals compares through, so the two stay
            // consistent.
            return _FormClosingEventArgs.GetHashCode();
        }

        [DispId(6)]
        public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
        {
            // Hands the inner args, not this wrapper, to ClrUtils.Wrap, giving the base-class view
            // that the CancelEventArgs constructor above accepts back.
            return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_FormClosingEventArgs);
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Hides object.GetType to report the inner framework type. GetWrappedType uses
            // base.GetType, so it reports this wrapper class.
            return _FormClosingEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _FormClosingEventArgs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FormClosingEventArgs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FormClosingEventArgs);
        }
    }

    /// <summary>
    /// Follows the FormClosingEventArgs pattern for the event raised after a form has closed. It
    /// has no Cancel, and its base view is VallaRel.EventArgs rather than CancelEventArgs.
    /// </summary>
    public class FormClosedEventArgs : IClrObject
    {
        private System.Windows.Forms.FormClosedEventArgs _FormClosedEventArgs;

        public FormClosedEventArgs(System.Windows.Forms.FormClosedEventArgs formClosedEventArgs)
        {
            _FormClosedEventArgs = formClosedEventArgs;
        }

        public FormClosedEventArgs(System.Windows.Forms.CloseReason closeReason)
        {
            _FormClosedEventArgs = new System.Windows.Forms.FormClosedEventArgs(closeReason);
        }

        /// <summary>
        /// EventArgs here binds to VallaRel.EventArgs, the type AsEventArgs returns, because the
        /// enclosing VallaRel namespace is searched before the file's using directives. The
        /// argument goes to ClrUtils.UnWrap with FormClosedEventArgs as the target, and the first
        /// constructor stores the result.
        /// </summary>
        public FormClosedEventArgs(EventArgs eventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.FormClosedEventArgs>(eventargs))
        {
        }

        public static implicit operator FormClosedEventArgs(System.Windows.Forms.FormClosedEventArgs formClosedEventArgs)
        {
            return (formClosedEventArgs == null) ? null : new FormClosedEventArgs(formClosedEventArgs);
        }

        public static implicit operator System.Windows.Forms.FormClosedEventArgs(FormClosedEventArgs formClosedEventArgs)
        {
            return (formClosedEventArgs == null) ? null : formClosedEventArgs._FormClosedEventArgs;
        }

        public static implicit operator FormClosedEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is of another type.
            return (rObject == null) ? null : new FormClosedEventArgs((System.Windows.Forms.FormClosedEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(FormClosedEventArgs formClosedEventArgs)
        {
            return (formClosedEventArgs == null) ? null : ClrUtils.AsClrObject(formClosedEventArgs._FormClosedEventArgs);
        }

        [DispId(0)]
        public System.Windows.Forms.CloseReason CloseReason
        {
            get { return _FormClosedEventArgs.CloseReason; }
        }

        [DispId(1)]
        public override string ToString()
        {
            return _FormClosedEventArgs.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares the inner object with the result of ClrUtils.UnwrapObject on the argument.
            // The ClrObject overload at id 3 follows the same path.
            return _FormClosedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public new bool Equals(ClrObject obj)
        {
            return _FormClosedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _FormClosedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public VallaRel.EventArgs AsEventArgs()
        {
            // The unqualified EventArgs here resolves to the VallaRel wrapper, not to
            // System.EventArgs, because it matches the declared return type.
            return ClrUtils.Wrap<EventArgs>(_FormClosedEventArgs);
        }

        [DispId(6)]
        public new Type GetType()
        {
            return _FormClosedEventArgs.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _FormClosedEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FormClosedEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FormClosedEventArgs);
        }
    }

    /// <summary>
    /// Wraps the args of a completed input-language change. Only reads are exposed, because the
    /// framework object has no settable members.
    /// </summary>
    public class InputLanguageChangedEventArgs : IClrObject
    {
        private System.Windows.Forms.InputLanguageChangedEventArgs _InputLanguageChangedEventArgs;

        public InputLanguageChangedEventArgs(System.Windows.Forms.InputLanguageChangedEventArgs inputLanguageChangedEventArgs)
        {
            _InputLanguageChangedEventArgs = inputLanguageChangedEventArgs;
        }

        public InputLanguageChangedEventArgs(VallaRel.Globalization.CultureInfo culture, byte charSet)
        {
            // culture is the VallaRel wrapper, so this call compiles only through a conversion to
            // System.Globalization.CultureInfo. charSet is passed on unchanged.
            _InputLanguageChangedEventArgs = new System.Windows.Forms.InputLanguageChangedEventArgs(culture, charSet);
        }

        public InputLanguageChangedEventArgs(InputLanguage inputLanguage, byte charSet)
        {
            // The unqualified InputLanguage cannot name System.Windows.Forms.InputLanguage,
            // because that namespace is not imported, so the argument reaches the framework
            // constructor through a conversion.
            _InputLanguageChangedEventArgs = new System.Windows.Forms.InputLanguageChangedEventArgs(inputLanguage, charSet);
        }

        /// <summary>
        /// Takes the VallaRel.EventArgs view, such as one from AsEventArgs, and passes it to
        /// ClrUtils.UnWrap with this class's framework args as the target before storing it.
        /// </summary>
        public InputLanguageChangedEventArgs(EventArgs eventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.InputLanguageChangedEventArgs>(eventargs))
        {
        }

        public static implicit operator InputLanguageChangedEventArgs(System.Windows.Forms.InputLanguageChangedEventArgs inputLanguageChangedEventArgs)
        {
            return (inputLanguageChangedEventArgs == null) ? null : new InputLanguageChangedEventArgs(inputLanguageChangedEventArgs);
        }

        public static implicit operator System.Windows.Forms.InputLanguageChangedEventArgs(InputLanguageChangedEventArgs inputLanguageChangedEventArgs)
        {
            return (inputLanguageChangedEventArgs == null) ? null : inputLanguageChangedEventArgs._InputLanguageChangedEventArgs;
        }

        public static implicit operator InputLanguageChangedEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new InputLanguageChangedEventArgs((System.Windows.Forms.InputLanguageChangedEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(InputLanguageChangedEventArgs inputLanguageChangedEventArgs)
        {
            return (inputLanguageChangedEventArgs == null) ? null : ClrUtils.AsClrObject(inputLanguageChangedEventArgs._InputLanguageChangedEventArgs);
        }

        [DispId(0)]
        public InputLanguage InputLanguage
        {
            // The framework InputLanguage is converted to the declared InputLanguage return type
            // on the way out.
            get { return _InputLanguageChangedEventArgs.InputLanguage; }
        }

        [DispId(1)]
        public VallaRel.Globalization.CultureInfo Culture
        {
            // Converts in the other direction: the framework's System.Globalization.CultureInfo
            // becomes the VallaRel.Globalization.CultureInfo return type.
            get { return _InputLanguageChangedEventArgs.Culture; }
        }

        [DispId(2)]
        public byte CharSet
        {
            get { return _InputLanguageChangedEventArgs.CharSet; }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _InputLanguageChangedEventArgs.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _InputLanguageChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public new bool Equals(ClrObject obj)
        {
            return _InputLanguageChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _InputLanguageChangedEventArgs.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.EventArgs AsEventArgs()
        {
            // Gives the base-class view that the EventArgs constructor above accepts back.
            // ClrUtils.Wrap receives the inner args, not this wrapper.
            return ClrUtils.Wrap<EventArgs>(_InputLanguageChangedEventArgs);
        }

        [DispId(8)]
        public new Type GetType()
        {
            return _InputLanguageChangedEventArgs.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _InputLanguageChangedEventArgs;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InputLanguageChangedEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InputLanguageChangedEventArgs);
        }
    }

    /// <summary>
    /// Wraps the args raised before an input-language change takes effect. Unlike the Changed
    /// variant, it carries a SysCharSet flag instead of a CharSet byte, and it has a settable
    /// Cancel.
    /// </summary>
    public class InputLanguageChangingEventArgs : IClrObject
    {
        private System.Windows.Forms.InputLanguageChangingEventArgs _InputLanguageChangingEventArgs;

        public InputLanguageChangingEventArgs(System.Windows.Forms.InputLanguageChangingEventArgs inputLanguageChangingEventArgs)
        {
            _InputLanguageChangingEventArgs = inputLanguageChangingEventArgs;
        }

        public InputLanguageChangingEventArgs(VallaRel.Globalization.CultureInfo culture, bool sysCharSet)
        {
            // As in the Changed variant, the culture wrapper reaches the framework constructor
            // through a conversion to System.Globalization.CultureInfo.
            _InputLanguageChangingEventArgs = new System.Windows.Forms.InputLanguageChangingEventArgs(culture, sysCharSet);
        }

        public InputLanguageChangingEventArgs(InputLanguage inputLanguage, bool sysCharSet)
        {
            _InputLanguageChangingEventArgs = new System.Windows.Forms.InputLanguageChangingEventArgs(inputLanguage, sysCharSet);
        }

        public InputLanguageChangingEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.InputLanguageChangingEventArgs>(canceleventargs))
        {
        }

        public static implicit operator InputLanguageChangingEventArgs(System.Windows.Forms.InputLanguageChangingEventArgs inputLanguageChangingEventArgs)
        {
            return (inputLanguageChangingEventArgs == null) ? null : new InputLanguageChangingEventArgs(inputLanguageChangingEventArgs);
        }

        public static implicit operator System.Windows.Forms.InputLanguageChangingEventArgs(InputLanguageChangingEventArgs inputLanguageChangingEventArgs)
        {
            return (inputLanguageChangingEventArgs == null) ? null : inputLanguageChangingEventArgs._InputLanguageChangingEventArgs;
        }

        public static implicit operator InputLanguageChangingEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new InputLanguageChangingEventArgs((System.Windows.Forms.InputLanguageChangingEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(InputLanguageChangingEventArgs inputLanguageChangingEventArgs)
        {
            return (inputLanguageChangingEventArgs == null) ? null : ClrUtils.AsClrObject(inputLanguageChangingEventArgs._InputLanguageChangingEventArgs);
        }

        [DispId(0)]
        public InputLanguage InputLanguage
        {
            get { return _InputLanguageChangingEventArgs.InputLanguage; }
        }

        [DispId(1)]
        public VallaRel.Globalization.CultureInfo Culture
        {
            get { return _InputLanguageChangingEventArgs.Culture; }
        }

        [DispId(2)]
        public bool SysCharSet
        {
            get { return _InputLanguageChangingEventArgs.SysCharSet; }
        }

        [DispId(3)]
        public bool Cancel
        {
            get { return _InputLanguageChangingEventArgs.Cancel; }
            // Writes through to the shared framework args. On args the framework raised for a
            // language change, true rejects that change.
            set { _InputLanguageChangingEventArgs.Cancel = value; }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _InputLanguageChangingEventArgs.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _InputLanguageChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public new bool Equals(ClrObject obj)
        {
            return _InputLanguageChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _InputLanguageChangingEventArgs.GetHashCode();
        }

        [DispId(8)]
        public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
        {
            // Pairs with the CancelEventArgs constructor above. ClrUtils.Wrap receives the inner
            // args rather than this wrapper.
            return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_InputLanguageChangingEventArgs);
        }

        [DispId(9)]
        public new Type GetType()
        {
            return _InputLanguageChangingEventArgs.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _InputLanguageChangingEventArgs;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InputLanguageChangingEventArgs);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InputLanguageChangingEventArgs);
        }
    }

    /// <summary>
    /// Wraps any object that implements the Windows Forms IButtonControl interface. It has no
    /// implicit operators to or from the framework type, because C# forbids user-defined
    /// conversions involving interface types, so code in this assembly reaches the inner object
    /// through AsObject. It also has no Equals, GetHashCode or ToString overrides.
    /// </summary>
    public class IButtonControl : IClrObject
    {
        private System.Windows.Forms.IButtonControl _IButtonControl;

        public IButtonControl(System.Windows.Forms.IButtonControl iButtonControl)
        {
            _IButtonControl = iButtonControl;
        }

        public static implicit operator IButtonControl(ClrObject rObject)
        {
            return (rObject == null) ? null : new IButtonControl((System.Windows.Forms.IButtonControl)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IButtonControl iButtonControl)
        {
            return (iButtonControl == null) ? null : ClrUtils.AsClrObject(iButtonControl._IButtonControl);
        }

        internal System.Windows.Forms.IButtonControl AsObject
        {
            // Internal, because it returns the framework interface as is. Outside the assembly,
            // Unwrap returns the same reference typed as object.
            get { return _IButtonControl; }
        }

        [DispId(0)]
        public System.Windows.Forms.DialogResult DialogResult
        {
            get { return _IButtonControl.DialogResult; }
            // Sets DialogResult on the wrapped control itself, so anything else holding that
            // control sees the change.
            set { _IButtonControl.DialogResult = value; }
        }

        [DispId(1)]
        public void NotifyDefault(bool value)
        {
            // Forwards the flag unchanged. The wrapped control decides how to show whether it is
            // the default button.
            _IButtonControl.NotifyDefault(value);
        }

        [DispId(2)]
        public void PerformClick()
        {
            _IButtonControl.PerformClick();
        }

        [DispId(3)]
        public new Type GetType()
        {
            // Reports the runtime type of the implementing control, not the interface type.
            // GetWrappedType reports this wrapper class.
            return _IButtonControl.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _IButtonControl;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IButtonControl);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IButtonControl);
        }
    }
}
