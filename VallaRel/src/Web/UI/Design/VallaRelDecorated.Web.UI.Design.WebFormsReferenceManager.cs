/*
 * Wraps a System.Web.UI.Design.WebFormsReferenceManager so its tag-prefix and register-directive
 * lookups can be reached through the ClrObject and DispId surface. Four implicit operators convert
 * between the wrapper, the inner manager and ClrObject. Each of them turns null into null instead
 * of building an empty wrapper. ToString, Equals and GetHashCode forward to the inner manager, so
 * two wrappers around the same manager compare equal. WebFormsRootDesigner.ReferenceManager relies
 * on the conversion from the inner type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design {
  public class WebFormsReferenceManager : IClrObject {
    private System.Web.UI.Design.WebFormsReferenceManager _WebFormsReferenceManager;

    public WebFormsReferenceManager(System.Web.UI.Design.WebFormsReferenceManager webFormsReferenceManager) {
      _WebFormsReferenceManager = webFormsReferenceManager;
    }

    public static implicit operator WebFormsReferenceManager(System.Web.UI.Design.WebFormsReferenceManager webFormsReferenceManager) {
      // A null inner manager yields a null wrapper, so callers must check for null rather than
      // expect a wrapper whose field is null.
      if (webFormsReferenceManager != null) return new WebFormsReferenceManager(webFormsReferenceManager);
      return null;
    }

    public static implicit operator System.Web.UI.Design.WebFormsReferenceManager(WebFormsReferenceManager webFormsReferenceManager) {
      if (webFormsReferenceManager != null) 
        return webFormsReferenceManager._WebFormsReferenceManager;
      return null;
    }

    public static implicit operator WebFormsReferenceManager(ClrObject rObject) {
      if (rObject != null) 
        return new WebFormsReferenceManager((System.Web.UI.Design.WebFormsReferenceManager)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(WebFormsReferenceManager webFormsReferenceManager) {
      if (webFormsReferenceManager != null)
        return ClrUtils.AsClrObject(webFormsReferenceManager._WebFormsReferenceManager);
      return null;
    }

    [DispId(0)]
    public Type GetType(string tagPrefix, string tagName) {
      return _WebFormsReferenceManager.GetType(tagPrefix, tagName);
    }

    [DispId(1)]
    public string GetTagPrefix(Type objectType) {
      return _WebFormsReferenceManager.GetTagPrefix(objectType);
    }

    [DispId(2)]
    public string RegisterTagPrefix(Type objectType) {
      return _WebFormsReferenceManager.RegisterTagPrefix(objectType);
    }

    [DispId(3)]
    public VallaRel.Collections.ICollection GetRegisterDirectives() {
      // The inner collection is wrapped as the VallaRel ICollection, so callers get a wrapper
      // rather than the raw System.Collections object.
      return _WebFormsReferenceManager.GetRegisterDirectives().Wrap<VallaRel.Collections.ICollection>();
    }

    [DispId(4)]
    public string GetUserControlPath(string tagPrefix, string tagName) {
      return _WebFormsReferenceManager.GetUserControlPath(tagPrefix, tagName);
    }

    [DispId(5)]
    public override string ToString() {
      return _WebFormsReferenceManager.ToString();
    }

    [DispId(6)]
    public override bool Equals(object obj) {
      // The argument is unwrapped before the comparison, so passing another wrapper compares the
      // two inner managers rather than the wrappers.
      return _WebFormsReferenceManager.Equals(obj.UnwrapObject());
    }

    [DispId(7)]
    public bool Equals(ClrObject obj) {
      return _WebFormsReferenceManager.Equals(obj.UnwrapObject());
    }

    [DispId(8)]
    public override int GetHashCode() {
      // Forwards to the inner manager so the hash agrees with Equals, which also compares the
      // inner objects.
      return _WebFormsReferenceManager.GetHashCode();
    }

    //Type functions
    [DispId(9)]
    public new Type GetType() {
      return _WebFormsReferenceManager.GetType();
    }

    [DispId(10)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(11)]
    public object Unwrap() {
      return _WebFormsReferenceManager;
    }

    [DispId(12)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_WebFormsReferenceManager);
    }

    [DispId(13)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_WebFormsReferenceManager);
    }
  }
}
