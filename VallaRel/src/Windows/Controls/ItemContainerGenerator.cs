/*
 * Exposes a WPF ItemContainerGenerator, which maps an items control's data items to their
 * generated containers, through the IClrObject surface with fixed COM dispatch IDs. A wrapper is
 * only ever built around an existing generator that is passed in, either directly or through the
 * implicit operators. Lookups and status reads forward to that generator, with VallaRel arguments
 * unwrapped by ClrUtils. ItemsChanged and StatusChanged each offer three add/remove pairs: managed
 * handlers adapted through KeepHandler/TakeHandler, native callbacks keyed by function pointer,
 * and Delegates registered with a DelphiObject. Each removal must use the same form as its
 * addition, because each form hands ClrEventCallbacks a different key.
 */
using System;
using System.Windows.Controls.Primitives;
using System.Windows;
using VallaRel.Collections.ObjectModel;
using Microsoft.Win32.SafeHandles;
using System.Windows.Ink;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Windows.Annotations;
using System.Windows.Documents.DocumentStructures;
using System.Windows.Annotations.Storage;
using System.Windows.Markup;
using System.Resources;
using System.Diagnostics.Tracing;
namespace VallaRel.Windows.Controls{
  public class ItemContainerGenerator:IClrObject
  {
    /// <summary>
    /// Assigned only in the constructor, and there is no parameterless constructor. A wrapper
    /// therefore always wraps whatever generator it was given.
    /// </summary>
    private System.Windows.Controls.ItemContainerGenerator _ItemContainerGenerator;

    public ItemContainerGenerator(System.Windows.Controls.ItemContainerGenerator itemContainerGenerator)
    {
      _ItemContainerGenerator=itemContainerGenerator;
    }

    public static implicit operator VallaRel.Windows.Controls.ItemContainerGenerator(System.Windows.Controls.ItemContainerGenerator itemContainerGenerator)
    {
      if(itemContainerGenerator!=null)
        return new ItemContainerGenerator((System.Windows.Controls.ItemContainerGenerator)itemContainerGenerator);
      else
        return null;
    }

    public static implicit operator System.Windows.Controls.ItemContainerGenerator(VallaRel.Windows.Controls.ItemContainerGenerator itemContainerGenerator)
    {
      if(itemContainerGenerator!=null)
        return (System.Windows.Controls.ItemContainerGenerator)itemContainerGenerator._ItemContainerGenerator;
      else
        return null;
    }

    /// <summary>
    /// The unwrapped object is cast to the WPF generator type, so an object of any other type makes
    /// the cast throw instead of producing null.
    /// </summary>
    public static implicit operator VallaRel.Windows.Controls.ItemContainerGenerator(VallaRel.ClrObject rObject)
    {
      if(rObject!=null)
        return new ItemContainerGenerator((System.Windows.Controls.ItemContainerGenerator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Controls.ItemContainerGenerator itemContainerGenerator)
    {
      if(itemContainerGenerator!=null)
        return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(itemContainerGenerator._ItemContainerGenerator);
      else
        return null;
    }

    /// <summary>
    /// Status tells whether containers have been generated yet. ContainerFromItem and
    /// ContainerFromIndex give null for items that have no container yet, so check Status or wait
    /// for StatusChanged before relying on them.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000000)]
    public System.Windows.Controls.Primitives.GeneratorStatus Status
    {
      get
      {
        return _ItemContainerGenerator.Status;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000001)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Items
    {
      get
      {
        // Each read calls ClrUtils.Wrap on the generator's current read-only item collection and
        // returns that wrapped result.
        return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_ItemContainerGenerator.Items);
      }
    }

    ///<summary>
    ///Add a listener to the ItemsChanged event
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000002)]
    public void Add_ItemsChanged(VallaRel.Windows.Controls.Primitives.ItemsChangedEventHandler Event)
    {
      // A null handler adds nothing. The anonymous adapter casts the WPF ItemsChangedEventArgs to
      // the VallaRel type before calling Event. What gets subscribed is the delegate that
      // KeepHandler returns, keyed by the event name, this generator and Event.
      // Remove_ItemsChanged must pass those same three values to get it back.
      if(Event!=null)
      _ItemContainerGenerator.ItemsChanged+=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.Primitives.ItemsChangedEventHandler>("ItemsChanged", _ItemContainerGenerator, Event, delegate(object sender,System.Windows.Controls.Primitives.ItemsChangedEventArgs e)
      {
        Event((object)sender,(VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs)e);
      });
    }

    ///<summary>
    ///Remove a listener to the ItemsChanged event
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000003)]
    public void Remove_ItemsChanged(VallaRel.Windows.Controls.Primitives.ItemsChangedEventHandler Event)
    {
      // A null handler is ignored. ClrEventCallbacks hands back the delegate that Add_ItemsChanged
      // subscribed for this handler, so this detaches it.
      if(Event!=null)
      _ItemContainerGenerator.ItemsChanged-=VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.Primitives.ItemsChangedEventHandler>("ItemsChanged", _ItemContainerGenerator, Event, delegate(object sender,System.Windows.Controls.Primitives.ItemsChangedEventArgs e)
      {
        // This fresh adapter never equals the one built in Add_ItemsChanged, because each closure
        // is a new delegate instance. Removing it directly would therefore detach nothing, which
        // is why the -= uses the result of TakeHandler.
        Event((object)sender,(VallaRel.Windows.Controls.Primitives.ItemsChangedEventArgs)e);
      });
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000004)]
    public void Add_ItemsChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
      // Registers a native callback under the name "ItemsChanged" for this generator.
      // Remove_ItemsChanged(IntPtr) looks it up by that same name, this generator and the
      // FunctionPointer alone, so the name strings in the two methods must match exactly.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemsChanged",_ItemContainerGenerator,DelphiObject,FunctionPointer);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000005)]
    public void Remove_ItemsChanged(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemsChanged",_ItemContainerGenerator,FunctionPointer);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000006)]
    public void Add_ItemsChanged(IntPtr DelphiObject,Delegate ADelegate)
    {
      // This is the same registration with a managed Delegate in place of a function pointer. Undo
      // it with Remove_ItemsChanged(Delegate), passing the same delegate, not with the
      // function-pointer form.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemsChanged",_ItemContainerGenerator,DelphiObject,ADelegate);;
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000007)]
    public void Remove_ItemsChanged(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemsChanged",_ItemContainerGenerator,ADelegate);
    }

    ///<summary>
    ///Add a listener to the StatusChanged event
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000008)]
    public void Add_StatusChanged(EventHandler Event)
    {
      // Uses the same scheme as Add_ItemsChanged, under the name "StatusChanged". Here the
      // EventArgs passes to Event without conversion.
      if(Event!=null)
      _ItemContainerGenerator.StatusChanged+=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StatusChanged", _ItemContainerGenerator, Event, delegate(object sender,System.EventArgs e)
      {
        Event((object)sender,(EventArgs)e);
      });
    }

    ///<summary>
    ///Remove a listener to the StatusChanged event
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000009)]
    public void Remove_StatusChanged(EventHandler Event)
    {
      // A null handler is ignored. ClrEventCallbacks hands back the delegate that Add_StatusChanged
      // subscribed for this handler, so this detaches it.
      if(Event!=null)
      _ItemContainerGenerator.StatusChanged-=VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StatusChanged", _ItemContainerGenerator, Event, delegate(object sender,System.EventArgs e)
      {
        // As with ItemsChanged, a new adapter cannot match the subscribed one, so only the
        // delegate returned by TakeHandler detaches the handler.
        Event((object)sender,(EventArgs)e);
      });
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000A)]
    public void Add_StatusChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
      // Registers a native StatusChanged callback. Remove it with Remove_StatusChanged(IntPtr)
      // using the same FunctionPointer, since the event name and this generator are the other
      // keys.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StatusChanged",_ItemContainerGenerator,DelphiObject,FunctionPointer);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000B)]
    public void Remove_StatusChanged(IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusChanged",_ItemContainerGenerator,FunctionPointer);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000C)]
    public void Add_StatusChanged(IntPtr DelphiObject,Delegate ADelegate)
    {
      // This Delegate registration pairs only with Remove_StatusChanged(Delegate), called with the
      // same delegate.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StatusChanged",_ItemContainerGenerator,DelphiObject,ADelegate);;
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000D)]
    public void Remove_StatusChanged(Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusChanged",_ItemContainerGenerator,ADelegate);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000E)]
    public IDisposable GenerateBatches()
    {
      // The WPF generator keeps its batch open until the object it returned is disposed. Here that
      // object comes back through ClrUtils.Wrap, and the caller has to dispose what it receives.
      return (IDisposable)VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ItemContainerGenerator.GenerateBatches());
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000F)]
    public Object ItemFromContainer(VallaRel.Windows.DependencyObject container)
    {
      // Returns the raw item. For a container this generator did not produce, WPF returns
      // DependencyProperty.UnsetValue rather than null, so callers should test for that value.
      return (Object)_ItemContainerGenerator.ItemFromContainer((System.Windows.DependencyObject)container);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000010)]
    public VallaRel.ClrObject ItemFromContainer_(VallaRel.Windows.DependencyObject container)
    {
      // This does the same lookup, with the result passed through AsClrObject. The trailing
      // underscore is needed because C# cannot overload two methods that differ only in return
      // type.
      return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_ItemContainerGenerator.ItemFromContainer((System.Windows.DependencyObject)container));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000011)]
    public VallaRel.Windows.DependencyObject ContainerFromItem(Object item)
    {
      // The item is unwrapped first so WPF matches it against the underlying data object. The
      // result is null when no container exists for that item, for example one that a virtualizing
      // panel has not realized.
      return (VallaRel.Windows.DependencyObject)_ItemContainerGenerator.ContainerFromItem((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(item));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000012)]
    public VallaRel.Windows.DependencyObject ContainerFromItem(VallaRel.ClrObject item)
    {
      return (VallaRel.Windows.DependencyObject)_ItemContainerGenerator.ContainerFromItem((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(item));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000013)]
    public int IndexFromContainer(VallaRel.Windows.DependencyObject container)
    {
      // Returns -1 when the container does not belong to this generator.
      return (int)_ItemContainerGenerator.IndexFromContainer((System.Windows.DependencyObject)container);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000014)]
    public int IndexFromContainer(VallaRel.Windows.DependencyObject container,bool returnLocalIndex)
    {
      // Forwards returnLocalIndex unchanged to the WPF overload with the same parameters.
      return (int)_ItemContainerGenerator.IndexFromContainer((System.Windows.DependencyObject)container,(System.Boolean)returnLocalIndex);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000015)]
    public VallaRel.Windows.DependencyObject ContainerFromIndex(int index)
    {
      // The index counts positions in Items. WPF returns null when no container exists at that
      // position.
      return (VallaRel.Windows.DependencyObject)_ItemContainerGenerator.ContainerFromIndex((System.Int32)index);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000016)]
    public override string ToString()
    {
      return _ItemContainerGenerator.ToString();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000017)]
    public override bool Equals(Object obj)
    {
      return (bool)_ItemContainerGenerator.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000018)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return (bool)_ItemContainerGenerator.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000019)]
    public override int GetHashCode()
    {
      return (int)_ItemContainerGenerator.GetHashCode();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001A)]
    public VallaRel.Windows.Controls.Primitives.IRecyclingItemContainerGenerator AsIRecyclingItemContainerGenerator()
    {
      // The As... methods each pass the same inner generator to ClrUtils.Wrap under one interface
      // it implements, so calls through them reach this wrapper's generator.
      return (VallaRel.Windows.Controls.Primitives.IRecyclingItemContainerGenerator)VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Controls.Primitives.IRecyclingItemContainerGenerator>(_ItemContainerGenerator);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001B)]
    public VallaRel.Windows.Controls.Primitives.IItemContainerGenerator AsIItemContainerGenerator()
    {
      return (VallaRel.Windows.Controls.Primitives.IItemContainerGenerator)VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Controls.Primitives.IItemContainerGenerator>(_ItemContainerGenerator);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001C)]
    public IWeakEventListener AsIWeakEventListener()
    {
      return (IWeakEventListener)VallaRel.Common.ClrUtils.Wrap<IWeakEventListener>(_ItemContainerGenerator);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001D)]
    public VallaRel.Type GetType()
    {
      return (System.Type)_ItemContainerGenerator.GetType();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001E)]
    public System.Type GetWrappedType()
    {
      // object.GetType on the wrapper returns the wrapper's own class, not the generator type that
      // GetType reports.
      return (System.Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001F)]
    public Object Unwrap()
    {
      return (Object)_ItemContainerGenerator;
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000020)]
    public IntPtr AsPointer()
    {
      return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_ItemContainerGenerator);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000021)]
    public VallaRel.ClrObject AsClrObject()
    {
      return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_ItemContainerGenerator);
    }
  }
}
