/*
 * Exposes a System.Speech.Recognition.AudioSignalProblemOccurredEventArgs as an IClrObject whose
 * members carry DispId numbers for late-bound callers. The four read-only properties forward to
 * the stored event. The identity members (ToString, Equals, GetHashCode, GetType) report on that
 * event rather than on the wrapper. Instances arrive through the constructors or the implicit
 * conversions, which map null to null in both directions.
 */
using System;

using System.Runtime.InteropServices;
using System.Speech.Recognition;
using VallaRel.Common;



namespace VallaRel.Speech.Recognition {
  public class AudioSignalProblemOccurredEventArgs : IClrObject {
    private System.Speech.Recognition.AudioSignalProblemOccurredEventArgs _AudioSignalProblemOccurredEventArgs;

    public AudioSignalProblemOccurredEventArgs(System.Speech.Recognition.AudioSignalProblemOccurredEventArgs audioSignalProblemOccurredEventArgs) {
      _AudioSignalProblemOccurredEventArgs = audioSignalProblemOccurredEventArgs;
    }

    /// <summary>
    /// Takes the event in its EventArgs form and recovers the typed library object through
    /// ClrUtils.UnWrap before storing it.
    /// </summary>
    public AudioSignalProblemOccurredEventArgs(EventArgs eventargs)
      : this(ClrUtils.UnWrap<System.Speech.Recognition.AudioSignalProblemOccurredEventArgs>(eventargs)) {
    }

    public static implicit operator AudioSignalProblemOccurredEventArgs(System.Speech.Recognition.AudioSignalProblemOccurredEventArgs audioSignalProblemOccurredEventArgs) {
      return audioSignalProblemOccurredEventArgs != null ? new AudioSignalProblemOccurredEventArgs(audioSignalProblemOccurredEventArgs) : null;
    }

    public static implicit operator System.Speech.Recognition.AudioSignalProblemOccurredEventArgs(AudioSignalProblemOccurredEventArgs audioSignalProblemOccurredEventArgs) {
      return audioSignalProblemOccurredEventArgs != null ? audioSignalProblemOccurredEventArgs._AudioSignalProblemOccurredEventArgs : null;
    }

    /// <summary>
    /// The result of ClrUtils.UnwrapObject is cast to the library type, so a ClrObject holding some
    /// other type fails here with InvalidCastException rather than later.
    /// </summary>
    public static implicit operator AudioSignalProblemOccurredEventArgs(ClrObject rObject) {
      return rObject != null ? new AudioSignalProblemOccurredEventArgs((System.Speech.Recognition.AudioSignalProblemOccurredEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(AudioSignalProblemOccurredEventArgs audioSignalProblemOccurredEventArgs) {
      return audioSignalProblemOccurredEventArgs != null ? ClrUtils.AsClrObject(audioSignalProblemOccurredEventArgs._AudioSignalProblemOccurredEventArgs) : null;
    }

    /// <summary>
    /// DispIds run from 0 without gaps in declaration order; late-bound callers address members by
    /// these numbers, so renumbering changes which member they reach.
    /// </summary>
    [DispId(0)]
    public System.Speech.Recognition.AudioSignalProblem AudioSignalProblem {
      get {
        return this._AudioSignalProblemOccurredEventArgs.AudioSignalProblem;
      }
    }

    [DispId(1)]
    public int AudioLevel {
      get {
        return this._AudioSignalProblemOccurredEventArgs.AudioLevel;
      }
    }

    [DispId(2)]
    public TimeSpan AudioPosition {
      get {
        return this._AudioSignalProblemOccurredEventArgs.AudioPosition;
      }
    }

    [DispId(3)]
    public TimeSpan RecognizerAudioPosition {
      get {
        return this._AudioSignalProblemOccurredEventArgs.RecognizerAudioPosition;
      }
    }

    [DispId(4)]
    public override string ToString() {
      return this._AudioSignalProblemOccurredEventArgs.ToString();
    }

    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject first, so comparing against another wrapper
    /// or a ClrObject ends up in the inner event's own Equals; GetHashCode below delegates the same
    /// way to keep the two consistent.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj) {
      return this._AudioSignalProblemOccurredEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
    public bool Equals(ClrObject obj) {
      return this._AudioSignalProblemOccurredEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(7)]
    public override int GetHashCode() {
      return this._AudioSignalProblemOccurredEventArgs.GetHashCode();
    }

    [DispId(8)]
    public EventArgs AsEventArgs() {
      return ClrUtils.Wrap<EventArgs>(_AudioSignalProblemOccurredEventArgs);
    }

    [DispId(9)]
    new public Type GetType() {
      return this._AudioSignalProblemOccurredEventArgs.GetType();
    }

    /// <summary>
    /// base.GetType() skips the hiding GetType above and returns this wrapper class's own runtime
    /// type.
    /// </summary>
    [DispId(10)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(11)]
    public object Unwrap() {
      return this._AudioSignalProblemOccurredEventArgs;
    }

    [DispId(12)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_AudioSignalProblemOccurredEventArgs);
    }

    [DispId(13)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_AudioSignalProblemOccurredEventArgs);
    }
  }
}
