/*
 * Wraps a platform print dialog so that late-bound callers can set its options, show it and hook
 * its events through numbered dispatch members. Properties forward to the wrapped dialog and
 * convert wrapper types such as the document, printer settings, site and owner window on the way
 * in and out. Events attach in two ways. A managed handler is wrapped in a lambda and tracked in a
 * dictionary for each event so that it can be detached later. A function pointer or delegate,
 * paired with an object pointer, is handed to the shared callback registry under the event name.
 * Each removal must use the same style as the matching add.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using System.ComponentModel;

namespace VallaRel.Windows.Forms
{
  public class PrintDialog : IClrObject
  {
    /// <summary>
    /// The parameterless constructor creates a new dialog here, and the other constructor wraps an
    /// existing one without copying it.
    /// </summary>
    private System.Windows.Forms.PrintDialog _PrintDialog;

    /// <summary>
    /// Maps each caller handler to the lambda, or the combined lambdas, actually subscribed on the
    /// dialog, because only that lambda can unsubscribe it. Keys compare by delegate equality, so a
    /// new delegate to the same method and target finds the same entry.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _HelpRequestHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();
    private readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _DisposedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

    public PrintDialog( System.Windows.Forms.PrintDialog printDialog )
    {
      _PrintDialog = printDialog;
    }

    public PrintDialog()
    {
      _PrintDialog = new System.Windows.Forms.PrintDialog();
    }

    public static implicit operator PrintDialog( System.Windows.Forms.PrintDialog printDialog )
    {
      if ( printDialog != null )
        return new PrintDialog( printDialog );
      return null;
    }

    public static implicit operator System.Windows.Forms.PrintDialog( PrintDialog printDialog )
    {
      if ( printDialog != null )
        return printDialog._PrintDialog;
      return null;
    }

    public static implicit operator PrintDialog( ClrObject rObject )
    {
      if ( rObject != (ClrObject)null )
        return new PrintDialog( (System.Windows.Forms.PrintDialog)ClrUtils.UnwrapObject( rObject ) );
      return null;
    }

    public static implicit operator ClrObject( PrintDialog printDialog )
    {
      if ( printDialog != null )
        return ClrUtils.AsClrObject( printDialog._PrintDialog );
      return null;
    }

    [DispId( 0 )]
    public bool AllowCurrentPage
    {
      get { return _PrintDialog.AllowCurrentPage; }
      set { _PrintDialog.AllowCurrentPage = value; }
    }

    [DispId( 1 )]
    public bool AllowSomePages
    {
      get { return _PrintDialog.AllowSomePages; }
      set { _PrintDialog.AllowSomePages = value; }
    }

    [DispId( 2 )]
    public bool AllowPrintToFile
    {
      get { return _PrintDialog.AllowPrintToFile; }
      set { _PrintDialog.AllowPrintToFile = value; }
    }

    [DispId( 3 )]
    public bool AllowSelection
    {
      get { return _PrintDialog.AllowSelection; }
      set { _PrintDialog.AllowSelection = value; }
    }

    [DispId( 4 )]
    public VallaRel.Drawing.Printing.PrintDocument Document
    {
      get { return _PrintDialog.Document; }
      // Relies on implicit conversions between the wrapper document type and the platform document
      // type in both directions.
      set { _PrintDialog.Document = value; }
    }

    [DispId( 5 )]
    public VallaRel.Drawing.Printing.PrinterSettings PrinterSettings
    {
      get { return _PrintDialog.PrinterSettings; }
      set { _PrintDialog.PrinterSettings = value; }
    }

    [DispId( 6 )]
    public bool PrintToFile
    {
      get { return _PrintDialog.PrintToFile; }
      set { _PrintDialog.PrintToFile = value; }
    }

    [DispId( 7 )]
    public bool ShowHelp
    {
      get { return _PrintDialog.ShowHelp; }
      set { _PrintDialog.ShowHelp = value; }
    }

    [DispId( 8 )]
    public bool ShowNetwork
    {
      get { return _PrintDialog.ShowNetwork; }
      set { _PrintDialog.ShowNetwork = value; }
    }

    [DispId( 9 )]
    public bool UseEXDialog
    {
      get { return _PrintDialog.UseEXDialog; }
      set { _PrintDialog.UseEXDialog = value; }
    }

    [DispId( 10 )]
    public object Tag
    {
      get { return _PrintDialog.Tag; }
      set { _PrintDialog.Tag = value; }
    }

    [DispId( 11 )]
    public ClrObject Tag_
    {
      // ClrObject form of Tag, which reads and writes the same Tag value as the plain property.
      get { return ClrUtils.AsClrObject( _PrintDialog.Tag ); }
      set { _PrintDialog.Tag = ClrUtils.UnwrapObject( value ); }
    }

    [DispId( 12 )]
    public VallaRel.ComponentModel.ISite Site
    {
      get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>( _PrintDialog.Site ); }
      // The wrapper site is unwrapped before it is assigned, and the getter wraps whatever site
      // the dialog holds at that moment.
      set { _PrintDialog.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>( value ); }
    }

    [DispId( 13 )]
    public VallaRel.ComponentModel.IContainer Container
    {
      get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>( _PrintDialog.Container ); }
    }

    [DispId( 14 )]
    public void Add_HelpRequest( EventHandler Event )
    {
      // A null handler is ignored, so nothing is subscribed or recorded.
      if ( Event != null )
      {
        // Each call builds a fresh delegate that forwards sender and args unchanged, which is why
        // the dictionary must remember it.
        System.EventHandler handler = ( object sender, System.EventArgs e ) => Event.Invoke( sender, e );
        _PrintDialog.HelpRequest += handler;
        // Adding the same handler twice subscribes two lambdas and combines both here, so each
        // Remove detaches one of them.
        System.EventHandler existing;
        _HelpRequestHandlers[ Event ] = _HelpRequestHandlers.TryGetValue( Event, out existing ) ? existing + handler : handler;
      }
    }

    [DispId( 15 )]
    public void Remove_HelpRequest( EventHandler Event )
    {
      System.EventHandler handler;
      if ( Event != null && _HelpRequestHandlers.TryGetValue( Event, out handler ) )
      {
        // Detaches only the newest lambda for this handler. Example: adding A twice stores L1+L2.
        // The first remove unsubscribes L2 and keeps L1, the second unsubscribes L1 and drops the
        // key, and a third does nothing.
        System.Delegate[] list = handler.GetInvocationList();
        System.EventHandler last = (System.EventHandler)list[ list.Length - 1 ];
        _PrintDialog.HelpRequest -= last;
        // The key is removed instead of storing the difference, because subtracting the only entry
        // would leave null.
        if ( list.Length > 1 ) _HelpRequestHandlers[ Event ] = handler - last; else _HelpRequestHandlers.Remove( Event );
      }
    }

    [DispId( 16 )]
    public void Add_HelpRequest( IntPtr DelphiObject, IntPtr FunctionPointer )
    {
      // The registration goes to the shared registry under the event name and this dialog and is
      // not recorded in the handler dictionaries, so only the matching pointer-based remove undoes
      // it.
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequest", _PrintDialog, DelphiObject, FunctionPointer );
    }

    [DispId( 17 )]
    public void Remove_HelpRequest( IntPtr FunctionPointer )
    {
      // Matches by function pointer for this dialog and event name, so handlers added as managed
      // handlers are not touched.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequest", _PrintDialog, FunctionPointer );
    }

    [DispId( 18 )]
    public void Add_HelpRequest( IntPtr DelphiObject, Delegate ADelegate )
    {
      // Uses the same registry as the pointer overload, but the callback is a delegate, so it must
      // be removed with the delegate overload.
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequest", _PrintDialog, DelphiObject, ADelegate );
    }

    [DispId( 19 )]
    public void Remove_HelpRequest( Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequest", _PrintDialog, ADelegate );
    }

    [DispId( 20 )]
    public void Add_Disposed( EventHandler Event )
    {
      if ( Event != null )
      {
        System.EventHandler handler = ( object sender, System.EventArgs e ) => Event.Invoke( sender, e );
        _PrintDialog.Disposed += handler;
        System.EventHandler existing;
        _DisposedHandlers[ Event ] = _DisposedHandlers.TryGetValue( Event, out existing ) ? existing + handler : handler;
      }
    }

    [DispId( 21 )]
    public void Remove_Disposed( EventHandler Event )
    {
      System.EventHandler handler;
      // Same newest-first removal as the help request handlers, applied to the Disposed event and
      // its own dictionary.
      if ( Event != null && _DisposedHandlers.TryGetValue( Event, out handler ) )
      {
        System.Delegate[] list = handler.GetInvocationList();
        System.EventHandler last = (System.EventHandler)list[ list.Length - 1 ];
        _PrintDialog.Disposed -= last;
        if ( list.Length > 1 ) _DisposedHandlers[ Event ] = handler - last; else _DisposedHandlers.Remove( Event );
      }
    }

    [DispId( 22 )]
    public void Add_Disposed( IntPtr DelphiObject, IntPtr FunctionPointer )
    {
      // Same registry route as HelpRequest; only the event name string differs.
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _PrintDialog, DelphiObject, FunctionPointer );
    }

    [DispId( 23 )]
    public void Remove_Disposed( IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _PrintDialog, FunctionPointer );
    }

    [DispId( 24 )]
    public void Add_Disposed( IntPtr DelphiObject, Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _PrintDialog, DelphiObject, ADelegate );
    }

    [DispId( 25 )]
    public void Remove_Disposed( Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _PrintDialog, ADelegate );
    }

    [DispId( 26 )]
    public void Reset()
    {
      _PrintDialog.Reset();
    }

    [DispId( 27 )]
    public System.Windows.Forms.DialogResult ShowDialog()
    {
      // Blocks until the dialog closes and returns the platform result unchanged.
      return _PrintDialog.ShowDialog();
    }

    [DispId( 28 )]
    public System.Windows.Forms.DialogResult ShowDialog( IWin32Window owner )
    {
      // The owner wrapper is unwrapped to the platform window interface before the dialog is
      // shown.
      return _PrintDialog.ShowDialog( ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>( owner ) );
    }

    [DispId( 29 )]
    public void Dispose()
    {
      // Disposing the wrapped dialog raises its Disposed event to any handlers still attached to
      // it.
      _PrintDialog.Dispose();
    }

    [DispId( 30 )]
    public override string ToString()
    {
      return base.ToString();
    }

    [DispId( 31 )]
    public object GetLifetimeService()
    {
      // These calls go to the remoting base of the wrapped dialog; the underscore variants return
      // the same result as a ClrObject handle.
      return _PrintDialog.GetLifetimeService();
    }

    [DispId( 32 )]
    public ClrObject GetLifetimeService_()
    {
      return ClrUtils.AsClrObject( _PrintDialog.GetLifetimeService() );
    }

    [DispId( 33 )]
    public object InitializeLifetimeService()
    {
      return _PrintDialog.InitializeLifetimeService();
    }

    [DispId( 34 )]
    public ClrObject InitializeLifetimeService_()
    {
      return ClrUtils.AsClrObject( _PrintDialog.InitializeLifetimeService() );
    }

    [DispId( 35 )]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef( Type requestedType )
    {
      // The returned remoting reference is converted implicitly to the wrapper type.
      return _PrintDialog.CreateObjRef( requestedType );
    }

    [DispId( 36 )]
    public override bool Equals( object obj )
    {
      // Equality and hash code both defer to the wrapped dialog, so two wrappers over one dialog
      // compare equal and hash alike.
      return _PrintDialog.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 37 )]
    public bool Equals( ClrObject obj )
    {
      return _PrintDialog.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 38 )]
    public override int GetHashCode()
    {
      return _PrintDialog.GetHashCode();
    }

    [DispId( 39 )]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    {
      // The interface views wrap the same dialog instance, not a copy.
      return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>( _PrintDialog );
    }

    [DispId( 40 )]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>( _PrintDialog );
    }

    [DispId( 41 )]
    public new Type GetType()
    {
      return _PrintDialog.GetType();
    }

    [DispId( 42 )]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId( 43 )]
    public object Unwrap()
    {
      // Returns the wrapped dialog itself, so changes made through it are seen by this wrapper.
      return _PrintDialog;
    }

    [DispId( 44 )]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer( _PrintDialog );
    }

    [DispId( 45 )]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject( _PrintDialog );
    }
  }
}
