namespace VallaRel.Windows.Forms.Design.Behavior {
  using System;

  using System.Runtime.InteropServices;
  using VallaRel;
  using VallaRel.Common;

  /// <summary>
  /// Represents an object used by snapping behavior.
  /// </summary>
  public class SnapLine : IClrObject {
    /// <summary>
    /// This field is the only state the wrapper holds. It is set once in a constructor and never
    /// replaced. Conversions back to the framework type hand out this same reference, so the
    /// wrapper and the caller share one object.
    /// </summary>
    private System.Windows.Forms.Design.Behavior.SnapLine _SnapLine;

    /// <summary>
    /// Initializes a new instance of the <see cref="SnapLine"/> class.
    /// </summary>
    /// <param name="snapLine"></param>
    public SnapLine(System.Windows.Forms.Design.Behavior.SnapLine snapLine) {
      // The raw object is stored as given, without a copy and without a null check. Use the
      // implicit conversion instead if null should become a null wrapper.
      _SnapLine = snapLine;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SnapLine"/> class with the specified type and offset.
    /// </summary>
    /// <param name="type">The type or the <see cref="SnapLine"/> object. Specifies where the snapline.should be drawn and used for public consumption of the snapline information.</param>
    /// <param name="offset">The offset coordinate of the <see cref="SnapLine"/> object. This coordinate indicates where the guide should be drawn, and also the point of alignment for the snapped objects.</param>
    public SnapLine(System.Windows.Forms.Design.Behavior.SnapLineType type, int offset) {
      // Each of these constructors builds a new framework SnapLine from the given values. The
      // framework constructor therefore applies its own defaults for the filter and the priority,
      // and its own argument checks.
      _SnapLine = new System.Windows.Forms.Design.Behavior.SnapLine(type, offset);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SnapLine"/> class with the specified type, offset, and filter.
    /// </summary>
    /// <param name="type">The type of the <see cref="SnapLine"/> object. Specifies if the snapline should be drawn horizontally or vertically.</param>
    /// <param name="offset">The offset value of the <see cref="SnapLine"/> object. This coordinate indicates where the snapline should be drawn, and also the point of alignment for the snapped objects.</param>
    /// <param name="filter">A tag used to determine if a <see cref="SnapLine"/> is a valid snapline for the current filter string on a designer. This string itself  dictates the kind of snapline being offered for public consumption. For example, a baseline snapline has a filter tag of "baseline"; others who are not interested in baseline could simply ignore these lines while setting up there list of snaplines.</param>
    public SnapLine(System.Windows.Forms.Design.Behavior.SnapLineType type, int offset, string filter) {
      _SnapLine = new System.Windows.Forms.Design.Behavior.SnapLine(type, offset, filter);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SnapLine"/> class with the specified type, offset, and priority.
    /// </summary>
    /// <param name="type">The type of the <see cref="SnapLine"/> object. Specifies if the snapline should be drawn horizontally or vertically.</param>
    /// <param name="offset">The offset value of the <see cref="SnapLine"/> object. This coordinate indicates where the snapline should be drawn, and also the point of alignment for the snapped objects.</param>
    /// <param name="priority">A tag used by the <see cref="BehaviorService"/> to determine the priority of snapping. For example, even though there could be matching snaplines within the threshold, the behavior service will use the snapline that belongs to the control being dragged first.</param>
    public SnapLine(System.Windows.Forms.Design.Behavior.SnapLineType type, int offset, System.Windows.Forms.Design.Behavior.SnapLinePriority priority) {
      _SnapLine = new System.Windows.Forms.Design.Behavior.SnapLine(type, offset, priority);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SnapLine"/> class with the specified type, offset, filter, and priority.
    /// </summary>
    /// <param name="type">The type of the <see cref="SnapLine"/> object. Specifies if the snapline should be drawn horizontally or vertically.</param>
    /// <param name="offset">The offset value of the <see cref="SnapLine"/> object. This coordinate indicates where the snapline should be drawn, and also the point of alignment for the snapped objects.</param>
    /// <param name="filter">A tag used to determine if a <see cref="SnapLine"/> is a valid snapline for the current filter string on a designer. This string itself  dictates the kind of snapline being offered for public consumption. For example, a baseline snapline has a filter tag of "baseline"; others who are not interested in baseline could simply ignore these lines while setting up there list of snaplines.</param>
    /// <param name="priority">A tag used by the <see cref="BehaviorService"/> to determine the priority of snapping. For example, even though there could be matching snaplines within the threshold, the behavior service will use the snapline that belongs to the control being dragged first.</param>
    public SnapLine(System.Windows.Forms.Design.Behavior.SnapLineType type, int offset, string filter, System.Windows.Forms.Design.Behavior.SnapLinePriority priority) {
      _SnapLine = new System.Windows.Forms.Design.Behavior.SnapLine(type, offset, filter, priority);
    }



    /// <summary>
    /// Converts to clrobject from System.Windows.Forms.Design.Behavior.SnapLine.
    /// </summary>
    /// <param name="snapLine">System.Windows.Forms.Design.Behavior.SnapLine</param>
    public static implicit operator SnapLine(System.Windows.Forms.Design.Behavior.SnapLine snapLine) {
      // The cast to object forces a plain reference test. A null raw line therefore becomes a null
      // wrapper rather than a wrapper that holds null.
      if ((object)snapLine == null) return null;
      
      // Each conversion allocates a new wrapper, so two conversions of one raw line are distinct
      // wrappers over the same object.
      return new SnapLine(snapLine);
    }

    /// <summary>
    /// Converts from clrobject to System.Windows.Forms.Design.Behavior.SnapLine.
    /// </summary>
    /// <param name="snapLine">VallaRel.Windows.Forms.Design.Behavior.SnapLine</param>
    public static implicit operator System.Windows.Forms.Design.Behavior.SnapLine(SnapLine snapLine) {
      // This test is on the wrapper reference only. A wrapper that holds null passes it and
      // returns null from the next line.
      if ((object)snapLine == null) return null;

      // This returns the stored instance itself. AdjustOffset called through either side is seen
      // by both.
      return snapLine._SnapLine;
    }

    /// <summary>
    /// Converts to clrobject from ClrObject  base.
    /// </summary>
    /// <param name="rObject">VallaRel.Common.ClrObject</param>
    public static implicit operator SnapLine(ClrObject rObject) {
      if(rObject == null) return null;
      
      // The explicit cast throws InvalidCastException when the ClrObject unwraps to anything other
      // than a framework SnapLine.
      return new SnapLine((System.Windows.Forms.Design.Behavior.SnapLine)ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Converts to ClrObject from clrobject.
    /// </summary>
    /// <param name="snapLine">VallaRel.Windows.Forms.Design.Behavior.SnapLine</param>
    public static implicit operator ClrObject(SnapLine snapLine) {
      if ((object)snapLine == null) return null;

      // This path goes through ClrUtils, as AsClrObject does, so both give the same kind of
      // ClrObject for one line.
      return ClrUtils.AsClrObject(snapLine._SnapLine);
    }

    /// <summary>
    /// Gets the filter string of this <see cref="SnapLine"/>. This string is actually a tag used to determine if a <see cref="SnapLine"/> is a valid snapline. If there is no specific filter string, the value of this property is an empty string (""). Filters can be useful for snapping, as opposed to tags or Name, because they describe the current context and not any object yielding the snapline.
    /// </summary>
    [DispId(0)]
    public string Filter {
      get {
        // This member and the other properties read the wrapped line on every call and keep no
        // cached copy. A later AdjustOffset shows up in Offset at once.
        return this._SnapLine.Filter;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the snapline is a horizontal snapline, or false if it is a vertical snapline.
    /// </summary>
    [DispId(1)]
    public bool IsHorizontal {
      get {
        return this._SnapLine.IsHorizontal;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the snap type is a vertical snapline.
    /// </summary>
    [DispId(2)]
    public bool IsVertical {
      get {
        return this._SnapLine.IsVertical;
      }
    }

    /// <summary>
    /// Gets the offset defining where the snapline should be drawn, or where relative snapped objects should be aligned with.
    /// </summary>
    [DispId(3)]
    public int Offset {
      get {
        return this._SnapLine.Offset;
      }
    }

    /// <summary>
    /// Gets a tag which is used by the <see cref="BehaviorService"/> to determine the priority of snapping. For example, even though there could be matching snaplines within threshold, the behavior service will use the snapline that belongs to the control being dragged first.
    /// </summary>
    [DispId(4)]
    public System.Windows.Forms.Design.Behavior.SnapLinePriority Priority {
      get {
        return this._SnapLine.Priority;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the snapline is horizontal, or false if it is vertical.
    /// </summary>
    [DispId(5)]
    public System.Windows.Forms.Design.Behavior.SnapLineType SnapLineType {
      get {
        return this._SnapLine.SnapLineType;
      }
    }

    /// <summary>
    /// Adjusts the offset of the <see cref="SnapLine"/>.
    /// </summary>
    /// <param name="adjustment">The amount to adjust the offset.</param>
    [DispId(6)]
    public void AdjustOffset(int adjustment) {
      // This changes the wrapped line in place and so affects every holder of the raw object.
      // Because equality is delegated to that object, the result of Equals and GetHashCode may
      // change afterwards.
      this._SnapLine.AdjustOffset(adjustment);
    }

    /// <summary>
    /// Returns the string representation of the SnapLine.
    /// </summary>
    [DispId(7)]
    public override string ToString() {
      // The cast to object does not change which override runs, because ToString is virtual. The
      // text always comes from the framework SnapLine.
      return ((object)this._SnapLine).ToString();
    }

    /// <summary>
    /// Determines whether the specified object is a <see cref="SnapLine"/> and contains the same value as this instance.
    /// </summary>
    /// <param name="obj">The object to compare to this instance of the <see cref="VallaRel.Windows.Forms.Design.Behavior.SnapLine"/> class.</param>
    /// <returns>true if the specified object is a snap line and contains the same value as this instance of the <see cref="VallaRel.Windows.Forms.Design.Behavior.SnapLine"/> class; otherwise, false.</returns>
    [DispId(8)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so another wrapper is compared by its raw line and not by
      // wrapper identity. A raw SnapLine argument is compared directly.
      return ((object)this._SnapLine).Equals((object)ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Determines whether the specified object is a <see cref="SnapLine"/> and contains the same value as this instance.
    /// </summary>
    /// <param name="obj">The object to compare to this instance of the <see cref="VallaRel.Windows.Forms.Design.Behavior.SnapLine"/> class.</param>
    /// <returns>true if the specified object is a snap line and contains the same value as this instance of the <see cref="VallaRel.Windows.Forms.Design.Behavior.SnapLine"/> class; otherwise, false.</returns>
    [DispId(9)]
    public bool Equals(ClrObject obj) {
      // This overload exists for callers that hold a ClrObject and not a wrapper. The comparison
      // is the same as in the object overload above.
      return ((object)this._SnapLine).Equals((object)ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Gets the semantic hash code of this object.
    /// </summary>
    [DispId(10)]
    public override int GetHashCode() {
      // The hash code is delegated to the same object that decides Equals, which keeps equal
      // wrappers hashing alike.
      return ((object)this._SnapLine).GetHashCode();
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(11)]
    public new VallaRel.Type GetType() {
      // This hides object.GetType with new. Through a SnapLine-typed reference it reports the
      // wrapped framework type, while a call through object still reports the wrapper type.
      return (VallaRel.Type)((object)this._SnapLine).GetType();
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(12)]
    public VallaRel.Type GetWrappedType() {
      // base.GetType here is object.GetType, so this reports the wrapper class, the opposite of
      // the GetType member above.
      return (VallaRel.Type)base.GetType();
    }

    /// <summary>
    /// Gets the System.Windows.Forms.Design.Behavior.SnapLine object.
    /// </summary>
    [DispId(13)]
    public object Unwrap() {
      // This gives the raw line back as the same reference the wrapper holds, without a copy.
      return (object)this._SnapLine;
    }

    /// <summary>
    /// Gets the System.Windows.Forms.Design.Behavior.SnapLine pointer.
    /// </summary>
    [DispId(14)]
    public VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(this._SnapLine);
    }

    /// <summary>
    /// Gets the System.Windows.Forms.Design.Behavior.SnapLine ClrObject.
    /// </summary>
    [DispId(15)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(this._SnapLine);
    }
  }

  /// <summary>
  /// Provides helper methods that manage snaplines.
  /// </summary>
  public class SnapLineHelper {
    /// <summary>
    /// Indicates whether two <see cref="SnapLine"/> objects are possibly snappable. Two snaplines of the same filter string, alignment (horizontal/vertical), and within threshold are considered possibly snappable.
    /// </summary>
    /// <param name="line1">The first <see cref="SnapLine"/> object.</param>
    /// <param name="line2">The second <see cref="SnapLine"/> object.</param>
    [DispId(0)]
    public bool ShouldSnap(SnapLine line1, SnapLine line2) {
      // Both wrappers convert through the implicit operator, so a null argument reaches the
      // framework method as null.
      return System.Windows.Forms.Design.Behavior.SnapLine.ShouldSnap((System.Windows.Forms.Design.Behavior.SnapLine)line1, (System.Windows.Forms.Design.Behavior.SnapLine)line2);
    }
  }
}
