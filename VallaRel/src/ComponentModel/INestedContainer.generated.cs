/*
 * Wraps a .NET System.ComponentModel.INestedContainer so it can cross the VallaRel ClrObject
 * boundary, with a dispatch ID on each public member, numbered from 0 in declaration order. The
 * implicit operators convert to and from ClrObject through ClrUtils. Owner and the As… methods
 * hand the held container, or its owner, to ClrUtils.Wrap for a wrapper view. Unwrap, AsObject,
 * AsPointer and AsClrObject expose the same instance in different forms.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Common;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  using System;
  
  public class INestedContainer : IClrObject
  {
    /// <summary>
    /// Set only by the constructor, with no null check. Every member except GetWrappedType reads
    /// it, so a null here makes Owner and GetType throw NullReferenceException.
    /// </summary>
    private global::System.ComponentModel.INestedContainer _INestedContainer;
    
    public INestedContainer(global::System.ComponentModel.INestedContainer iNestedContainer)
    {
      _INestedContainer = iNestedContainer;
    }
    
    /// <summary>
    /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast, so an object
    /// that does not implement INestedContainer throws InvalidCastException here.
    /// </summary>
    public static implicit operator INestedContainer(ClrObject rObject)
    {
      if ((rObject != null))
      {
        return new INestedContainer(((global::System.ComponentModel.INestedContainer)(ClrUtils.UnwrapObject(rObject))));
      }
      return default(INestedContainer);
    }
    
    public static implicit operator ClrObject(INestedContainer iNestedContainer)
    {
      if ((iNestedContainer != null))
      {
        return ClrUtils.AsClrObject(iNestedContainer._INestedContainer);
      }
      return default(ClrObject);
    }
    
    internal global::System.ComponentModel.INestedContainer AsObject
    {
      get
      {
        return _INestedContainer;
      }
    }
    
    [DispId(0x00000000)]
    public IComponent Owner
    {
      get
      {
        // Reads Owner from the container on every call and passes the component to ClrUtils.Wrap,
        // so nothing is cached in the wrapper.
        return ((IComponent)(ClrUtils.Wrap<IComponent>(_INestedContainer.Owner)));
      }
    }
    
    [DispId(0x00000001)]
    public IContainer AsIContainer()
    {
      return ((IContainer)(ClrUtils.Wrap<IContainer>(_INestedContainer)));
    }
    
    [DispId(0x00000002)]
    public IDisposable AsIDisposable()
    {
      return ((IDisposable)(ClrUtils.Wrap<IDisposable>(_INestedContainer)));
    }
    
    [DispId(0x00000003)]
    public VallaRel.Type GetType()
    {
      return ((VallaRel.Type)(_INestedContainer.GetType()));
    }
    
    [DispId(0x00000004)]
    public VallaRel.Type GetWrappedType()
    {
      return ((VallaRel.Type)(base.GetType()));
    }
    
    [DispId(0x00000005)]
    public object Unwrap()
    {
      return _INestedContainer;
    }
    
    [DispId(0x00000006)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_INestedContainer);
    }
    
    [DispId(0x00000007)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_INestedContainer);
    }
  }
}
