/*
 * Wraps one System.Diagnostics.StackFrame so that late-bound callers can use it as an IClrObject
 * through numbered dispatch members. Each constructor either adopts an existing frame or builds a
 * new one with the matching library constructor, and every member forwards to that inner frame.
 * The implicit operators convert in both directions between the wrapper, the raw frame and
 * ClrObject, and each maps null to null.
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
  public class StackFrame : IClrObject {
    private System.Diagnostics.StackFrame _StackFrame;

    /// <summary>
    /// Adopts the given frame without copying it and does not check it for null, yet every
    /// forwarding member dereferences the field.
    /// </summary>
    public StackFrame(System.Diagnostics.StackFrame stackFrame) {
      _StackFrame = stackFrame;
    }

    /// <summary>
    /// The library constructor runs inside this constructor, so the frame it captures is this
    /// constructor's own frame, not the frame of the code that created the wrapper.
    /// </summary>
    public StackFrame() {
      _StackFrame = new System.Diagnostics.StackFrame();
    }

    /// <summary>
    /// When fNeedFileInfo is true, the library reads the file, line and column from symbol
    /// information. When it is false, or no symbols are found, GetFileName yields null and the line
    /// and column getters yield 0.
    /// </summary>
    public StackFrame(bool fNeedFileInfo) {
      _StackFrame = new System.Diagnostics.StackFrame(fNeedFileInfo);
    }

    /// <summary>
    /// skipFrames counts from this constructor's frame, which is the one the library captures: 0
    /// gives this constructor and 1 gives the code that created the wrapper.
    /// </summary>
    public StackFrame(int skipFrames) {
      _StackFrame = new System.Diagnostics.StackFrame(skipFrames);
    }

    public StackFrame(int skipFrames, bool fNeedFileInfo) {
      _StackFrame = new System.Diagnostics.StackFrame(skipFrames, fNeedFileInfo);
    }

    /// <summary>
    /// Records only a file name and line, not a frame from the running stack, so GetMethod yields
    /// null and both offset getters yield -1.
    /// </summary>
    public StackFrame(string fileName, int lineNumber) {
      _StackFrame = new System.Diagnostics.StackFrame(fileName, lineNumber);
    }

    public StackFrame(string fileName, int lineNumber, int colNumber) {
      _StackFrame = new System.Diagnostics.StackFrame(fileName, lineNumber, colNumber);
    }

    public static implicit operator StackFrame(System.Diagnostics.StackFrame stackFrame) {
      if (stackFrame != null) {
        return new StackFrame(stackFrame);
      }
      return null;
    }
    
    public static implicit operator System.Diagnostics.StackFrame(StackFrame stackFrame) {
      if (stackFrame != null) {
        return stackFrame._StackFrame;
      }
      return null;
    }

    /// <summary>
    /// The unwrapped object is cast to the raw frame type, so a ClrObject that holds anything else
    /// throws InvalidCastException. An object that unwraps to null passes the cast and leaves the
    /// wrapper holding null.
    /// </summary>
    public static implicit operator StackFrame(ClrObject rObject) {
      if (rObject != null) {
        return new StackFrame((System.Diagnostics.StackFrame)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    
    public static implicit operator ClrObject(StackFrame stackFrame) {
      if (stackFrame != null) {
        return ClrUtils.AsClrObject(stackFrame._StackFrame);
      }
      return null;
    }


    [System.Runtime.InteropServices.DispId(0)]
    public MethodBase GetMethod() {
      return _StackFrame.GetMethod();
    }

    /// <summary>
    /// Both offset getters return -1 when the offset is not known, the same value
    /// StackFrameHelper.OFFSET_UNKNOWN exposes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public int GetNativeOffset() {
      return _StackFrame.GetNativeOffset();
    }

    [System.Runtime.InteropServices.DispId(2)]
    public int GetILOffset() {
      return _StackFrame.GetILOffset();
    }

    [System.Runtime.InteropServices.DispId(3)]
    public string GetFileName() {
      return _StackFrame.GetFileName();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public int GetFileLineNumber() {
      return _StackFrame.GetFileLineNumber();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public int GetFileColumnNumber() {
      return _StackFrame.GetFileColumnNumber();
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString() {
      return _StackFrame.ToString();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so equality is decided by the inner frame against the raw
      // object behind obj.
      return _StackFrame.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool Equals(ClrObject obj) {
      return _StackFrame.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public override int GetHashCode() {
      return _StackFrame.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public Type GetType() {
      return _StackFrame.GetType();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public object Unwrap() {
      return _StackFrame;
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_StackFrame);
    }
    
    [System.Runtime.InteropServices.DispId(14)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_StackFrame);
    }
  }

}
