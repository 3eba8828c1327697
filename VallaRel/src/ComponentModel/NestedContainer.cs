/*
 * Wraps a System.ComponentModel.NestedContainer for callers that use this library's wrapper types,
 * including late-bound COM clients that call members by the DispId numbers. Every member forwards
 * to one private framework container, unwrapping wrapper arguments before the call and wrapping
 * framework results on the way back. Implicit operators convert between the wrapper, the framework
 * type and ClrObject in both directions, and each one returns null for a null input.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using rComponentModel = System.ComponentModel;
using rIO = System.IO;


namespace VallaRel.ComponentModel
{
  public class NestedContainer : IClrObject
  {
    /// <summary>
    /// The framework container that every member forwards to; only the constructors assign it.
    /// </summary>
    private rComponentModel.NestedContainer _NestedContainer;

    public NestedContainer(rComponentModel.NestedContainer nestedContainer)
    {
      _NestedContainer = nestedContainer;
    }

    /// <summary>
    /// The framework container takes the unwrapped component as its owner. Warning CS0436 is
    /// suppressed around that call because a type compiled into this project has the same name as
    /// an imported type.
    /// </summary>
    public NestedContainer(IComponent owner)
    {
#pragma warning disable CS0436
      _NestedContainer = new rComponentModel.NestedContainer(owner.UnWrap<rComponentModel.IComponent>());
#pragma warning restore CS0436
    }

    /// <summary>
    /// Unwraps the Container wrapper directly as a framework NestedContainer and hands it to the
    /// constructor above.
    /// </summary>
    public NestedContainer(Container container)
      : this(container.UnWrap<rComponentModel.NestedContainer>())
    {
    }

    public static implicit operator NestedContainer(rComponentModel.NestedContainer nestedContainer)
    {
      if (nestedContainer != null) return new NestedContainer(nestedContainer);
      return null;
    }

    public static implicit operator rComponentModel.NestedContainer(NestedContainer nestedContainer)
    {
      if (nestedContainer != null) return nestedContainer._NestedContainer;
      return null;
    }

    public static implicit operator NestedContainer(ClrObject rObject)
    {
      // The cast throws InvalidCastException if the unwrapped object is not a framework
      // NestedContainer. A successful result is then wrapped by the operator that takes the
      // framework type.
      if (rObject != null) return (rComponentModel.NestedContainer)rObject.UnwrapObject();
      return null;
    }

    public static implicit operator ClrObject(NestedContainer nestedContainer)
    {
      if (nestedContainer != null) return nestedContainer._NestedContainer.AsClrObject();
      return null;
    }


    [DispId(0)]
    public IComponent Owner
    {
      get { return _NestedContainer.Owner.Wrap<IComponent>(); }
    }

    [DispId(1)]
    public ComponentCollection Components
    {
      // The cast turns the framework's collection into the ComponentCollection type used here.
      get { return (ComponentCollection)_NestedContainer.Components; }
    }

    [DispId(2)]
    public void Add(IComponent component)
    {
      _NestedContainer.Add(component.UnWrap<rComponentModel.IComponent>());
    }

    [DispId(3)]
    public void Add(IComponent component, string name)
    {
      // The framework container rejects a name that another component in the same container
      // already uses, and throws an exception.
      _NestedContainer.Add(component.UnWrap<rComponentModel.IComponent>(), name);
    }

    [DispId(4)]
    public void Dispose()
    {
      // Disposing the framework container also disposes every component it holds.
      _NestedContainer.Dispose();
    }

    [DispId(5)]
    public void Remove(IComponent component)
    {
      _NestedContainer.Remove(component.UnWrap<rComponentModel.IComponent>());
    }

    [DispId(6)]
    public override string ToString()
    {
      return _NestedContainer.ToString();
    }

    [DispId(7)]
    public override bool Equals(object obj)
    {
      // Equality is decided by the framework container after obj is unwrapped. GetHashCode
      // forwards in the same way, so equality and hashing both follow the wrapped object rather
      // than this wrapper.
      return _NestedContainer.Equals(obj.UnwrapObject());
    }

    [DispId(8)]
    public bool Equals(ClrObject obj)
    {
      return _NestedContainer.Equals(obj.UnwrapObject());
    }

    [DispId(9)]
    public override int GetHashCode()
    {
      return _NestedContainer.GetHashCode();
    }

    [DispId(10)]
    public Container AsContainer()
    {
      return _NestedContainer.Wrap<Container>();
    }

    [DispId(11)]
    public IContainer AsIContainer()
    {
      return _NestedContainer.Wrap<IContainer>();
    }

    [DispId(12)]
    public IDisposable AsIDisposable()
    {
      return _NestedContainer.Wrap<IDisposable>();
    }

    [DispId(13)]
    public INestedContainer AsINestedContainer()
    {
      return _NestedContainer.Wrap<INestedContainer>();
    }

    /// <summary>
    /// Hides object.GetType and reports the type of the framework container. GetWrappedType below
    /// uses base.GetType instead, which gives this wrapper's own runtime type.
    /// </summary>
    [DispId(14)]
    public Type GetType()
    {
      return _NestedContainer.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
      return _NestedContainer;
    }

    [DispId(17)]
    public IntPtr AsPointer()
    {
      return _NestedContainer.AsPointer();
    }

    [DispId(18)]
    public ClrObject AsClrObject()
    {
      return _NestedContainer.AsClrObject();
    }
  }
}
