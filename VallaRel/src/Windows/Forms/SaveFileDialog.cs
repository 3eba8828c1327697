/*
 * Exposes a Windows Forms save-file dialog through a wrapper object that holds the real dialog in
 * _SaveFileDialog. Every property, method and event member acts on that one instance. Implicit
 * conversions move between the wrapper, the System dialog and ClrObject, and null converts to null
 * in each direction. Event handlers can be attached in three ways: as a wrapper delegate adapted
 * and tracked by ClrEventCallbacks, as a DelphiObject handle plus a function pointer, or as a
 * DelphiObject handle plus a VallaRel.Delegate. The As* members and Unwrap give other views of the
 * same dialog.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
  public class SaveFileDialog : IClrObject
  {
    /// <summary>
    /// Set only by the constructors and never reassigned afterwards. Every member below reads or
    /// writes through it.
    /// </summary>
    private System.Windows.Forms.SaveFileDialog _SaveFileDialog;

    public SaveFileDialog(System.Windows.Forms.SaveFileDialog saveFileDialog) => this._SaveFileDialog = saveFileDialog;
    public SaveFileDialog() => this._SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
    /// <summary>
    /// The FileDialog wrapper is unwrapped to a System SaveFileDialog, and the result is chained
    /// into the first constructor, so the new wrapper shares that dialog instance.
    /// </summary>
    public SaveFileDialog(VallaRel.Windows.Forms.FileDialog filedialog) : this(ClrUtils.UnWrap<System.Windows.Forms.SaveFileDialog>(filedialog))
    {
    }
    /// <summary>
    /// Each conversion to the wrapper builds a new SaveFileDialog object. Two conversions of the
    /// same dialog therefore give distinct wrappers; Equals still treats them as equal because it
    /// compares the underlying dialog.
    /// </summary>
    public static implicit operator SaveFileDialog(System.Windows.Forms.SaveFileDialog saveFileDialog) => saveFileDialog == null ? (SaveFileDialog) null : new SaveFileDialog(saveFileDialog);
    public static implicit operator System.Windows.Forms.SaveFileDialog(SaveFileDialog saveFileDialog) => saveFileDialog == null ? (System.Windows.Forms.SaveFileDialog) null : saveFileDialog._SaveFileDialog;
    /// <summary>
    /// The value returned by ClrUtils.UnwrapObject is cast directly. If it is not a System
    /// SaveFileDialog, the cast throws InvalidCastException. A null ClrObject yields a null wrapper
    /// instead.
    /// </summary>
    public static implicit operator SaveFileDialog(ClrObject rObject) => rObject != (ClrObject) null ? new SaveFileDialog((System.Windows.Forms.SaveFileDialog) ClrUtils.UnwrapObject(rObject)) : (SaveFileDialog) null;
    public static implicit operator ClrObject(SaveFileDialog saveFileDialog) => saveFileDialog == null ? (ClrObject) null : ClrUtils.AsClrObject(saveFileDialog._SaveFileDialog);
    [DispId(0)]
    public bool CreatePrompt
    {
      get => this._SaveFileDialog.CreatePrompt;
      set => this._SaveFileDialog.CreatePrompt = value;
    }
    [DispId(1)]
    public bool OverwritePrompt
    {
      get => this._SaveFileDialog.OverwritePrompt;
      set => this._SaveFileDialog.OverwritePrompt = value;
    }
    [DispId(2)]
    public bool AddExtension
    {
      get => this._SaveFileDialog.AddExtension;
      set => this._SaveFileDialog.AddExtension = value;
    }
    [DispId(3)]
    public bool CheckFileExists
    {
      get => this._SaveFileDialog.CheckFileExists;
      set => this._SaveFileDialog.CheckFileExists = value;
    }
    [DispId(4)]
    public bool CheckPathExists
    {
      get => this._SaveFileDialog.CheckPathExists;
      set => this._SaveFileDialog.CheckPathExists = value;
    }
    [DispId(5)]
    public string DefaultExt
    {
      get => this._SaveFileDialog.DefaultExt;
      set => this._SaveFileDialog.DefaultExt = value;
    }
    [DispId(6)]
    public bool DereferenceLinks
    {
      get => this._SaveFileDialog.DereferenceLinks;
      set => this._SaveFileDialog.DereferenceLinks = value;
    }
    [DispId(7)]
    public string FileName
    {
      get => this._SaveFileDialog.FileName;
      set => this._SaveFileDialog.FileName = value;
    }
    /// <summary>
    /// Read-only. The dialog's string array is converted to StringArray on every read.
    /// </summary>
    [DispId(8)]
    public VallaRel.StringArray FileNames => (VallaRel.StringArray) this._SaveFileDialog.FileNames;
    [DispId(9)]
    public string Filter
    {
      get => this._SaveFileDialog.Filter;
      set => this._SaveFileDialog.Filter = value;
    }
    [DispId(10)]
    public int FilterIndex
    {
      // Windows Forms treats this index as one-based into the pairs listed in Filter. For example,
      // with two filter pairs, a value of 2 selects the second.
      get => this._SaveFileDialog.FilterIndex;
      set => this._SaveFileDialog.FilterIndex = value;
    }
    [DispId(11)]
    public string InitialDirectory
    {
      get => this._SaveFileDialog.InitialDirectory;
      set => this._SaveFileDialog.InitialDirectory = value;
    }
    [DispId(12)]
    public bool RestoreDirectory
    {
      get => this._SaveFileDialog.RestoreDirectory;
      set => this._SaveFileDialog.RestoreDirectory = value;
    }
    [DispId(13)]
    public bool ShowHelp
    {
      get => this._SaveFileDialog.ShowHelp;
      set => this._SaveFileDialog.ShowHelp = value;
    }
    [DispId(14)]
    public bool SupportMultiDottedExtensions
    {
      get => this._SaveFileDialog.SupportMultiDottedExtensions;
      set => this._SaveFileDialog.SupportMultiDottedExtensions = value;
    }
    [DispId(15)]
    public string Title
    {
      get => this._SaveFileDialog.Title;
      set => this._SaveFileDialog.Title = value;
    }
    [DispId(16)]
    public bool ValidateNames
    {
      get => this._SaveFileDialog.ValidateNames;
      set => this._SaveFileDialog.ValidateNames = value;
    }
    [DispId(17)]
    public bool AutoUpgradeEnabled
    {
      get => this._SaveFileDialog.AutoUpgradeEnabled;
      set => this._SaveFileDialog.AutoUpgradeEnabled = value;
    }
    [DispId(18)]
    public object Tag
    {
      get => this._SaveFileDialog.Tag;
      set => this._SaveFileDialog.Tag = value;
    }
    /// <summary>
    /// Shares the same Tag storage as the Tag property. The getter converts the stored object with
    /// ClrUtils.AsClrObject, and the setter stores the unwrapped value, so both properties always
    /// show one value.
    /// </summary>
    [DispId(19)]
    public ClrObject Tag_
    {
      get => ClrUtils.AsClrObject(this._SaveFileDialog.Tag);
      set => this._SaveFileDialog.Tag = ClrUtils.UnwrapObject(value);
    }
    [DispId(20)]
    public VallaRel.ComponentModel.ISite Site
    {
      // The getter wraps the dialog's site on each read, and the setter unwraps the incoming
      // wrapper before assigning it. The two views therefore refer to the same site.
      get => ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._SaveFileDialog.Site);
      set => this._SaveFileDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
    }
    [DispId(21)]
    public VallaRel.ComponentModel.IContainer Container => ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._SaveFileDialog.Container);

    /// <summary>
    /// A null handler is ignored. Otherwise KeepHandler receives the event name, the dialog, the
    /// caller's handler and an adapter lambda that converts the event args to the VallaRel
    /// CancelEventArgs type. The delegate that KeepHandler returns is the one actually subscribed
    /// to FileOk.
    /// </summary>
    [DispId(22)]
    public void Add_FileOk(VallaRel.ComponentModel.CancelEventHandler Event)
    {
      if (Event == null)
        return;
      this._SaveFileDialog.FileOk += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("FileOk", this._SaveFileDialog, Event, (System.ComponentModel.CancelEventHandler) ((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs) e)));
    }
    /// <summary>
    /// The lambda built here is a new instance, so it never equals the one subscribed earlier. The
    /// -= takes effect only if TakeHandler, keyed by the same name, dialog and handler, returns the
    /// delegate that was added before.
    /// </summary>
    [DispId(23)]
    public void Remove_FileOk(VallaRel.ComponentModel.CancelEventHandler Event)
    {
      if (Event == null)
        return;
      this._SaveFileDialog.FileOk -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("FileOk", this._SaveFileDialog, Event, (System.ComponentModel.CancelEventHandler) ((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs) e)));
    }
    /// <summary>
    /// Does not subscribe to the dialog directly. It records a callback for FileOk under the
    /// DelphiObject handle and function pointer in ClrEventCallbacks. The matching removal below is
    /// keyed by the event name, the dialog and FunctionPointer only.
    /// </summary>
    [DispId(24)]
    public void Add_FileOk(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("FileOk", (object) this._SaveFileDialog, DelphiObject, FunctionPointer);
    [DispId(25)]
    public void Remove_FileOk(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileOk", (object) this._SaveFileDialog, FunctionPointer);
    /// <summary>
    /// Same registration as the pointer overload above, but the callback target is given as a
    /// VallaRel.Delegate. It is removed by passing that same delegate to the matching
    /// Remove_FileOk.
    /// </summary>
    [DispId(26)]
    public void Add_FileOk(IntPtr DelphiObject, VallaRel.Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("FileOk", (object) this._SaveFileDialog, DelphiObject, ADelegate);
    [DispId(27)]
    public void Remove_FileOk(VallaRel.Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileOk", (object) this._SaveFileDialog, ADelegate);
    /// <summary>
    /// Follows the same adapter pattern as Add_FileOk, converting the args to the VallaRel
    /// EventArgs type. Removal has the same dependence on TakeHandler returning the stored
    /// delegate.
    /// </summary>
    [DispId(28)]
    public void Add_HelpRequest(VallaRel.EventHandler Event)
    {
      if (Event == null)
        return;
      this._SaveFileDialog.HelpRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HelpRequest", this._SaveFileDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, (VallaRel.EventArgs) e)));
    }
    [DispId(29)]
    public void Remove_HelpRequest(VallaRel.EventHandler Event)
    {
      if (Event == null)
        return;
      this._SaveFileDialog.HelpRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HelpRequest", this._SaveFileDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, (VallaRel.EventArgs) e)));
    }
    [DispId(30)]
    public void Add_HelpRequest(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object) this._SaveFileDialog, DelphiObject, FunctionPointer);
    [DispId(31)]
    public void Remove_HelpRequest(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object) this._SaveFileDialog, FunctionPointer);
    [DispId(32)]
    public void Add_HelpRequest(IntPtr DelphiObject, VallaRel.Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", (object) this._SaveFileDialog, DelphiObject, ADelegate);
    [DispId(33)]
    public void Remove_HelpRequest(VallaRel.Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", (object) this._SaveFileDialog, ADelegate);
    /// <summary>
    /// Uses the same pattern again. Component.Dispose raises Disposed, so a handler added here runs
    /// when Dispose below is called.
    /// </summary>
    [DispId(34)]
    public void Add_Disposed(VallaRel.EventHandler Event)
    {
      if (Event == null)
        return;
      this._SaveFileDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._SaveFileDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, (VallaRel.EventArgs) e)));
    }
    [DispId(35)]
    public void Remove_Disposed(VallaRel.EventHandler Event)
    {
      if (Event == null)
        return;
      this._SaveFileDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._SaveFileDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, (VallaRel.EventArgs) e)));
    }
    [DispId(36)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object) this._SaveFileDialog, DelphiObject, FunctionPointer);
    [DispId(37)]
    public void Remove_Disposed(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object) this._SaveFileDialog, FunctionPointer);
    [DispId(38)]
    public void Add_Disposed(IntPtr DelphiObject, VallaRel.Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object) this._SaveFileDialog, DelphiObject, ADelegate);
    [DispId(39)]
    public void Remove_Disposed(VallaRel.Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object) this._SaveFileDialog, ADelegate);
    /// <summary>
    /// Opens the file named by FileName. It is meant for use after ShowDialog has set that name,
    /// and the stream is cast to the VallaRel.IO.Stream wrapper type.
    /// </summary>
    [DispId(40)]
    public VallaRel.IO.Stream OpenFile() => (VallaRel.IO.Stream) this._SaveFileDialog.OpenFile();
    [DispId(41)]
    public void Reset() => this._SaveFileDialog.Reset();
    /// <summary>
    /// Uses the wrapper's own object ToString rather than the dialog's, unlike Equals and
    /// GetHashCode, which forward to the dialog.
    /// </summary>
    [DispId(42)]
    public override string ToString() => base.ToString();
    /// <summary>
    /// The DialogResult comes back as the System enum without conversion. The overload below
    /// unwraps the owner window wrapper before showing the dialog.
    /// </summary>
    [DispId(43)]
    public System.Windows.Forms.DialogResult ShowDialog() => this._SaveFileDialog.ShowDialog();
    [DispId(44)]
    public System.Windows.Forms.DialogResult ShowDialog(VallaRel.Windows.Forms.IWin32Window owner) => this._SaveFileDialog.ShowDialog(ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
    [DispId(45)]
    public void Dispose() => this._SaveFileDialog.Dispose();
    [DispId(46)]
    public object GetLifetimeService() => this._SaveFileDialog.GetLifetimeService();
    [DispId(47)]
    public ClrObject GetLifetimeService_() => ClrUtils.AsClrObject(this._SaveFileDialog.GetLifetimeService());
    [DispId(48)]
    public object InitializeLifetimeService() => this._SaveFileDialog.InitializeLifetimeService();
    [DispId(49)]
    public ClrObject InitializeLifetimeService_() => ClrUtils.AsClrObject(this._SaveFileDialog.InitializeLifetimeService());
    [DispId(50)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType) => (VallaRel.Runtime.Remoting.ObjRef) this._SaveFileDialog.CreateObjRef((System.Type) requestedType);
    /// <summary>
    /// The argument is unwrapped with ClrUtils.UnwrapObject before comparison. Together with the
    /// forwarded GetHashCode, this makes equality and hashing depend on the wrapped dialog alone.
    /// </summary>
    [DispId(51)]
    public override bool Equals(object obj) => this._SaveFileDialog.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(52)]
    public bool Equals(ClrObject obj) => this._SaveFileDialog.Equals(ClrUtils.UnwrapObject(obj));
    [DispId(53)]
    public override int GetHashCode() => this._SaveFileDialog.GetHashCode();
    /// <summary>
    /// Each As* method returns a wrapper over the same dialog instance, typed as its base class or
    /// an interface.
    /// </summary>
    [DispId(54)]
    public VallaRel.Windows.Forms.FileDialog AsFileDialog() => ClrUtils.Wrap<VallaRel.Windows.Forms.FileDialog>(this._SaveFileDialog);
    [DispId(55)]
    public VallaRel.ComponentModel.IComponent AsIComponent() => ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._SaveFileDialog);
    [DispId(56)]
    public VallaRel.IDisposable AsIDisposable() => ClrUtils.Wrap<VallaRel.IDisposable>(this._SaveFileDialog);
    /// <summary>
    /// Hides object.GetType and reports the dialog's runtime type. GetWrappedType below reports the
    /// wrapper's own type through base.GetType().
    /// </summary>
    [DispId(57)]
    public VallaRel.Type GetType() => (VallaRel.Type) this._SaveFileDialog.GetType();
    [DispId(58)]
    public VallaRel.Type GetWrappedType() => (VallaRel.Type) base.GetType();
    /// <summary>
    /// Returns the underlying System dialog itself, not a copy or another wrapper.
    /// </summary>
    [DispId(59)]
    public object Unwrap() => (object) this._SaveFileDialog;
    [DispId(60)]
    public IntPtr AsPointer() => ClrUtils.AsPointer(this._SaveFileDialog);
    [DispId(61)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject(this._SaveFileDialog);
  }

}
