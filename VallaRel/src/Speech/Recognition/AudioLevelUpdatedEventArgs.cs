/*
 * Wraps a System.Speech.Recognition.AudioLevelUpdatedEventArgs so it can be passed around as an
 * IClrObject and reached by late binding through DispId-numbered members. A wrapper comes from the
 * typed constructor, the EventArgs constructor or one of the implicit conversions. After that,
 * members read or forward to the single stored instance. Conversions to ClrObject, EventArgs and
 * IntPtr go through ClrUtils with the inner object, not the wrapper.
 */
using System;

using System.Runtime.InteropServices;
using System.Speech.Recognition;
using VallaRel.Common;



namespace VallaRel.Speech.Recognition {
  public class AudioLevelUpdatedEventArgs : IClrObject {
    /// <summary>
    /// The wrapped library object, set once in a constructor; the properties and identity methods
    /// below delegate to it.
    /// </summary>
    private System.Speech.Recognition.AudioLevelUpdatedEventArgs _AudioLevelUpdatedEventArgs;

    public AudioLevelUpdatedEventArgs(System.Speech.Recognition.AudioLevelUpdatedEventArgs audioLevelUpdatedEventArgs) {
      _AudioLevelUpdatedEventArgs = audioLevelUpdatedEventArgs;
    }

    public AudioLevelUpdatedEventArgs(EventArgs eventargs)
      : this(ClrUtils.UnWrap<System.Speech.Recognition.AudioLevelUpdatedEventArgs>(eventargs)) {
    }

    /// <summary>
    /// Null maps to null; otherwise a new wrapper is made on each conversion, so two conversions of
    /// one event give distinct wrappers that still compare equal through Equals.
    /// </summary>
    public static implicit operator AudioLevelUpdatedEventArgs(System.Speech.Recognition.AudioLevelUpdatedEventArgs audioLevelUpdatedEventArgs) {
      return audioLevelUpdatedEventArgs != null ? new AudioLevelUpdatedEventArgs(audioLevelUpdatedEventArgs) : null;
    }

    public static implicit operator System.Speech.Recognition.AudioLevelUpdatedEventArgs(AudioLevelUpdatedEventArgs audioLevelUpdatedEventArgs) {
      return audioLevelUpdatedEventArgs != null ? audioLevelUpdatedEventArgs._AudioLevelUpdatedEventArgs : null;
    }

    public static implicit operator AudioLevelUpdatedEventArgs(ClrObject rObject) {
      return rObject != null ? new AudioLevelUpdatedEventArgs((System.Speech.Recognition.AudioLevelUpdatedEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(AudioLevelUpdatedEventArgs audioLevelUpdatedEventArgs) {
      return audioLevelUpdatedEventArgs != null ? ClrUtils.AsClrObject(audioLevelUpdatedEventArgs._AudioLevelUpdatedEventArgs) : null;
    }

    [DispId(0)]
    public int AudioLevel {
      get {
        return this._AudioLevelUpdatedEventArgs.AudioLevel;
      }
    }

    [DispId(1)]
    public override string ToString() {
      return this._AudioLevelUpdatedEventArgs.ToString();
    }

    [DispId(2)]
    public override bool Equals(object obj) {
      return this._AudioLevelUpdatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(3)]
    public bool Equals(ClrObject obj) {
      return this._AudioLevelUpdatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public override int GetHashCode() {
      return this._AudioLevelUpdatedEventArgs.GetHashCode();
    }

    [DispId(5)]
    public EventArgs AsEventArgs() {
      return ClrUtils.Wrap<EventArgs>(_AudioLevelUpdatedEventArgs);
    }

    /// <summary>
    /// Hides object.GetType so late-bound callers see the wrapped event's type rather than this
    /// class.
    /// </summary>
    [DispId(6)]
    new public Type GetType() {
      return this._AudioLevelUpdatedEventArgs.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(8)]
    public object Unwrap() {
      return this._AudioLevelUpdatedEventArgs;
    }

    [DispId(9)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_AudioLevelUpdatedEventArgs);
    }

    [DispId(10)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_AudioLevelUpdatedEventArgs);
    }
  }
}
