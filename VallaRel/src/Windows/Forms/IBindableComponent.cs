using VallaRel.Common;
using VallaRel;
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
   /// <summary>
   /// Wrapper that exposes a System.Windows.Forms.IBindableComponent to COM clients. Every member
   /// forwards to the single wrapped instance, which is fixed at construction and never replaced.
   /// </summary>
   public class IBindableComponent : IClrObject
   {
      /// <summary>
      /// The wrapped instance. The constructor stores it without a null check, so a wrapper built
      /// around null fails on first member access rather than at creation.
      /// </summary>
      System.Windows.Forms.IBindableComponent _IBindableComponent;

      public IBindableComponent(System.Windows.Forms.IBindableComponent iBindableComponent)
      {
         _IBindableComponent = iBindableComponent;
      }

      //
      // ClrObject Interop
      //

      public static implicit operator IBindableComponent(ClrObject rObject)
      {
         // A null ClrObject maps to a null wrapper. Otherwise the unwrapped object must implement
         // IBindableComponent, or the cast throws InvalidCastException.
         return rObject != null ? new IBindableComponent((System.Windows.Forms.IBindableComponent)ClrUtils.UnwrapObject(rObject)) : null;
      }

      public static implicit operator ClrObject(IBindableComponent iBindableComponent)
      {
         // A null wrapper maps to a null ClrObject, so a null reference survives the round trip in
         // both directions.
         return iBindableComponent != null ? ClrUtils.AsClrObject(iBindableComponent._IBindableComponent) : null;
      }

      internal System.Windows.Forms.IBindableComponent AsObject
      {
         get
         {
            return _IBindableComponent;
         }
      }

      // IBindableComponent.DataBindings Property
      //   Gets the collection of data-binding objects for this IBindableComponent.
      /// <summary>Gets the collection of data-binding objects for this IBindableComponent.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(0)]
      public ControlBindingsCollection DataBindings
      {
         get
         {
            return (ControlBindingsCollection)_IBindableComponent.DataBindings;
         }
      }

      // IBindableComponent.BindingContext Property
      //   Gets or sets the binding context collection of objects.
      /// <summary>Gets or sets the binding context collection of objects.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      public BindingContext BindingContext
      {
         get
         {
            return (BindingContext)_IBindableComponent.BindingContext;
         }
         set
         {
            _IBindableComponent.BindingContext = (System.Windows.Forms.BindingContext)value;
         }
      }

      // ClrObject Methods
      //   Casting Helpers
      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      public VallaRel.ComponentModel.IComponent AsIComponent()
      {
         return (VallaRel.ComponentModel.IComponent)ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_IBindableComponent);
      }
      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      public IDisposable AsIDisposable()
      {
         return (IDisposable)ClrUtils.Wrap<IDisposable>(_IBindableComponent);
      }
      /// <summary>Gets the System::Type of the current instance.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      public Type GetType()
      {
         // Returns the runtime type of the wrapped object, not of this wrapper, so a COM caller
         // sees the .NET type it is working with.
         return (Type)_IBindableComponent.GetType();
      }
      /// <summary>Returns the wrapped System::Type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      public Type GetWrappedType()
      {
         // base.GetType() returns the wrapper's own type. Use this to tell the wrapper apart from
         // the object returned by GetType().
         return (Type)base.GetType();
      }
      /// <summary>Returns the wrapped instance.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(6)]
      public object Unwrap()
      {
         return _IBindableComponent;
      }
      /// <summary>Returns a reference pointer to the wrapped object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(7)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_IBindableComponent);
      }
      /// <summary>Returns the wrapped object as a ClrObject.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(8)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_IBindableComponent);
      }
   }
}
