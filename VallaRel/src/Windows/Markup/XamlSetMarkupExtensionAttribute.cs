/*
 * Wraps a System.Windows.Markup.XamlSetMarkupExtensionAttribute and exposes its handler-name
 * string, along with the inherited attribute members, through DispId-numbered members of the
 * IClrObject contract. An instance is built from an existing framework attribute, from a handler
 * name, or from the general Attribute wrapper. The private field set there is the only state that
 * any member reads. Implicit conversions link the wrapper with the raw attribute and with
 * ClrObject, and map null to null in each direction. AsAttribute and AsIAttribute pass the same
 * inner object to Wrap so it can be seen through other wrapper types.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Windows.Markup {
   
   public class XamlSetMarkupExtensionAttribute : IClrObject {
      private System.Windows.Markup.XamlSetMarkupExtensionAttribute _XamlSetMarkupExtensionAttribute;
      
      public XamlSetMarkupExtensionAttribute(System.Windows.Markup.XamlSetMarkupExtensionAttribute xamlSetMarkupExtensionAttribute) {
         _XamlSetMarkupExtensionAttribute = xamlSetMarkupExtensionAttribute;
      }
      
      /// <summary>
      /// Passes the handler name straight to the framework constructor; no check is made on it
      /// here.
      /// </summary>
      public XamlSetMarkupExtensionAttribute(string xamlSetMarkupExtensionHandler) {
         _XamlSetMarkupExtensionAttribute = new System.Windows.Markup.XamlSetMarkupExtensionAttribute(xamlSetMarkupExtensionHandler);
      }
      
      /// <summary>
      /// Extracts the framework attribute from a general Attribute wrapper and delegates to the
      /// wrapping constructor above.
      /// </summary>
      public XamlSetMarkupExtensionAttribute(Attribute attribute) : this(attribute.UnWrap<System.Windows.Markup.XamlSetMarkupExtensionAttribute >()) { }

      public static implicit operator XamlSetMarkupExtensionAttribute(System.Windows.Markup.XamlSetMarkupExtensionAttribute  xamlSetMarkupExtensionAttribute) {
         return xamlSetMarkupExtensionAttribute == null ? null : new XamlSetMarkupExtensionAttribute(xamlSetMarkupExtensionAttribute);
      }
      
      public static implicit operator System.Windows.Markup.XamlSetMarkupExtensionAttribute(XamlSetMarkupExtensionAttribute xamlSetMarkupExtensionAttribute) {
         return xamlSetMarkupExtensionAttribute == null ? null : xamlSetMarkupExtensionAttribute._XamlSetMarkupExtensionAttribute;
      }

      /// <summary>
      /// Throws InvalidCastException if the unwrapped ClrObject value is not an
      /// XamlSetMarkupExtensionAttribute.
      /// </summary>
      public static implicit operator XamlSetMarkupExtensionAttribute(ClrObject rObject) {
         return rObject == null ? null : new XamlSetMarkupExtensionAttribute((System.Windows.Markup.XamlSetMarkupExtensionAttribute)rObject.UnwrapObject());
      }
      
      public static implicit operator ClrObject(XamlSetMarkupExtensionAttribute xamlSetMarkupExtensionAttribute) {
         return xamlSetMarkupExtensionAttribute == null ? null : xamlSetMarkupExtensionAttribute._XamlSetMarkupExtensionAttribute.AsClrObject();
      }

      /// <summary>
      /// Returns the handler name held by the inner attribute, which is the string given to the
      /// string constructor when that constructor was used.
      /// </summary>
      [DispId(0)]
      public string XamlSetMarkupExtensionHandler {
         get { return _XamlSetMarkupExtensionAttribute.XamlSetMarkupExtensionHandler; }
      }
      
      [DispId(1)]
      public object TypeId {
         get { return _XamlSetMarkupExtensionAttribute.TypeId; }
      }

      [DispId(2)]
      public ClrObject TypeId_ {
         get { return _XamlSetMarkupExtensionAttribute.TypeId.AsClrObject(); }
      }
      
      [DispId(3)]
      public override bool Equals(object obj) {
         return _XamlSetMarkupExtensionAttribute.Equals(obj.UnwrapObject());
      }
      
      [DispId(4)]
      public bool Equals(ClrObject obj) {
         return _XamlSetMarkupExtensionAttribute.Equals((object)obj.UnwrapObject());
      }
      
      [DispId(5)]
      public override int GetHashCode() {
         return _XamlSetMarkupExtensionAttribute.GetHashCode();
      }
      
      /// <summary>
      /// The argument goes through UnwrapObject before Match runs, so the inner attribute gets the
      /// unwrapped value rather than the argument as passed.
      /// </summary>
      [DispId(6)]
      public bool Match(object obj) {
         return _XamlSetMarkupExtensionAttribute.Match(obj.UnwrapObject());
      }
      
      [DispId(7)]
      public bool Match(ClrObject obj) {
         return _XamlSetMarkupExtensionAttribute.Match(obj.UnwrapObject());
      }
      
      [DispId(8)]
      public bool IsDefaultAttribute() {
         return _XamlSetMarkupExtensionAttribute.IsDefaultAttribute();
      }
      
      [DispId(9)]
      public override string ToString() {
         return _XamlSetMarkupExtensionAttribute.ToString();
      }
      
      [DispId(10)]
      public Attribute AsAttribute() {
         return _XamlSetMarkupExtensionAttribute.Wrap<Attribute>();
      }
      
      [DispId(11)]
      public _Attribute AsIAttribute() {
         return _XamlSetMarkupExtensionAttribute.Wrap<_Attribute>();
      }
      
      /// <summary>
      /// Hides object.GetType and returns the inner attribute's type as this library's Type;
      /// GetWrappedType returns the wrapper's type.
      /// </summary>
      [DispId(12)]
      public new Type GetType() {
         return (Type)_XamlSetMarkupExtensionAttribute.GetType();
      }
      
      [DispId(13)]
      public Type GetWrappedType() {
         return (Type)base.GetType();
      }
      
      /// <summary>
      /// Returns the very instance the wrapper forwards to, the same reference that the implicit
      /// conversion to the framework type gives.
      /// </summary>
      [DispId(14)]
      public object Unwrap() {
         return _XamlSetMarkupExtensionAttribute;
      }
      
      [DispId(15)]
      public VallaRel.IntPtr AsPointer() {
         return ClrUtils.AsPointer(_XamlSetMarkupExtensionAttribute);
      }
      
      [DispId(16)]
      public ClrObject AsClrObject() {
         return ClrUtils.AsClrObject(_XamlSetMarkupExtensionAttribute);
      }
   }
}
