/*
 * Exposes a framework serialization context stack to callers that work with wrapper types and
 * ClrObject handles. The class holds one stack and forwards every member to it. Values passed to
 * Push, Append and Equals go through ClrUtils.UnwrapObject first. Members ending in an underscore
 * return ClrObject handles, while their plain twins return the raw object. The implicit operators
 * let the wrapper, the framework stack and a ClrObject stand in for one another, with null mapping
 * to null.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
  /// <summary>
  /// DispIds run from 0 to 18 in declaration order, one per member, so each pair such as Current
  /// and Current_ has its own id.
  /// </summary>
  public class ContextStack : IClrObject
  {
    private System.ComponentModel.Design.Serialization.ContextStack _ContextStack;

    public ContextStack(System.ComponentModel.Design.Serialization.ContextStack contextStack)
    {
      this._ContextStack = contextStack;
    }

    public ContextStack()
    {
      this._ContextStack = new System.ComponentModel.Design.Serialization.ContextStack();
    }

    public static implicit operator ContextStack(System.ComponentModel.Design.Serialization.ContextStack contextStack)
    {
      // Each conversion builds a new wrapper, so converting one framework stack twice gives two
      // wrapper instances over the same stack.
      return contextStack != null ? new ContextStack(contextStack) : (ContextStack) null;
    }

    public static implicit operator System.ComponentModel.Design.Serialization.ContextStack(ContextStack contextStack)
    {
      return contextStack != null ? contextStack._ContextStack : (System.ComponentModel.Design.Serialization.ContextStack) null;
    }

    public static implicit operator ContextStack(ClrObject rObject)
    {
      // If the unwrapped object is not a framework ContextStack, the cast throws
      // InvalidCastException.
      return !(rObject == (ClrObject) null) ? new ContextStack((System.ComponentModel.Design.Serialization.ContextStack) ClrUtils.UnwrapObject(rObject)) : (ContextStack) null;
    }

    public static implicit operator ClrObject(ContextStack contextStack)
    {
      return contextStack != null ? ClrUtils.AsClrObject((object) contextStack._ContextStack) : (ClrObject) null;
    }

    [DispId(0)]
    public object Current
    {
      get
      {
        return this._ContextStack.Current;
      }
    }

    [DispId(1)]
    public ClrObject Current_
    {
      get
      {
        return ClrUtils.AsClrObject((object) this._ContextStack.Current);
      }
    }

    [DispId(2)]
    public object this[int level]
    {
      get
      {
        // Level 0 is the top of the stack. A level past the bottom gives null, and a negative
        // level throws ArgumentOutOfRangeException.
        return this._ContextStack[level];
      }
    }

    [DispId(3)]
    public object this[Type type]
    {
      get
      {
        return this._ContextStack[(System.Type) type];
      }
    }

    [DispId(4)]
    public void Append(object context)
    {
      // Append puts the value at the bottom, not the top. After Push(A), Push(B) and Append(C),
      // Current is B, this[2] is C, and three Pops return B, A, C.
      this._ContextStack.Append(ClrUtils.UnwrapObject(context));
    }

    [DispId(5)]
    public void Append(ClrObject context)
    {
      this._ContextStack.Append(ClrUtils.UnwrapObject(context));
    }

    [DispId(6)]
    public object Pop()
    {
      return this._ContextStack.Pop();
    }

    [DispId(7)]
    public ClrObject Pop_()
    {
      return ClrUtils.AsClrObject(this._ContextStack.Pop());
    }

    [DispId(8)]
    public void Push(object context)
    {
      this._ContextStack.Push(ClrUtils.UnwrapObject(context));
    }

    [DispId(9)]
    public void Push(ClrObject context)
    {
      this._ContextStack.Push(ClrUtils.UnwrapObject(context));
    }

    [DispId(10)]
    public override string ToString()
    {
      return this._ContextStack.ToString();
    }

    [DispId(11)]
    public override bool Equals(object obj)
    {
      return this._ContextStack.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public bool Equals(ClrObject obj)
    {
      return this._ContextStack.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(13)]
    public override int GetHashCode()
    {
      return this._ContextStack.GetHashCode();
    }

    [DispId(14)]
    public Type GetType()
    {
      return (Type) this._ContextStack.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType()
    {
      // Reports the runtime type of this wrapper, while GetType reports the type of the held
      // stack.
      return (Type) ((object) this).GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
      return (object) this._ContextStack;
    }

    [DispId(17)]
    public IntPtr AsPointer()
    {
      return (IntPtr) ClrUtils.AsPointer((object) this._ContextStack);
    }

    [DispId(18)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._ContextStack);
    }
  }
}
