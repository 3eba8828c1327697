/*
 * Wraps a System.Windows.Markup.XamlDeferLoadAttribute so its loader and content type information
 * can be read through DispId-numbered members of the IClrObject contract. A wrapper is built
 * around an existing attribute, or it creates a new one from type wrappers or from type-name
 * strings. In every case the private field is fixed at construction and all members forward to it.
 * Types cross the boundary both ways: constructor arguments are cast to System.Type, and the
 * LoaderType, ContentType and GetType results are cast back to this library's Type. Implicit
 * conversions to and from the raw attribute and ClrObject return null for null input.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Windows.Markup {
   
   public class XamlDeferLoadAttribute : IClrObject {
      private System.Windows.Markup.XamlDeferLoadAttribute _XamlDeferLoadAttribute;
      
      public XamlDeferLoadAttribute(System.Windows.Markup.XamlDeferLoadAttribute xamlDeferLoadAttribute) {
         _XamlDeferLoadAttribute = xamlDeferLoadAttribute;
      }
      
      /// <summary>
      /// The library's Type wrappers are cast to System.Type because the framework constructor
      /// takes framework types; the string overload below passes names through unchanged.
      /// </summary>
      public XamlDeferLoadAttribute(Type loaderType, Type contentType) {
         _XamlDeferLoadAttribute = new System.Windows.Markup.XamlDeferLoadAttribute((System.Type)loaderType, (System.Type)contentType);
      }
      
      /// <summary>
      /// Gives both names to the framework attribute as they are, with no conversion or checking
      /// done here.
      /// </summary>
      public XamlDeferLoadAttribute(string loaderType, string contentType) {
         _XamlDeferLoadAttribute = new System.Windows.Markup.XamlDeferLoadAttribute(loaderType, contentType);
      }
      
      /// <summary>
      /// Extracts the framework attribute from a general Attribute wrapper and reuses the wrapping
      /// constructor, so both wrappers hold the same inner instance.
      /// </summary>
      public XamlDeferLoadAttribute(Attribute attribute) : this(attribute.UnWrap<System.Windows.Markup.XamlDeferLoadAttribute >()) { }

      public static implicit operator XamlDeferLoadAttribute(System.Windows.Markup.XamlDeferLoadAttribute  xamlDeferLoadAttribute) {
         return xamlDeferLoadAttribute == null ? null : new XamlDeferLoadAttribute(xamlDeferLoadAttribute);
      }
      
      public static implicit operator System.Windows.Markup.XamlDeferLoadAttribute(XamlDeferLoadAttribute xamlDeferLoadAttribute) {
         return xamlDeferLoadAttribute == null ? null : xamlDeferLoadAttribute._XamlDeferLoadAttribute;
      }

      /// <summary>
      /// Throws InvalidCastException if the ClrObject's unwrapped value is not an
      /// XamlDeferLoadAttribute.
      /// </summary>
      public static implicit operator XamlDeferLoadAttribute(ClrObject rObject) {
         return rObject == null ? null : new XamlDeferLoadAttribute((System.Windows.Markup.XamlDeferLoadAttribute)rObject.UnwrapObject());
      }
      
      public static implicit operator ClrObject(XamlDeferLoadAttribute xamlDeferLoadAttribute) {
         return xamlDeferLoadAttribute == null ? null : xamlDeferLoadAttribute._XamlDeferLoadAttribute.AsClrObject();
      }

      [DispId(0)]
      public string LoaderTypeName {
         get { return _XamlDeferLoadAttribute.LoaderTypeName; }
      }
      
      [DispId(1)]
      public string ContentTypeName {
         get { return _XamlDeferLoadAttribute.ContentTypeName; }
      }
      
      /// <summary>
      /// This property and ContentType both cast the framework's System.Type result into this
      /// library's Type.
      /// </summary>
      [DispId(2)]
      public Type LoaderType {
         get { return (Type)_XamlDeferLoadAttribute.LoaderType; }
      }
      
      [DispId(3)]
      public Type ContentType {
         get { return (Type)_XamlDeferLoadAttribute.ContentType; }
      }
      
      [DispId(4)]
      public object TypeId {
         get { return _XamlDeferLoadAttribute.TypeId; }
      }

      /// <summary>
      /// Gives TypeId again as a ClrObject. The underscore sets it apart from TypeId, because
      /// properties cannot differ only by type.
      /// </summary>
      [DispId(5)]
      public ClrObject TypeId_ {
         get { return _XamlDeferLoadAttribute.TypeId.AsClrObject(); }
      }
      
      [DispId(6)]
      public override bool Equals(object obj) {
         return _XamlDeferLoadAttribute.Equals(obj.UnwrapObject());
      }
      
      [DispId(7)]
      public bool Equals(ClrObject obj) {
         return _XamlDeferLoadAttribute.Equals((object)obj.UnwrapObject());
      }
      
      [DispId(8)]
      public override int GetHashCode() {
         return _XamlDeferLoadAttribute.GetHashCode();
      }
      
      [DispId(9)]
      public bool Match(object obj) {
         return _XamlDeferLoadAttribute.Match(obj.UnwrapObject());
      }
      
      [DispId(10)]
      public bool Match(ClrObject obj) {
         return _XamlDeferLoadAttribute.Match(obj.UnwrapObject());
      }
      
      [DispId(11)]
      public bool IsDefaultAttribute() {
         return _XamlDeferLoadAttribute.IsDefaultAttribute();
      }
      
      [DispId(12)]
      public override string ToString() {
         return _XamlDeferLoadAttribute.ToString();
      }
      
      [DispId(13)]
      public Attribute AsAttribute() {
         return _XamlDeferLoadAttribute.Wrap<Attribute>();
      }
      
      [DispId(14)]
      public _Attribute AsIAttribute() {
         return _XamlDeferLoadAttribute.Wrap<_Attribute>();
      }
      
      /// <summary>
      /// Hides object.GetType and reports the inner attribute's type, while GetWrappedType below
      /// returns the wrapper's own type.
      /// </summary>
      [DispId(15)]
      public new Type GetType() {
         return (Type)_XamlDeferLoadAttribute.GetType();
      }
      
      [DispId(16)]
      public Type GetWrappedType() {
         return (Type)base.GetType();
      }
      
      [DispId(17)]
      public object Unwrap() {
         return _XamlDeferLoadAttribute;
      }
      
      [DispId(18)]
      public VallaRel.IntPtr AsPointer() {
         return ClrUtils.AsPointer(_XamlDeferLoadAttribute);
      }
      
      [DispId(19)]
      public ClrObject AsClrObject() {
         return ClrUtils.AsClrObject(_XamlDeferLoadAttribute);
      }
   }
}
