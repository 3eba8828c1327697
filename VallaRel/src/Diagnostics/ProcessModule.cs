/*
 * Wraps one System.Diagnostics.ProcessModule for late-bound callers, forwarding its read-only
 * module details, Site, Container, Disposed event and object members to the stored instance under
 * fixed DispIds. Process.MainModule produces instances through the implicit conversion here, which
 * builds a new wrapper per call and maps null to null. Disposed handlers follow the same three
 * registration routes through ClrEventCallbacks as in Process, keyed by event name and the wrapped
 * module. The conversion back to the framework type, Unwrap and AsClrObject all start from the
 * same stored instance.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Diagnostics
{
   public class ProcessModule : IClrObject
   {
      /// <summary>
      /// Assigned only by the constructors; every member reads through it.
      /// </summary>
      private System.Diagnostics.ProcessModule _ProcessModule;

      /// <summary>
      /// Stores the given module unchecked; null is kept and only fails once a member dereferences
      /// it.
      /// </summary>
      public ProcessModule(System.Diagnostics.ProcessModule processModule)
      {
         _ProcessModule = processModule;
      }

      /// <summary>
      /// Gets the framework module out of a wrapped Component through UnWrap and chains to the
      /// wrapping constructor.
      /// </summary>
      public ProcessModule(Component component) : this(component.UnWrap<System.Diagnostics.ProcessModule>())
      {
      }

      /// <summary>
      /// Each conversion builds a new wrapper, so two reads of Process.MainModule give wrappers
      /// that are not reference-equal.
      /// </summary>
      public static implicit operator ProcessModule(System.Diagnostics.ProcessModule processModule)
      {
         if (processModule != null)
            return new ProcessModule(processModule);
         return null;
      }

      public static implicit operator System.Diagnostics.ProcessModule(ProcessModule processModule)
      {
         if (processModule != null)
            return processModule._ProcessModule;
         return null;
      }

      public static implicit operator ProcessModule(ClrObject rObject)
      {
         // The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
         // something other than a framework ProcessModule.
         if (!(rObject == null))
            return new ProcessModule((System.Diagnostics.ProcessModule)rObject.UnwrapObject());
         return null;
      }

      public static implicit operator ClrObject(ProcessModule processModule)
      {
         if (processModule != null)
            return processModule._ProcessModule.AsClrObject();
         return null;
      }

      /// <summary>
      /// DispIds restart at 0 in this class and are independent of those in Process.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public string ModuleName
      {
         get
         {
            return _ProcessModule.ModuleName;
         }
      }

      [System.Runtime.InteropServices.DispId(1)]
      public string FileName
      {
         get
         {
            return _ProcessModule.FileName;
         }
      }

      [System.Runtime.InteropServices.DispId(2)]
      public IntPtr BaseAddress
      {
         get
         {
            return _ProcessModule.BaseAddress;
         }
      }

      [System.Runtime.InteropServices.DispId(3)]
      public int ModuleMemorySize
      {
         // Together with BaseAddress this bounds the module in the owning process's address space;
         // a base of 0x10000000 and a size of 0x2000 cover addresses up to 0x10001FFF.
         get
         {
            return _ProcessModule.ModuleMemorySize;
         }
      }

      [System.Runtime.InteropServices.DispId(4)]
      public IntPtr EntryPointAddress
      {
         get
         {
            return _ProcessModule.EntryPointAddress;
         }
      }

      [System.Runtime.InteropServices.DispId(5)]
      public FileVersionInfo FileVersionInfo
      {
         get
         {
            // The framework FileVersionInfo reaches the type named here through an implicit
            // conversion.
            return _ProcessModule.FileVersionInfo;
         }
      }

      [System.Runtime.InteropServices.DispId(6)]
      public ISite Site
      {
         get
         {
            // Wrapped on each get and unwrapped on set through the Wrap and UnWrap helpers.
            return _ProcessModule.Site.Wrap<ISite>();
         }
         set
         {
            _ProcessModule.Site = value.UnWrap<System.ComponentModel.ISite>();
         }
      }

      [System.Runtime.InteropServices.DispId(7)]
      public IContainer Container
      {
         get
         {
            return _ProcessModule.Container.Wrap<IContainer>();
         }
      }

      [System.Runtime.InteropServices.DispId(8)]
      public void Add_Disposed(EventHandler Event)
      {
         // The lambda re-invokes Event with the arguments cast to EventArgs; KeepHandler returns
         // the delegate actually subscribed and keeps it under the event name, _ProcessModule and
         // Event for the matching removal. A null Event adds nothing.
         if (Event != null)
            _ProcessModule.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ProcessModule, Event, (sender, e) => Event(sender, (EventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(9)]
      public void Remove_Disposed(EventHandler Event)
      {
         // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler,
         // so this detaches it.
         if (Event != null)
            _ProcessModule.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ProcessModule, Event, (sender, e) => Event(sender, (EventArgs)e));
      }

      [System.Runtime.InteropServices.DispId(10)]
      public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Registers the native callback under the event name and the wrapped module; this method
         // does not subscribe to _ProcessModule itself.
         ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ProcessModule, DelphiObject, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(11)]
      public void Remove_Disposed(IntPtr FunctionPointer)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ProcessModule, FunctionPointer);
      }

      [System.Runtime.InteropServices.DispId(12)]
      public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ProcessModule, DelphiObject, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(13)]
      public void Remove_Disposed(Delegate ADelegate)
      {
         ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ProcessModule, ADelegate);
      }

      [System.Runtime.InteropServices.DispId(14)]
      public override string ToString()
      {
         {
            return _ProcessModule.ToString();
         }
      }

      [System.Runtime.InteropServices.DispId(15)]
      public void Dispose()
      {
         {
            // Disposes the wrapped module, raising Disposed to handlers added above.
            _ProcessModule.Dispose();
         }
      }

      [System.Runtime.InteropServices.DispId(16)]
      public object GetLifetimeService()
      {
         {
            return _ProcessModule.GetLifetimeService();
         }
      }

      [System.Runtime.InteropServices.DispId(17)]
      public ClrObject GetLifetimeService_()
      {
         {
            // Same as GetLifetimeService but returned as a ClrObject.
            return _ProcessModule.GetLifetimeService().AsClrObject();
         }
      }

      [System.Runtime.InteropServices.DispId(18)]
      public object InitializeLifetimeService()
      {
         {
            return _ProcessModule.InitializeLifetimeService();
         }
      }

      [System.Runtime.InteropServices.DispId(19)]
      public ClrObject InitializeLifetimeService_()
      {
         {
            return _ProcessModule.InitializeLifetimeService().AsClrObject();
         }
      }

      [System.Runtime.InteropServices.DispId(20)]
      public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
      {
         {
            return _ProcessModule.CreateObjRef(requestedType);
         }
      }

      [System.Runtime.InteropServices.DispId(21)]
      public override Boolean Equals(object obj)
      {
         {
            // Compares the wrapped module with obj after UnwrapObject; GetHashCode below uses the
            // same instance so the two stay consistent.
            return _ProcessModule.Equals(obj.UnwrapObject());
         }
      }

      [System.Runtime.InteropServices.DispId(22)]
      public Boolean Equals(ClrObject obj)
      {
         {
            return _ProcessModule.Equals(obj.UnwrapObject());
         }
      }

      [System.Runtime.InteropServices.DispId(23)]
      public override int GetHashCode()
      {
         {
            return _ProcessModule.GetHashCode();
         }
      }

      [System.Runtime.InteropServices.DispId(24)]
      public Component AsComponent()
      {
         {
            // Wraps the same framework module as another wrapper type through Wrap.
            return _ProcessModule.Wrap<Component>();
         }
      }

      [System.Runtime.InteropServices.DispId(25)]
      public VallaRel.ComponentModel.IComponent AsIComponent()
      {
         {
            return _ProcessModule.Wrap<VallaRel.ComponentModel.IComponent>();
         }
      }

      [System.Runtime.InteropServices.DispId(26)]
      public IDisposable AsIDisposable()
      {
         {
            return _ProcessModule.Wrap<IDisposable>();
         }
      }

      [System.Runtime.InteropServices.DispId(27)]
      public Type GetType()
      {
         {
            // Reports the wrapped framework type, not this wrapper's type.
            return _ProcessModule.GetType();
         }
      }

      [System.Runtime.InteropServices.DispId(28)]
      public new Type GetWrappedType()
      {
         {
            // base.GetType() reaches object.GetType, so this returns the wrapper's own type,
            // VallaRel.Diagnostics.ProcessModule.
            return base.GetType();
         }
      }

      [System.Runtime.InteropServices.DispId(29)]
      public Object Unwrap()
      {
         {
            // Returns the stored instance itself, the same reference the implicit conversion to
            // the framework type yields.
            return _ProcessModule;
         }
      }

      [System.Runtime.InteropServices.DispId(30)]
      public new IntPtr AsPointer()
      {
         {
            return _ProcessModule.AsPointer();
         }
      }

      [System.Runtime.InteropServices.DispId(31)]
      public new ClrObject AsClrObject()
      {
         {
            // Converts the wrapped module, not this wrapper, matching the implicit conversion to
            // ClrObject.
            return _ProcessModule.AsClrObject();
         }
      }

   }
}
