/*
 * Wraps a System.Speech.Recognition.Choices, the library's set of alternative phrases or grammar
 * fragments, for callers that use IClrObject and DispId-numbered members. Each constructor creates
 * or adopts one library Choices. The Add overloads grow that same instance in place, and
 * ToGrammarBuilder turns its contents into a grammar builder. Identity and conversion members
 * forward to the inner object as in the event wrappers.
 */
using System;

using System.Runtime.InteropServices;
using System.Speech.Recognition;
using VallaRel.Common;



namespace VallaRel.Speech.Recognition {
  public class Choices : IClrObject {
    private System.Speech.Recognition.Choices _Choices;

    public Choices(System.Speech.Recognition.Choices choices) {
      _Choices = choices;
    }

    /// <summary>
    /// Starts an empty set of alternatives; fill it with Add before calling ToGrammarBuilder.
    /// </summary>
    public Choices() {
      _Choices = new System.Speech.Recognition.Choices();
    }

    /// <summary>
    /// The phrases are handed unchanged to the library constructor, where each entry becomes one
    /// alternative.
    /// </summary>
    public Choices(StringArray phrases) {
      _Choices = new System.Speech.Recognition.Choices(phrases);
    }

    public Choices(GrammarBuilderArray alternateChoices) {
      _Choices = new System.Speech.Recognition.Choices(alternateChoices);
    }

    public static implicit operator Choices(System.Speech.Recognition.Choices choices) {
      return choices != null ? new Choices(choices) : null;
    }

    public static implicit operator System.Speech.Recognition.Choices(Choices choices) {
      return choices != null ? choices._Choices : null;
    }

    public static implicit operator Choices(ClrObject rObject) {
      return rObject != null ? new Choices((System.Speech.Recognition.Choices) ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(Choices choices) {
      return choices != null ? ClrUtils.AsClrObject(choices._Choices) : null;
    }

    [DispId(0)]
    public void Add(StringArray phrases) {
      this._Choices.Add(phrases);
    }

    [DispId(1)]
    public void Add(GrammarBuilderArray alternateChoices) {
      this._Choices.Add(alternateChoices);
    }

    [DispId(2)]
    public GrammarBuilder ToGrammarBuilder() {
      // The library's result is explicitly cast to the GrammarBuilder type this namespace resolves
      // to.
      return (GrammarBuilder)this._Choices.ToGrammarBuilder();
    }

    [DispId(3)]
    public override string ToString() {
      return this._Choices.ToString();
    }

    [DispId(4)]
    public override bool Equals(object obj) {
      return this._Choices.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public bool Equals(ClrObject obj) {
      return this._Choices.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
    public override int GetHashCode() {
      return this._Choices.GetHashCode();
    }

    [DispId(7)]
    new public Type GetType() {
      return this._Choices.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap() {
      return this._Choices;
    }

    [DispId(10)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_Choices);
    }

    [DispId(11)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_Choices);
    }
  }
}
