/*
 * Wraps a System.Windows.Forms.FileDialog and reaches its properties, events and methods through
 * members with fixed dispatch ids, forwarding most calls to the one inner dialog held in
 * _FileDialog. Values cross the boundary through conversions. Implicit operators turn the inner
 * dialog or a ClrObject into a wrapper and back, mapping null to null. ClrUtils helpers convert
 * arguments and results such as Tag_, Site and the lifetime-service objects. Each event can be
 * attached in three ways: as a managed handler kept through ClrEventCallbacks, as a native object
 * plus a function pointer, or as a native object plus a Delegate, and each way passes the event
 * name and the inner dialog.
 */
using VallaRel.Collections;
using VallaRel.CodeDom.Compiler;
using VallaRel.ComponentModel;
using VallaRel.Deployment.Internal;
using VallaRel.Drawing;
using VallaRel.Drawing.Printing;
using VallaRel.IO;
using VallaRel.Management;
using VallaRel.Messaging;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Resources;
using VallaRel.Runtime.Remoting;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Web.Services.Description;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;
using VallaRel.Threading.Tasks;
using VallaRel.Transactions;
using VallaRel.Xaml.Schema;
using VallaRel.Xaml;
using VallaRel.Diagnostics;
using VallaRel.Reflection.Context;
namespace VallaRel.Windows.Forms
{
  public class FileDialog : IClrObject
  {
    /// <summary>
    /// The inner dialog that every forwarding member acts on; only the constructor assigns it, so
    /// all wrappers made from the same dialog share its state.
    /// </summary>
    private System.Windows.Forms.FileDialog _FileDialog;
    /// <summary>
    /// Accepts null without a check, and a wrapper built around null throws NullReferenceException
    /// on the first member that touches the dialog; the conversion operators below return null
    /// instead of wrapping null.
    /// </summary>
    public FileDialog(System.Windows.Forms.FileDialog fileDialog)
    {
      _FileDialog = fileDialog;
    }
    /// <summary>
    /// Each conversion creates a new wrapper, so two conversions of the same dialog give separate
    /// wrapper objects around one shared dialog.
    /// </summary>
    public static implicit operator FileDialog(System.Windows.Forms.FileDialog fileDialog)
    {
      if(fileDialog != null)
        return new FileDialog(fileDialog);
      return null;
    }
    /// <summary>
    /// Hands back the inner dialog itself rather than a new one, so changes made through it are
    /// seen by every wrapper around that dialog.
    /// </summary>
    public static implicit operator System.Windows.Forms.FileDialog(FileDialog fileDialog)
    {
      if(fileDialog != null)
        return fileDialog._FileDialog;
      return null;
    }
    /// <summary>
    /// The unwrapped value is cast to the System dialog type, so a ClrObject holding anything other
    /// than a FileDialog fails with InvalidCastException rather than yielding null.
    /// </summary>
    public static implicit operator FileDialog(ClrObject rObject)
    {
      if(rObject != null)
        return new FileDialog((System.Windows.Forms.FileDialog)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      return null;
    }
    /// <summary>
    /// The conversion goes through ClrUtils.AsClrObject on the inner dialog, not on the wrapper.
    /// </summary>
    public static implicit operator ClrObject(FileDialog fileDialog)
    {
      if(fileDialog != null)
        return VallaRel.Common.ClrUtils.AsClrObject(fileDialog._FileDialog);
      return null;
    }
    /// <summary>
    /// Dispatch ids number the members from 0 to 58 in declaration order; late-bound callers that
    /// resolve members by these ids depend on each number staying with its member, so moving or
    /// renumbering one changes which member such a caller reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool AddExtension { get { return _FileDialog.AddExtension; } set { _FileDialog.AddExtension = value; } }
    [System.Runtime.InteropServices.DispId(1)]
    public bool CheckFileExists { get { return _FileDialog.CheckFileExists; } set { _FileDialog.CheckFileExists = value; } }
    [System.Runtime.InteropServices.DispId(2)]
    public bool CheckPathExists { get { return _FileDialog.CheckPathExists; } set { _FileDialog.CheckPathExists = value; } }
    [System.Runtime.InteropServices.DispId(3)]
    public string DefaultExt { get { return _FileDialog.DefaultExt; } set { _FileDialog.DefaultExt = value; } }
    [System.Runtime.InteropServices.DispId(4)]
    public bool DereferenceLinks { get { return _FileDialog.DereferenceLinks; } set { _FileDialog.DereferenceLinks = value; } }
    [System.Runtime.InteropServices.DispId(5)]
    public string FileName { get { return _FileDialog.FileName; } set { _FileDialog.FileName = value; } }
    /// <summary>
    /// Read-only. The dialog's string array is cast to StringArray on every read, so the result
    /// reflects the dialog's file names at the moment of the call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public StringArray FileNames { get { return (StringArray)_FileDialog.FileNames; } }
    [System.Runtime.InteropServices.DispId(7)]
    public string Filter { get { return _FileDialog.Filter; } set { _FileDialog.Filter = value; } }
    [System.Runtime.InteropServices.DispId(8)]
    public int FilterIndex { get { return _FileDialog.FilterIndex; } set { _FileDialog.FilterIndex = value; } }
    [System.Runtime.InteropServices.DispId(9)]
    public string InitialDirectory { get { return _FileDialog.InitialDirectory; } set { _FileDialog.InitialDirectory = value; } }
    [System.Runtime.InteropServices.DispId(10)]
    public bool RestoreDirectory { get { return _FileDialog.RestoreDirectory; } set { _FileDialog.RestoreDirectory = value; } }
    [System.Runtime.InteropServices.DispId(11)]
    public bool ShowHelp { get { return _FileDialog.ShowHelp; } set { _FileDialog.ShowHelp = value; } }
    [System.Runtime.InteropServices.DispId(12)]
    public bool SupportMultiDottedExtensions { get { return _FileDialog.SupportMultiDottedExtensions; } set { _FileDialog.SupportMultiDottedExtensions = value; } }
    [System.Runtime.InteropServices.DispId(13)]
    public string Title { get { return _FileDialog.Title; } set { _FileDialog.Title = value; } }
    [System.Runtime.InteropServices.DispId(14)]
    public bool ValidateNames { get { return _FileDialog.ValidateNames; } set { _FileDialog.ValidateNames = value; } }
    /// <summary>
    /// Converted through the implicit operator of FileDialogCustomPlacesCollection, so each read
    /// builds a new wrapper over the dialog's own collection, and places added through that wrapper
    /// go into the dialog.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public FileDialogCustomPlacesCollection CustomPlaces { get { return (FileDialogCustomPlacesCollection)_FileDialog.CustomPlaces; } }
    [System.Runtime.InteropServices.DispId(16)]
    public bool AutoUpgradeEnabled { get { return _FileDialog.AutoUpgradeEnabled; } set { _FileDialog.AutoUpgradeEnabled = value; } }
    /// <summary>
    /// Tag passes the stored object through unchanged, while Tag_ below applies
    /// ClrUtils.AsClrObject on read and ClrUtils.UnwrapObject on write for callers that work with
    /// ClrObject values.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public object Tag { get { return _FileDialog.Tag; } set { _FileDialog.Tag = value; } }
    [System.Runtime.InteropServices.DispId(18)]
    public ClrObject Tag_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_FileDialog.Tag); } set { _FileDialog.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); } }
    /// <summary>
    /// Converted in both directions: the inner ISite is wrapped on read, and the caller's value is
    /// unwrapped to System.ComponentModel.ISite before it is assigned.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.ComponentModel.ISite Site { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_FileDialog.Site); } set { _FileDialog.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }
    /// <summary>
    /// Read-only; the inner container is wrapped on each read in the same way as Site.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public VallaRel.ComponentModel.IContainer Container { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_FileDialog.Container); } }
    /// <summary>
    /// The caller's handler is not attached directly. KeepHandler receives the event name, the
    /// dialog, the handler and an adapter lambda that casts the arguments to the VallaRel types,
    /// and its return value is what gets subscribed. A null handler is ignored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public void Add_FileOk(VallaRel.ComponentModel.CancelEventHandler Event)
    {
      if(Event !=null)
        _FileDialog.FileOk += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("FileOk", _FileDialog, Event, (sender, e) => {Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);});
    }
    /// <summary>
    /// The lambda built here is a new closure and so not equal to the one made in Add_FileOk. The
    /// -= can detach the earlier subscription only when TakeHandler returns the delegate that
    /// KeepHandler handed out for the same name, dialog and handler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public void Remove_FileOk(VallaRel.ComponentModel.CancelEventHandler Event)
    {
      if(Event !=null)
        _FileDialog.FileOk -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("FileOk", _FileDialog, Event, (sender, e) => {Event((object)sender, (VallaRel.ComponentModel.CancelEventArgs)e);});
    }
    /// <summary>
    /// Registers a native callback by passing the event name, the inner dialog, DelphiObject and
    /// the function pointer to ClrEventCallbacks; no null or zero check happens at this level.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public void Add_FileOk(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FileOk", _FileDialog, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Takes only the function pointer, not DelphiObject, so only the event name, the dialog and
    /// that pointer are available to match the earlier registration.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public void Remove_FileOk(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileOk", _FileDialog, FunctionPointer);
    }
    /// <summary>
    /// Same as the pointer overload but with a Delegate as the callback; its counterpart
    /// Remove_FileOk(Delegate) likewise omits DelphiObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public void Add_FileOk(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FileOk", _FileDialog, DelphiObject, ADelegate);
    }
    [System.Runtime.InteropServices.DispId(26)]
    public void Remove_FileOk(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FileOk", _FileDialog, ADelegate);
    }
    /// <summary>
    /// HelpRequest and Disposed follow the FileOk pattern, differing only in the event name string
    /// and in using System.EventHandler with EventArgs; each Add and its Remove pass the identical
    /// name string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public void Add_HelpRequest(EventHandler Event)
    {
      if(Event !=null)
        _FileDialog.HelpRequest += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HelpRequest", _FileDialog, Event, (sender, e) => {Event((object)sender, (EventArgs)e);});
    }
    [System.Runtime.InteropServices.DispId(28)]
    public void Remove_HelpRequest(EventHandler Event)
    {
      if(Event !=null)
        _FileDialog.HelpRequest -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HelpRequest", _FileDialog, Event, (sender, e) => {Event((object)sender, (EventArgs)e);});
    }
    [System.Runtime.InteropServices.DispId(29)]
    public void Add_HelpRequest(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", _FileDialog, DelphiObject, FunctionPointer);
    }
    [System.Runtime.InteropServices.DispId(30)]
    public void Remove_HelpRequest(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", _FileDialog, FunctionPointer);
    }
    [System.Runtime.InteropServices.DispId(31)]
    public void Add_HelpRequest(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequest", _FileDialog, DelphiObject, ADelegate);
    }
    [System.Runtime.InteropServices.DispId(32)]
    public void Remove_HelpRequest(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequest", _FileDialog, ADelegate);
    }
    /// <summary>
    /// Disposed is raised by the inner dialog when it is disposed, including through Dispose below.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public void Add_Disposed(EventHandler Event)
    {
      if(Event !=null)
        _FileDialog.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _FileDialog, Event, (sender, e) => {Event((object)sender, (EventArgs)e);});
    }
    [System.Runtime.InteropServices.DispId(34)]
    public void Remove_Disposed(EventHandler Event)
    {
      if(Event !=null)
        _FileDialog.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _FileDialog, Event, (sender, e) => {Event((object)sender, (EventArgs)e);});
    }
    [System.Runtime.InteropServices.DispId(35)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _FileDialog, DelphiObject, FunctionPointer);
    }
    [System.Runtime.InteropServices.DispId(36)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _FileDialog, FunctionPointer);
    }
    [System.Runtime.InteropServices.DispId(37)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _FileDialog, DelphiObject, ADelegate);
    }
    [System.Runtime.InteropServices.DispId(38)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _FileDialog, ADelegate);
    }
    /// <summary>
    /// Forwards to the inner dialog, so every wrapper around that dialog sees its options reset.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public void Reset()
    {
      _FileDialog.Reset();
    }
    /// <summary>
    /// Here base is System.Object, so the text is this wrapper class's full type name and contains
    /// nothing from the dialog, such as its FileName.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public override string ToString()
    {
      return base.ToString();
    }
    /// <summary>
    /// Blocks until the modal dialog closes and returns the System.Windows.Forms.DialogResult
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public System.Windows.Forms.DialogResult ShowDialog()
    {
      return _FileDialog.ShowDialog();
    }
    /// <summary>
    /// The owner is unwrapped to System.Windows.Forms.IWin32Window before the call, so the dialog
    /// receives the inner window object rather than the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
    {
      return _FileDialog.ShowDialog(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
    }
    /// <summary>
    /// Disposes the inner dialog, not the wrapper. Every other wrapper around the same dialog is
    /// affected too, and the Disposed event is raised.
    /// </summary>
    [System.Runtime.InteropServices.DispId(43)]
    public void Dispose()
    {
      _FileDialog.Dispose();
    }
    /// <summary>
    /// The lifetime-service members come in pairs: the plain form returns the object as is, and the
    /// _ form passes it through ClrUtils.AsClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(44)]
    public object GetLifetimeService()
    {
      return _FileDialog.GetLifetimeService();
    }
    [System.Runtime.InteropServices.DispId(45)]
    public ClrObject GetLifetimeService_()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FileDialog.GetLifetimeService());
    }
    [System.Runtime.InteropServices.DispId(46)]
    public object InitializeLifetimeService()
    {
      return _FileDialog.InitializeLifetimeService();
    }
    [System.Runtime.InteropServices.DispId(47)]
    public ClrObject InitializeLifetimeService_()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FileDialog.InitializeLifetimeService());
    }
    /// <summary>
    /// requestedType is cast to System.Type on the way in, and the resulting ObjRef is cast to the
    /// VallaRel.Runtime.Remoting type on the way out.
    /// </summary>
    [System.Runtime.InteropServices.DispId(48)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return (VallaRel.Runtime.Remoting.ObjRef)_FileDialog.CreateObjRef((System.Type)requestedType);
    }
    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject before the dialog's Equals runs, so the
    /// comparison is against what that call yields rather than against the argument itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(49)]
    public override bool Equals(object obj)
    {
      return _FileDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(50)]
    public bool Equals(ClrObject obj)
    {
      return _FileDialog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    /// <summary>
    /// Taken from the inner dialog so that it agrees with Equals, which also defers to the inner
    /// dialog.
    /// </summary>
    [System.Runtime.InteropServices.DispId(51)]
    public override int GetHashCode()
    {
      return _FileDialog.GetHashCode();
    }
    /// <summary>
    /// FileDialog derives from Component, which implements IComponent and IDisposable, so for a
    /// non-null inner dialog the as casts here and below never yield null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(52)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_FileDialog as System.ComponentModel.IComponent);
    }
    [System.Runtime.InteropServices.DispId(53)]
    public IDisposable AsIDisposable()
    {
      return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_FileDialog as System.IDisposable);
    }
    /// <summary>
    /// Hides object.GetType and reports the inner dialog's runtime type, for example OpenFileDialog
    /// when the wrapper holds one; GetWrappedType below calls base.GetType and therefore reports
    /// this wrapper class instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(54)]
    public Type GetType()
    {
      return (Type)_FileDialog.GetType();
    }
    [System.Runtime.InteropServices.DispId(55)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    /// <summary>
    /// Returns the inner dialog itself; Unwrap, AsPointer and AsClrObject all act on the inner
    /// dialog, never on the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(56)]
    public object Unwrap()
    {
      return _FileDialog;
    }
    [System.Runtime.InteropServices.DispId(57)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_FileDialog);
    }
    [System.Runtime.InteropServices.DispId(58)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_FileDialog);
    }
  }
}
