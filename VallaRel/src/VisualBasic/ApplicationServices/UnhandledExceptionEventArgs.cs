/*
 * Wraps a Visual Basic application-services unhandled-exception argument object so it can cross
 * the library's ClrObject interop layer and be reached by COM late binding. Every member forwards
 * to one held inner instance. The implicit operators move values between the wrapper, the inner
 * type and ClrObject, mapping null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Threading;
using _UnhandledExceptionEventArgs = Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs;

namespace VallaRel.VisualBasic.ApplicationServices
{
  public class UnhandledExceptionEventArgs : IClrObject
  {
    /// <summary>
    /// The single inner instance that every member reads from or writes to; only the constructors
    /// assign it.
    /// </summary>
    private _UnhandledExceptionEventArgs _UnhandledExceptionEventArgs;
    
    public UnhandledExceptionEventArgs(_UnhandledExceptionEventArgs unhandledExceptionEventArgs)
    {
      this._UnhandledExceptionEventArgs = unhandledExceptionEventArgs;
    }
    
    public UnhandledExceptionEventArgs(bool exitApplication, Exception exception)
    {
      this._UnhandledExceptionEventArgs = new _UnhandledExceptionEventArgs(exitApplication, exception);
    }
    
    /// <summary>
    /// Unwraps the thread-exception argument to the inner type and passes it to the first
    /// constructor, so no new inner object is created.
    /// </summary>
    public UnhandledExceptionEventArgs(ThreadExceptionEventArgs threadexceptioneventargs) : this(threadexceptioneventargs.UnWrap<_UnhandledExceptionEventArgs>()) {}
    
    public static implicit operator UnhandledExceptionEventArgs (_UnhandledExceptionEventArgs unhandledExceptionEventArgs)
    {
      // The object cast makes the null test a plain reference comparison. Each conversion builds a
      // new wrapper, so two wrappers over one inner object share its state.
      return ((object) unhandledExceptionEventArgs != null) ? new UnhandledExceptionEventArgs(unhandledExceptionEventArgs) : (UnhandledExceptionEventArgs) null;
    }
    
    public static implicit operator _UnhandledExceptionEventArgs (UnhandledExceptionEventArgs unhandledExceptionEventArgs)
    {
      return unhandledExceptionEventArgs == null ? (_UnhandledExceptionEventArgs) null : unhandledExceptionEventArgs._UnhandledExceptionEventArgs;
    }
    
    public static implicit operator UnhandledExceptionEventArgs(ClrObject rObject)
    {
      // A non-null ClrObject whose unwrapped value is not of the inner type makes this cast throw
      // InvalidCastException.
      return rObject != null ? new UnhandledExceptionEventArgs((_UnhandledExceptionEventArgs) ClrUtils.UnwrapObject(rObject)) : (UnhandledExceptionEventArgs) null;
    }
    
    public static implicit operator ClrObject(UnhandledExceptionEventArgs unhandledExceptionEventArgs)
    {
      return unhandledExceptionEventArgs != null ? unhandledExceptionEventArgs._UnhandledExceptionEventArgs.AsClrObject() : (ClrObject) null;
    }
    
    /// <summary>
    /// The DispId values number the members from 0 for late-bound COM callers, so renumbering
    /// changes which member a dispatch ID reaches.
    /// </summary>
    [DispId(0)]
    public bool ExitApplication
    {
      get
      {
        return this._UnhandledExceptionEventArgs.ExitApplication;
      }
      set
      {
        // This writes into the shared inner object, so every wrapper over that instance sees the
        // new value.
        this._UnhandledExceptionEventArgs.ExitApplication = value;
      }
    }
    
    [DispId(1)]
    public Exception Exception
    {
      get
      {
        return this._UnhandledExceptionEventArgs.Exception;
      }
    }
    
    [DispId(2)]
    public override string ToString()
    {
      return this._UnhandledExceptionEventArgs.ToString();
    }
    
    [DispId(3)]
    public override bool Equals(object obj)
    {
      // The argument goes through UnwrapObject first, so equality is decided by the inner object's
      // Equals.
      return this._UnhandledExceptionEventArgs.Equals(obj.UnwrapObject());
    }
    
    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return this._UnhandledExceptionEventArgs.Equals(obj.UnwrapObject());
    }
    
    [DispId(5)]
    public override int GetHashCode()
    {
      return this._UnhandledExceptionEventArgs.GetHashCode();
    }
    
    [DispId(6)]
    public ThreadExceptionEventArgs AsThreadExceptionEventArgs()
    {
      return this._UnhandledExceptionEventArgs.Wrap<ThreadExceptionEventArgs>();
    }
    
    [DispId(7)]
    public Type GetType()
    {
      // Reports the inner object's runtime type. Callers that hold this wrapper as object reach
      // Object.GetType instead.
      return this._UnhandledExceptionEventArgs.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType()
    {
      // base.GetType reports the wrapper class itself, the opposite of GetType above.
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      return this._UnhandledExceptionEventArgs;
    }

    [DispId(10)]
    public IntPtr AsPointer()
    {
      return this._UnhandledExceptionEventArgs.AsPointer();
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return this._UnhandledExceptionEventArgs.AsClrObject();
    }
  }
}
