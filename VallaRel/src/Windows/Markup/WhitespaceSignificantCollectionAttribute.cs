/*
 * Wraps one System.Windows.Markup.WhitespaceSignificantCollectionAttribute and exposes its members
 * through methods tagged with sequential DispId values, under the IClrObject contract. Every
 * member forwards to the single private field, which a constructor sets and nothing reassigns, so
 * all wrappers built around the same inner attribute work on the same object. Implicit conversions
 * move values between the wrapper, the raw framework attribute and ClrObject, and each one turns
 * null into null instead of building an empty wrapper. Arguments that arrive as object or
 * ClrObject are unwrapped before they reach the inner attribute, and results of framework types
 * are cast back into this library's types.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Windows.Markup {
   
   public class WhitespaceSignificantCollectionAttribute : IClrObject {
      /// <summary>
      /// The wrapped framework attribute that every property and method reads from; no member
      /// replaces it after construction.
      /// </summary>
      private System.Windows.Markup.WhitespaceSignificantCollectionAttribute _WhitespaceSignificantCollectionAttribute;
      
      public WhitespaceSignificantCollectionAttribute(System.Windows.Markup.WhitespaceSignificantCollectionAttribute whitespaceSignificantCollectionAttribute) {
         _WhitespaceSignificantCollectionAttribute = whitespaceSignificantCollectionAttribute;
      }
      
      public WhitespaceSignificantCollectionAttribute() {
         _WhitespaceSignificantCollectionAttribute = new System.Windows.Markup.WhitespaceSignificantCollectionAttribute();
      }
      
      /// <summary>
      /// Pulls the specific framework attribute out of the library's general Attribute wrapper,
      /// then hands it to the wrapping constructor above, so the new wrapper holds that same inner
      /// instance.
      /// </summary>
      public WhitespaceSignificantCollectionAttribute(Attribute attribute) : this(attribute.UnWrap<System.Windows.Markup.WhitespaceSignificantCollectionAttribute>()) { }

      public static implicit operator WhitespaceSignificantCollectionAttribute(System.Windows.Markup.WhitespaceSignificantCollectionAttribute whitespaceSignificantCollectionAttribute) {
         return whitespaceSignificantCollectionAttribute == null ? null : new WhitespaceSignificantCollectionAttribute(whitespaceSignificantCollectionAttribute);
      }
      
      public static implicit operator System.Windows.Markup.WhitespaceSignificantCollectionAttribute(WhitespaceSignificantCollectionAttribute whitespaceSignificantCollectionAttribute) {
         return whitespaceSignificantCollectionAttribute == null ? null : whitespaceSignificantCollectionAttribute._WhitespaceSignificantCollectionAttribute;
      }

      /// <summary>
      /// The cast on UnwrapObject's result throws InvalidCastException when the ClrObject holds
      /// some other type; it does not return null.
      /// </summary>
      public static implicit operator WhitespaceSignificantCollectionAttribute(ClrObject rObject) {
         return rObject == null ? null : new WhitespaceSignificantCollectionAttribute((System.Windows.Markup.WhitespaceSignificantCollectionAttribute)rObject.UnwrapObject());
      }
      
      public static implicit operator ClrObject(WhitespaceSignificantCollectionAttribute whitespaceSignificantCollectionAttribute) {
         return whitespaceSignificantCollectionAttribute == null ? null : whitespaceSignificantCollectionAttribute._WhitespaceSignificantCollectionAttribute.AsClrObject();
      }

      [DispId(0)]
      public object TypeId {
         get { return _WhitespaceSignificantCollectionAttribute.TypeId; }
      }
   
      /// <summary>
      /// Gives the same TypeId value as above, but as a ClrObject. The trailing underscore is
      /// needed because C# cannot overload a property by its return type alone.
      /// </summary>
      [DispId(1)]
      public ClrObject TypeId_ {
         get { return _WhitespaceSignificantCollectionAttribute.TypeId.AsClrObject(); }
      }
      
      [DispId(2)]
      public override bool Equals(object obj) {
         return _WhitespaceSignificantCollectionAttribute.Equals(obj.UnwrapObject());
      }
      
      /// <summary>
      /// The cast to object makes the call bind to the inner attribute's Equals(object) overload.
      /// </summary>
      [DispId(3)]
      public bool Equals(ClrObject obj) {
         return _WhitespaceSignificantCollectionAttribute.Equals((object)obj.UnwrapObject());
      }

      [DispId(4)]
      public override int GetHashCode() {
         return _WhitespaceSignificantCollectionAttribute.GetHashCode();
      }
      
      [DispId(5)]
      public bool Match(object obj) {
         return _WhitespaceSignificantCollectionAttribute.Match(obj.UnwrapObject());
      }
      
      [DispId(6)]
      public bool Match(ClrObject obj) {
         return _WhitespaceSignificantCollectionAttribute.Match(obj.UnwrapObject());
      }
      
      [DispId(7)]
      public bool IsDefaultAttribute() {
         return _WhitespaceSignificantCollectionAttribute.IsDefaultAttribute();
      }
      
      [DispId(8)]
      public override string ToString() {
         return _WhitespaceSignificantCollectionAttribute.ToString();
      }
      
      [DispId(9)]
      public Attribute AsAttribute() {
         return _WhitespaceSignificantCollectionAttribute.Wrap<Attribute>();
      }
      
      [DispId(10)]
      public _Attribute AsIAttribute() {
         return _WhitespaceSignificantCollectionAttribute.Wrap<_Attribute>();
      }
      
      /// <summary>
      /// Hides object.GetType. It reports the type of the wrapped framework attribute, cast into
      /// this library's Type, not the type of the wrapper.
      /// </summary>
      [DispId(11)]
      public new Type GetType() {
         return (Type)_WhitespaceSignificantCollectionAttribute.GetType();
      }
      
      /// <summary>
      /// Returns the wrapper class's own runtime type through base.GetType, the counterpart of
      /// GetType above.
      /// </summary>
      [DispId(12)]
      public Type GetWrappedType() {
         return (Type)base.GetType();
      }
      
      [DispId(13)]
      public object Unwrap() {
         return _WhitespaceSignificantCollectionAttribute;
      }
      
      [DispId(14)]
      public VallaRel.IntPtr AsPointer() {
         return ClrUtils.AsPointer(_WhitespaceSignificantCollectionAttribute);
      }
      
      [DispId(15)]
      public ClrObject AsClrObject() {
         return ClrUtils.AsClrObject(_WhitespaceSignificantCollectionAttribute);
      }
   }
}
