/*
 * Wraps a System.EventArgs so it can pass through the ClrObject layer, converting implicitly to
 * and from the raw System.EventArgs and ClrObject and forwarding the object members to the wrapped
 * instance. Each member carries a DispId, the dispatch identifier that late-bound COM callers use
 * to reach it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
  public class EventArgs : IClrObject
  {
    #region Constructor/Destructor

    /// <summary>
    /// The wrapped instance; every member reads it, and only the constructors assign it.
    /// </summary>
    private System.EventArgs _EventArgs;
    public EventArgs(System.EventArgs eventArgs)
    {
      _EventArgs = eventArgs;
    }

    public EventArgs()
    {
      _EventArgs = new System.EventArgs();
    }

    public static implicit operator EventArgs(System.EventArgs eventArgs)
    {
      if (eventArgs != null)
      {
        return new EventArgs(eventArgs);
      }
      else return null;
    }
    public static implicit operator System.EventArgs(EventArgs eventArgs)
    {
      if (eventArgs != null)
      {
        return eventArgs._EventArgs;
      }
      else return null;
    }
    /// <summary>
    /// Unwraps the ClrObject and casts the payload to System.EventArgs, so a payload of any other
    /// type throws InvalidCastException here.
    /// </summary>
    public static implicit operator EventArgs(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new EventArgs((System.EventArgs)rObject.UnwrapObject());
      }
      else return null;
    }
    public static implicit operator ClrObject(EventArgs eventArgs)
    {
      if (eventArgs != null)
      {
        return eventArgs._EventArgs.AsClrObject();
      }
      else return null;
    }
    #endregion
    #region Object Methods
    [DispId(0)]
    // 返回表示当前 System.Object 的 System.String。
    public override string ToString()
    {
      return _EventArgs.ToString();
    }

    [DispId(1)]
    // 确定所指定的 System.Object 是否等于当前的 System.Object。
    public override bool Equals(object obj)
    {
      return _EventArgs.Equals(obj.UnwrapObject());
    }
    [DispId(2)]
    public bool Equals(ClrObject obj)
    {
      return _EventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(3)]
    // 用作特定类型的哈希函数。
    public override int GetHashCode()
    {
      return _EventArgs.GetHashCode();
    }

    /// <summary>
    /// Hides object.GetType instead of overriding it and reports the wrapped instance's type;
    /// GetWrappedType reports this wrapper's own type instead.
    /// </summary>
    [DispId(4)]
    //获取当前实例的 System.Type
    public Type GetType()
    {
      return _EventArgs.GetType();
    }

    [DispId(5)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(6)]
    public object Unwrap()
    {
      return _EventArgs;
    }

    [DispId(7)]
    public IntPtr AsPointer()
    {
      return _EventArgs.AsPointer();
    }

    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return _EventArgs.AsClrObject();
    }
    #endregion

  }
}
