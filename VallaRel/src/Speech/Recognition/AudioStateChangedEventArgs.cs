/*
 * Holds a System.Speech.Recognition.AudioStateChangedEventArgs and exposes its AudioState through
 * DispId-numbered members for late binding. It also offers the same conversion and identity
 * members as the other event wrappers. The object is supplied once through a constructor or an
 * implicit conversion and is only read afterwards; most members forward to it or pass it to
 * ClrUtils.
 */
using System;

using System.Runtime.InteropServices;
using System.Speech.Recognition;
using VallaRel.Common;



namespace VallaRel.Speech.Recognition {
  public class AudioStateChangedEventArgs : IClrObject {
    private System.Speech.Recognition.AudioStateChangedEventArgs _AudioStateChangedEventArgs;

    public AudioStateChangedEventArgs(System.Speech.Recognition.AudioStateChangedEventArgs audioStateChangedEventArgs) {
      _AudioStateChangedEventArgs = audioStateChangedEventArgs;
    }

    public AudioStateChangedEventArgs(EventArgs eventargs)
      : this(ClrUtils.UnWrap<System.Speech.Recognition.AudioStateChangedEventArgs>(eventargs)) {
    }

    public static implicit operator AudioStateChangedEventArgs(System.Speech.Recognition.AudioStateChangedEventArgs audioStateChangedEventArgs) {
      return audioStateChangedEventArgs != null ? new AudioStateChangedEventArgs(audioStateChangedEventArgs) : null;
    }

    /// <summary>
    /// Hands back the stored library object itself, so unwrapping a wrapper built from an event
    /// returns that same event instance; null converts to null.
    /// </summary>
    public static implicit operator System.Speech.Recognition.AudioStateChangedEventArgs(AudioStateChangedEventArgs audioStateChangedEventArgs) {
      return audioStateChangedEventArgs != null ? audioStateChangedEventArgs._AudioStateChangedEventArgs : null;
    }

    public static implicit operator AudioStateChangedEventArgs(ClrObject rObject) {
      return rObject != null ? new AudioStateChangedEventArgs((System.Speech.Recognition.AudioStateChangedEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(AudioStateChangedEventArgs audioStateChangedEventArgs) {
      return audioStateChangedEventArgs != null ? ClrUtils.AsClrObject(audioStateChangedEventArgs._AudioStateChangedEventArgs) : null;
    }

    [DispId(0)]
    public System.Speech.Recognition.AudioState AudioState {
      get {
        return this._AudioStateChangedEventArgs.AudioState;
      }
    }

    [DispId(1)]
    public override string ToString() {
      return this._AudioStateChangedEventArgs.ToString();
    }

    [DispId(2)]
    public override bool Equals(object obj) {
      return this._AudioStateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(3)]
    public bool Equals(ClrObject obj) {
      return this._AudioStateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public override int GetHashCode() {
      return this._AudioStateChangedEventArgs.GetHashCode();
    }

    /// <summary>
    /// Converts the inner event, not the wrapper, through ClrUtils.Wrap, so the result is whatever
    /// EventArgs form that helper builds for it.
    /// </summary>
    [DispId(5)]
    public EventArgs AsEventArgs() {
      return ClrUtils.Wrap<EventArgs>(_AudioStateChangedEventArgs);
    }

    [DispId(6)]
    new public Type GetType() {
      return this._AudioStateChangedEventArgs.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    /// <summary>
    /// Returns the stored object typed as object; callers cast it back to the library type
    /// themselves.
    /// </summary>
    [DispId(8)]
    public object Unwrap() {
      return this._AudioStateChangedEventArgs;
    }

    /// <summary>
    /// ClrUtils.AsPointer receives the inner event, so the pointer refers to it rather than to this
    /// wrapper.
    /// </summary>
    [DispId(9)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_AudioStateChangedEventArgs);
    }

    [DispId(10)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_AudioStateChangedEventArgs);
    }
  }
}
