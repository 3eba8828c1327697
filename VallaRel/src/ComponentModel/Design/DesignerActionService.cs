/*
 * Wraps a framework DesignerActionService so a native host can drive it through a numbered
 * dispatch interface. An instance either adopts an existing framework service or creates one from
 * an unwrapped service provider. Implicit conversions move between the wrapper, the framework type
 * and ClrObject, and null maps to null in each direction. The DesignerActionListsChanged event has
 * three subscription channels: managed wrapper handlers tracked in a per-instance map of generated
 * lambdas, and native function pointers or delegates registered with the shared ClrEventCallbacks
 * registry. The other members unwrap wrapper arguments, call the framework member of the same
 * name, and convert results back to wrapper types.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Syscomponent = System.ComponentModel;
using Sysdrawingdesign = System.Drawing.Design;
using Sysforms = System.Windows.Forms;
using Sysformsdesign = System.Windows.Forms.Design;
using Sysimgdesign = System.Drawing.Design;
using System.Windows.Forms.Design.Behavior;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using System.Runtime.InteropServices;

using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design{
  /// <summary>
  /// Wraps one System.ComponentModel.Design.DesignerActionService for the native host; calls
  /// forward to the wrapped service with wrapper arguments unwrapped first.
  /// </summary>
  public class DesignerActionService : IClrObject {

    /// <summary>
    /// Set by a constructor and not reassigned afterwards; the first constructor stores its
    /// argument without a null check.
    /// </summary>
    private System.ComponentModel.Design.DesignerActionService _DesignerActionService;

    /// <summary>
    /// Keeps the framework lambda created for each host handler so the same delegate instance can
    /// be unsubscribed later.
    /// </summary>
    private System.Collections.Generic.Dictionary< DesignerActionListsChangedEventHandler, System.ComponentModel.Design.DesignerActionListsChangedEventHandler > _DesignerActionListsChangedHandlers = new System.Collections.Generic.Dictionary< DesignerActionListsChangedEventHandler, System.ComponentModel.Design.DesignerActionListsChangedEventHandler >();

    public DesignerActionService( System.ComponentModel.Design.DesignerActionService designerActionService ) {
      _DesignerActionService = designerActionService;
    }

    /// <summary>
    /// Builds a fresh framework service from the provider after unwrapping it to
    /// System.IServiceProvider, instead of adopting an existing one.
    /// </summary>
    public DesignerActionService( IServiceProvider serviceProvider ) {
      _DesignerActionService = new System.ComponentModel.Design.DesignerActionService( ClrUtils.UnWrap< System.IServiceProvider >( serviceProvider ) );
    }

    /// <summary>
    /// Each conversion allocates a new wrapper, so converting the same service twice gives distinct
    /// wrappers with separate handler maps. A handler added through one cannot be removed through
    /// the other, though Equals still reports the two as equal.
    /// </summary>
    public static implicit operator DesignerActionService( System.ComponentModel.Design.DesignerActionService designerActionService ) {
      if ( designerActionService != null ) {
        return new DesignerActionService( designerActionService );
      }
      return null;
    }

    /// <summary>
    /// Returns the exact wrapped instance, the same object Unwrap returns.
    /// </summary>
    public static implicit operator System.ComponentModel.Design.DesignerActionService( DesignerActionService designerActionService ) {
      if ( designerActionService != null ) {
        return designerActionService._DesignerActionService;
      }
      return null;
    }

    public static implicit operator DesignerActionService( ClrObject rObject ) {
      if ( !( rObject == null ) ) {
        // The cast throws if the ClrObject holds another type; null gives null.
        return new DesignerActionService( ( ( System.ComponentModel.Design.DesignerActionService ) ClrUtils.UnwrapObject( rObject ) ) );
      }
      return null;
    }

    /// <summary>
    /// Goes through ClrUtils.AsClrObject on the framework instance, so the ClrObject holds the
    /// service itself and not this wrapper.
    /// </summary>
    public static implicit operator ClrObject( DesignerActionService designerActionService ) {
      if ( designerActionService != null ) {
        return ClrUtils.AsClrObject( designerActionService._DesignerActionService );
      }
      return null;
    }

    [DispId( 000 )]
    public void Add_DesignerActionListsChanged( DesignerActionListsChangedEventHandler Event ) {
      if ( Event != null ) {
        // The lambda captures Event, so each call creates a new delegate instance distinct from
        // any earlier one, even for the same host handler.
        System.ComponentModel.Design.DesignerActionListsChangedEventHandler handler = ( System.Object sender, System.ComponentModel.Design.DesignerActionListsChangedEventArgs e ) => {
          // Wraps the framework args in the wrapper type so the host handler receives only wrapper
          // objects.
          Event( sender, ( DesignerActionListsChangedEventArgs ) e );
        };
        // Adding the same handler again combines the new lambda with the stored one, so each
        // lambda can be removed later.
        System.ComponentModel.Design.DesignerActionListsChangedEventHandler existing;
        // Dictionary keys use delegate equality, so two host delegates with the same target and
        // method share one entry and one stack of lambdas.
        _DesignerActionListsChangedHandlers[ Event ] = _DesignerActionListsChangedHandlers.TryGetValue( Event, out existing ) ? existing + handler : handler;
        // Only the new lambda is attached here; earlier lambdas for the same handler are already
        // on the event.
        _DesignerActionService.DesignerActionListsChanged += handler;
      }
    }

    [DispId( 001 )]
    public void Remove_DesignerActionListsChanged( DesignerActionListsChangedEventHandler Event ) {
      System.ComponentModel.Design.DesignerActionListsChangedEventHandler handler;
      // Handlers never added, or null, are ignored instead of throwing.
      if ( Event != null && _DesignerActionListsChangedHandlers.TryGetValue( Event, out handler ) ) {
        // Example: adding handler H twice stores L1 and then L1+L2, with both on the event. The
        // first removal takes L2 and leaves L1 stored; the second takes L1 and deletes the key.
        // Removals undo additions in reverse order.
        System.Delegate[] list = handler.GetInvocationList();
        System.ComponentModel.Design.DesignerActionListsChangedEventHandler last = ( System.ComponentModel.Design.DesignerActionListsChangedEventHandler ) list[ list.Length - 1 ];
        if ( list.Length > 1 ) _DesignerActionListsChangedHandlers[ Event ] = handler - last; else _DesignerActionListsChangedHandlers.Remove( Event );
        // Each lambda is its own instance, so removing last detaches exactly one subscription and
        // leaves the lambdas of other handlers on the event.
        _DesignerActionService.DesignerActionListsChanged -= last;
      }
    }

    [DispId( 002 )]
    public void Add_DesignerActionListsChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
      // Native registration goes through the shared callback registry by event name and is
      // separate from the handler map.
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DesignerActionListsChanged", _DesignerActionService, DelphiObject, FunctionPointer );
    }

    /// <summary>
    /// Not linked to the handler map, so a handler added through the managed overload cannot be
    /// removed here.
    /// </summary>
    [DispId( 003 )]
    public void Remove_DesignerActionListsChanged( IntPtr FunctionPointer ) {
      // Must be given the same function pointer that was registered.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DesignerActionListsChanged", _DesignerActionService, FunctionPointer );
    }

    [DispId( 004 )]
    public void Add_DesignerActionListsChanged( IntPtr DelphiObject, Delegate ADelegate ) {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DesignerActionListsChanged", _DesignerActionService, DelphiObject, ADelegate );
    }

    [DispId( 005 )]
    public void Remove_DesignerActionListsChanged( Delegate ADelegate ) {
      // Must be given the same delegate that was passed to the matching Add overload.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DesignerActionListsChanged", _DesignerActionService, ADelegate );
    }

    [DispId( 006 )]
    public void Add( IComponent comp, DesignerActionListCollection designerActionListCollection ) {
      // The component wrapper is unwrapped to the framework IComponent; the collection converts
      // implicitly.
      _DesignerActionService.Add( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ), ( System.ComponentModel.Design.DesignerActionListCollection ) designerActionListCollection );
    }

    [DispId( 007 )]
    public void Add( IComponent comp, DesignerActionList actionList ) {
      _DesignerActionService.Add( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ), ( System.ComponentModel.Design.DesignerActionList ) actionList );
    }

    [DispId( 008 )]
    public void Clear() {
      // Empties the service's action lists but leaves this wrapper's handler map and any
      // registered callbacks untouched.
      _DesignerActionService.Clear();
    }

    [DispId( 009 )]
    public bool Contains( IComponent comp ) {
      return _DesignerActionService.Contains( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ) );
    }

    [DispId( 010 )]
    public void Dispose() {
      // Disposes the wrapped service itself, not only this wrapper.
      _DesignerActionService.Dispose();
    }

    [DispId( 011 )]
    public DesignerActionListCollection GetComponentActions( IComponent component ) {
      return ( DesignerActionListCollection ) _DesignerActionService.GetComponentActions( ClrUtils.UnWrap< System.ComponentModel.IComponent >( component ) );
    }

    /// <summary>
    /// The ComponentActionsType value limits the result to actions from the component's designer,
    /// from the service, or both.
    /// </summary>
    [DispId( 012 )]
    public DesignerActionListCollection GetComponentActions( IComponent component, System.ComponentModel.Design.ComponentActionsType type ) {
      return ( DesignerActionListCollection ) _DesignerActionService.GetComponentActions( ClrUtils.UnWrap< System.ComponentModel.IComponent >( component ), type );
    }

    [DispId( 013 )]
    public void Remove( IComponent comp ) {
      // Removes by component alone; the next overload removes a single list, and the one after
      // removes a list from one component only.
      _DesignerActionService.Remove( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ) );
    }

    [DispId( 014 )]
    public void Remove( DesignerActionList actionList ) {
      _DesignerActionService.Remove( ( System.ComponentModel.Design.DesignerActionList ) actionList );
    }

    [DispId( 015 )]
    public void Remove( IComponent comp, DesignerActionList actionList ) {
      _DesignerActionService.Remove( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ), ( System.ComponentModel.Design.DesignerActionList ) actionList );
    }

    [DispId( 016 )]
    public override string ToString() {
      return _DesignerActionService.ToString();
    }

    [DispId( 017 )]
    public override bool Equals( System.Object obj ) {
      // Unwraps before comparing so equality follows the wrapped instance.
      return _DesignerActionService.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 018 )]
    public bool Equals( ClrObject obj ) {
      // Uses the same unwrapping as Equals(object), so a ClrObject holding the wrapped service
      // compares equal.
      return _DesignerActionService.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 019 )]
    public override int GetHashCode() {
      // Hashes the wrapped instance so that wrappers reported equal by Equals also share a hash
      // code, which matters when wrappers are used as dictionary keys.
      return _DesignerActionService.GetHashCode();
    }

    [DispId( 020 )]
    public IDisposable AsIDisposable() {
      // Wraps the framework service, not this wrapper, as IDisposable.
      return ClrUtils.Wrap< IDisposable >( _DesignerActionService );
    }


    [DispId( 021 )]
    public new Type GetType() {
      // Reports the framework service's runtime type, whereas GetWrappedType reports this wrapper
      // class's own type.
      return ( Type ) _DesignerActionService.GetType();
    }

    [DispId( 022 )]
    public Type GetWrappedType() {
      // base.GetType bypasses the new GetType above and calls object.GetType on this wrapper.
      return ( Type ) ( base.GetType() );
    }

    [DispId( 023 )]
    public object Unwrap() {
      return _DesignerActionService;
    }

    [DispId( 024 )]
    public IntPtr AsPointer() {
      // The pointer is derived from the framework instance, not from this wrapper.
      return ClrUtils.AsPointer( _DesignerActionService );
    }

    [DispId( 025 )]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject( _DesignerActionService );
    }
  }
}
