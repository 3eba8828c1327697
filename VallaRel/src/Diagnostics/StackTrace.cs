/*
 * Wraps one System.Diagnostics.StackTrace behind IClrObject so that late-bound callers can capture
 * and read call stacks. Each constructor builds or adopts the inner trace, and every member
 * forwards to it. Frames come out as StackFrame wrappers and frame arrays as StackFrameArray
 * wrappers through their implicit operators. The conversions to and from the raw trace and
 * ClrObject map null to null.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Text;
using VallaRel.Threading;

namespace VallaRel.Diagnostics {
  public class StackTrace : IClrObject {
    private System.Diagnostics.StackTrace _StackTrace;

    public StackTrace(System.Diagnostics.StackTrace stackTrace) {
      _StackTrace = stackTrace;
    }

    /// <summary>
    /// The library captures the stack inside this constructor, so the first frame is this
    /// constructor's own, followed by the code that created the wrapper.
    /// </summary>
    public StackTrace() {
      _StackTrace = new System.Diagnostics.StackTrace();
    }

    public StackTrace(bool fNeedFileInfo) {
      _StackTrace = new System.Diagnostics.StackTrace(fNeedFileInfo);
    }

    /// <summary>
    /// skipFrames counts from this constructor's frame, so 1 starts the trace at the code that
    /// created the wrapper.
    /// </summary>
    public StackTrace(int skipFrames) {
      _StackTrace = new System.Diagnostics.StackTrace(skipFrames);
    }

    public StackTrace(int skipFrames, bool fNeedFileInfo) {
      _StackTrace = new System.Diagnostics.StackTrace(skipFrames, fNeedFileInfo);
    }

    /// <summary>
    /// The frames come from the exception's recorded trace, running from where it was thrown to
    /// where it was caught, not from the current call stack.
    /// </summary>
    public StackTrace(Exception e) {
      _StackTrace = new System.Diagnostics.StackTrace(e);
    }

    public StackTrace(Exception e, bool fNeedFileInfo) {
      _StackTrace = new System.Diagnostics.StackTrace(e, fNeedFileInfo);
    }

    public StackTrace(Exception e, int skipFrames) {
      _StackTrace = new System.Diagnostics.StackTrace(e, skipFrames);
    }

    public StackTrace(Exception e, int skipFrames, bool fNeedFileInfo) {
      _StackTrace = new System.Diagnostics.StackTrace(e, skipFrames, fNeedFileInfo);
    }

    /// <summary>
    /// The wrapper is unwrapped by its implicit conversion, so the trace holds that same frame
    /// object as its only frame.
    /// </summary>
    public StackTrace(StackFrame frame) {
      _StackTrace = new System.Diagnostics.StackTrace(frame);
    }

    public static implicit operator StackTrace(System.Diagnostics.StackTrace stackTrace) {
      if (stackTrace != null) {
        return new StackTrace(stackTrace);
      }
      return null;
    }
    
    public static implicit operator System.Diagnostics.StackTrace(StackTrace stackTrace) {
      if (stackTrace != null) {
        return stackTrace._StackTrace;
      }
      return null;
    }

    public static implicit operator StackTrace(ClrObject rObject) {
      if (rObject != null) {
        return new StackTrace((System.Diagnostics.StackTrace)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    
    public static implicit operator ClrObject(StackTrace stackTrace) {
      if (stackTrace != null) {
        return ClrUtils.AsClrObject(stackTrace._StackTrace);
      }
      return null;
    }


    [System.Runtime.InteropServices.DispId(0)]
    public int FrameCount {
      get {
        return _StackTrace.FrameCount;
      }

    }

    [System.Runtime.InteropServices.DispId(1)]
    public StackFrame GetFrame(int index) {
      // An index outside 0 through FrameCount-1 gives null from the library, which converts to a
      // null wrapper. Otherwise each call builds a new wrapper around the stored frame.
      return _StackTrace.GetFrame(index);
    }

    [System.Runtime.InteropServices.DispId(2)]
    public StackFrameArray GetFrames() {
      // The returned wrapper shares the array the library returned, and a null array converts to
      // null.
      return _StackTrace.GetFrames();
    }

    [System.Runtime.InteropServices.DispId(3)]
    public override string ToString() {
      return _StackTrace.ToString();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so equality is decided by the inner trace against the raw
      // object behind obj.
      return _StackTrace.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool Equals(ClrObject obj) {
      return _StackTrace.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override int GetHashCode() {
      return _StackTrace.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public Type GetType() {
      // Returns the inner trace's type, while GetWrappedType returns the wrapper's own runtime
      // type.
      return _StackTrace.GetType();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public object Unwrap() {
      return _StackTrace;
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_StackTrace);
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_StackTrace);
    }
  }

}
