namespace VallaRel.Windows.Forms.ComponentModel.Com2Interop {
  using System;

  using System.Runtime.InteropServices;
  using VallaRel;
  using VallaRel.Common;

  /// <summary>
  /// Represents a Variant type in COM. This provides the basic properties and functions for getting and setting properties of the type of the underlying object.
  /// </summary>
  public class Com2Variant : IClrObject {
    /// <summary>
    /// This wrapper holds one framework Com2Variant, and every member forwards to it. A wrapper
    /// holding null throws NullReferenceException on any member call.
    /// </summary>
    private System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant _Com2Variant;

    /// <summary>
    /// Initializes a new instance of the <see cref="Com2Variant"/> class.
    /// </summary>
    /// <param name="com2Variant"></param>
    public Com2Variant(System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant com2Variant) {
      // The raw object is kept as given, without a null check. Conversions back return this same
      // reference.
      this._Com2Variant = com2Variant;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Com2Variant"/> class.
    /// </summary>
    public Com2Variant() {
      // A new default Com2Variant is created here, so this wrapper never starts out holding null.
      this._Com2Variant = new System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant();
    }



    /// <summary>
    /// Converts to clrobject from System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant.
    /// </summary>
    /// <param name="com2Variant">System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant</param>
    public static implicit operator Com2Variant(System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant com2Variant) {
      // This null test is on the framework type. A null raw value yields a null wrapper instead of
      // a wrapper around null.
      if (com2Variant == null) return null;
      
      return new Com2Variant(com2Variant);
    }

    /// <summary>
    /// Converts from clrobject to System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant.
    /// </summary>
    /// <param name="com2Variant">VallaRel.Windows.Forms.ComponentModel.Com2Interop.Com2Variant</param>
    public static implicit operator System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant(Com2Variant com2Variant) {
      // The cast to object keeps this a plain reference test on the wrapper.
      if ((object)com2Variant == null) return null;

      // This hands out the wrapped reference itself, so wrapper and caller share one object.
      return com2Variant._Com2Variant;
    }

    /// <summary>
    /// Converts to clrobject from ClrObject  base.
    /// </summary>
    /// <param name="rObject">VallaRel.Common.ClrObject</param>
    public static implicit operator Com2Variant(ClrObject rObject) {
      if(rObject == null) return null;
      
      // The cast throws InvalidCastException if the ClrObject unwraps to a different type.
      return new Com2Variant((System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant)ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Converts to ClrObject from clrobject.
    /// </summary>
    /// <param name="com2Variant">VallaRel.Windows.Forms.ComponentModel.Com2Interop.Com2Variant</param>
    public static implicit operator ClrObject(Com2Variant com2Variant) {
      if ((object)com2Variant == null) return null;

      return ClrUtils.AsClrObject(com2Variant._Com2Variant);
    }

    /// <summary>
    /// Returns a <see cref="System.String"/> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String"/> that represents this instance.
    /// </returns>
    [DispId(0)]
    public override string ToString() {
      return this._Com2Variant.ToString();
    }

    /// <summary>
    /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    [DispId(1)]
    public override bool Equals(object obj) {
      // The argument is unwrapped before the comparison, so two wrappers over one object compare
      // through the raw variant's Equals.
      return this._Com2Variant.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    [DispId(2)]
    public bool Equals(ClrObject obj) {
      return this._Com2Variant.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
    /// </returns>
    [DispId(3)]
    public override int GetHashCode() {
      // The hash code is taken from the same object that decides Equals, which keeps the two
      // consistent.
      return this._Com2Variant.GetHashCode();
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(4)]
    public new VallaRel.Type GetType() {
      // This hides object.GetType and reports the wrapped framework type, but only through a
      // Com2Variant-typed reference.
      return (VallaRel.Type)this._Com2Variant.GetType();
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(5)]
    public VallaRel.Type GetWrappedType() {
      // This reports the wrapper class itself, the opposite of GetType above.
      return (VallaRel.Type)base.GetType();
    }

    /// <summary>
    /// Gets the System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant object.
    /// </summary>
    [DispId(6)]
    public object Unwrap() {
      return (object)this._Com2Variant;
    }

    /// <summary>
    /// Gets the System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant pointer.
    /// </summary>
    [DispId(7)]
    public VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(this._Com2Variant);
    }

    /// <summary>
    /// Gets the System.Windows.Forms.ComponentModel.Com2Interop.Com2Variant ClrObject.
    /// </summary>
    [DispId(8)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(this._Com2Variant);
    }
  }

  /// <summary>
  /// Provides an interface for displaying a Component Model (COM) property page.
  /// </summary>
  public class ICom2PropertyPageDisplayService : IClrObject {
    /// <summary>
    /// This wrapper has no implicit conversion from the raw interface, and it gives no conversion
    /// back to the raw interface. Outside this assembly the raw service is reached only through
    /// Unwrap, AsPointer or the ClrObject paths. AsObject is internal.
    /// </summary>
    private System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService _ICom2PropertyPageDisplayService;

    /// <summary>
    /// Initializes a new instance of the <see cref="ICom2PropertyPageDisplayService"/> class with the specified <see cref="ICom2PropertyPageDisplayService"/>.
    /// </summary>
    /// <param name="iCom2PropertyPageDisplayService">The <see cref="ICom2PropertyPageDisplayService"/> to use.</param>
    public ICom2PropertyPageDisplayService(System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService iCom2PropertyPageDisplayService) {
      // The service is stored as given, and nothing here checks for null. Every call then fails on
      // a null service.
      this._ICom2PropertyPageDisplayService = iCom2PropertyPageDisplayService;
    }



    /// <summary>
    /// Converts to ICom2PropertyPageDisplayService from base.
    /// </summary>
    /// <param name="rObject">VallaRel.Common.ClrObject</param>
    public static implicit operator ICom2PropertyPageDisplayService(ClrObject rObject) {
      if(rObject == null) return null;
      
      // The cast throws InvalidCastException unless the ClrObject unwraps to an implementation of
      // this interface.
      return new ICom2PropertyPageDisplayService((System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService)ClrUtils.UnwrapObject(rObject));
    }

    /// <summary>
    /// Converts to clrobject from VallaRel.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService.
    /// </summary>
    /// <param name="iCom2PropertyPageDisplayService">VallaRel.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService</param>
    public static implicit operator ClrObject(ICom2PropertyPageDisplayService iCom2PropertyPageDisplayService) {
      // This is a reference test on the wrapper, since the class defines no equality operator.
      if (iCom2PropertyPageDisplayService == null) return null;

      return ClrUtils.AsClrObject(iCom2PropertyPageDisplayService._ICom2PropertyPageDisplayService);
    }

    /// <summary>
    /// Gets the underlying System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService object.
    /// </summary>
    internal System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService AsObject {
      get {
        return this._ICom2PropertyPageDisplayService;
      }
    }



    /// <summary>
    /// Shows the property page with the specified title, for the given component with the specified IID.
    /// </summary>
    /// <param name="title">The title text for the dialog.</param>
    /// <param name="component">The component to display the property page for.</param>
    /// <param name="dispid">The dispatch id of the property.</param>
    /// <param name="pageGuid">The unique identifier for the property page.</param>
    /// <param name="parentHandle">The window handle for the parent of the dialog.</param>
    [DispId(0)]
    public void ShowPropertyPage(string title, object component, int dispid, VallaRel.Guid pageGuid, VallaRel.IntPtr parentHandle) {
      // The component is unwrapped before the call, so the service receives the raw object and not
      // a wrapper. The other arguments are passed on unchanged.
      this._ICom2PropertyPageDisplayService.ShowPropertyPage(title, ClrUtils.UnwrapObject(component), dispid, pageGuid, parentHandle);
    }

    /// <summary>
    /// Shows the property page with the specified title, for the given component with the specified IID.
    /// </summary>
    /// <param name="title">The title text for the dialog.</param>
    /// <param name="component">The component to display the property page for.</param>
    /// <param name="dispid">The dispatch id of the property.</param>
    /// <param name="pageGuid">The unique identifier for the property page.</param>
    /// <param name="parentHandle">The window handle for the parent of the dialog.</param>
    [DispId(1)]
    public void ShowPropertyPage(string title, ClrObject component, int dispid, VallaRel.Guid pageGuid, VallaRel.IntPtr parentHandle) {
      // This ClrObject overload unwraps in the same way, so both overloads reach the service with
      // the same raw component.
      this._ICom2PropertyPageDisplayService.ShowPropertyPage(title, ClrUtils.UnwrapObject(component), dispid, pageGuid, parentHandle);
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(2)]
    public new VallaRel.Type GetType() {
      // This hides object.GetType and reports the runtime type of the implementing service, not
      // the interface type.
      return (VallaRel.Type)this._ICom2PropertyPageDisplayService.GetType();
    }

    /// <summary>
    /// Gets the Type of the current instance.
    /// </summary>
    [DispId(3)]
    public VallaRel.Type GetWrappedType() {
      // This reports the wrapper class, the opposite of GetType above.
      return (VallaRel.Type)base.GetType();
    }

    /// <summary>
    /// Gets the System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService object.
    /// </summary>
    [DispId(4)]
    public object Unwrap() {
      return (object)this._ICom2PropertyPageDisplayService;
    }

    /// <summary>
    /// Gets the System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService pointer.
    /// </summary>
    [DispId(5)]
    public VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(this._ICom2PropertyPageDisplayService);
    }

    /// <summary>
    /// Gets the System.Windows.Forms.ComponentModel.Com2Interop.ICom2PropertyPageDisplayService ClrObject.
    /// </summary>
    [DispId(6)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(this._ICom2PropertyPageDisplayService);
    }
  }
}
