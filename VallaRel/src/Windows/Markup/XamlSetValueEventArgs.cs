/*
 * Wraps a System.Windows.Markup.XamlSetValueEventArgs so the member, value and Handled flag of a
 * set-value event can be read, and the flag set, through DispId-numbered members of the IClrObject
 * contract. The inner args are fixed at construction: either taken as given, or built from a
 * member and a value. Every member forwards to that one instance. Values supplied as ClrObject are
 * unwrapped before they reach the framework, and the stored value can be read back either as a
 * plain object or as a ClrObject. Implicit conversions to and from the raw args and ClrObject map
 * null to null.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xaml;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Windows.Markup {
   
   public class XamlSetValueEventArgs : IClrObject {
      private System.Windows.Markup.XamlSetValueEventArgs _XamlSetValueEventArgs;
      
      public XamlSetValueEventArgs(System.Windows.Markup.XamlSetValueEventArgs xamlSetValueEventArgs) {
         _XamlSetValueEventArgs = xamlSetValueEventArgs;
      }
      
      /// <summary>
      /// This overload hands the value over unchanged, while the ClrObject overload below unwraps
      /// it first. Both cast the member wrapper to System.Xaml.XamlMember.
      /// </summary>
      public XamlSetValueEventArgs(XamlMember member, object value) {
         _XamlSetValueEventArgs = new System.Windows.Markup.XamlSetValueEventArgs((System.Xaml.XamlMember)member, value);
      }
      
      public XamlSetValueEventArgs(XamlMember member, ClrObject value) {
         _XamlSetValueEventArgs = new System.Windows.Markup.XamlSetValueEventArgs((System.Xaml.XamlMember)member, value.UnwrapObject());
      }
      
      /// <summary>
      /// Extracts the framework args from a general EventArgs wrapper and reuses the wrapping
      /// constructor.
      /// </summary>
      public XamlSetValueEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Markup.XamlSetValueEventArgs >()) { }

      public static implicit operator XamlSetValueEventArgs(System.Windows.Markup.XamlSetValueEventArgs  xamlSetValueEventArgs) {
         return xamlSetValueEventArgs == null ? null : new XamlSetValueEventArgs(xamlSetValueEventArgs);
      }
      
      public static implicit operator System.Windows.Markup.XamlSetValueEventArgs(XamlSetValueEventArgs xamlSetValueEventArgs) {
         return xamlSetValueEventArgs == null ? null : xamlSetValueEventArgs._XamlSetValueEventArgs;
      }

      /// <summary>
      /// Throws InvalidCastException if the unwrapped ClrObject value is not an
      /// XamlSetValueEventArgs.
      /// </summary>
      public static implicit operator XamlSetValueEventArgs(ClrObject rObject) {
         return rObject == null ? null : new XamlSetValueEventArgs((System.Windows.Markup.XamlSetValueEventArgs)rObject.UnwrapObject());
      }
      
      public static implicit operator ClrObject(XamlSetValueEventArgs xamlSetValueEventArgs) {
         return xamlSetValueEventArgs == null ? null : xamlSetValueEventArgs._XamlSetValueEventArgs.AsClrObject();
      }

      [DispId(0)]
      public XamlMember Member {
         get { return (XamlMember)_XamlSetValueEventArgs.Member; }
      }
      
      [DispId(1)]
      public object Value {
         get { return _XamlSetValueEventArgs.Value; }
      }

      /// <summary>
      /// Gives Value again as a ClrObject, with the underscore name because the property type alone
      /// cannot tell the two apart.
      /// </summary>
      [DispId(2)]
      public ClrObject Value_ {
         get { return _XamlSetValueEventArgs.Value.AsClrObject(); }
      }
      
      [DispId(3)]
      public bool Handled {
         get { return _XamlSetValueEventArgs.Handled; }
         // Writes into the inner args, so a value set here is seen by any other wrapper that holds
         // the same instance.
         set { _XamlSetValueEventArgs.Handled = value; }
      }
      
      [DispId(4)]
      public void CallBase() {
         _XamlSetValueEventArgs.CallBase();
      }
      
      [DispId(5)]
      public override string ToString() {
         return _XamlSetValueEventArgs.ToString();
      }
      
      [DispId(6)]
      public override bool Equals(object obj) {
         return _XamlSetValueEventArgs.Equals(obj.UnwrapObject());
      }
      
      [DispId(7)]
      public bool Equals(ClrObject obj) {
         return _XamlSetValueEventArgs.Equals((object)obj.UnwrapObject());
      }
      
      [DispId(8)]
      public override int GetHashCode() {
         return _XamlSetValueEventArgs.GetHashCode();
      }
      
      [DispId(9)]
      public EventArgs AsEventArgs() {
         return _XamlSetValueEventArgs.Wrap<EventArgs>();
      }
      
      /// <summary>
      /// Hides object.GetType and reports the inner args' type, while GetWrappedType below returns
      /// the wrapper's own type.
      /// </summary>
      [DispId(10)]
      public new Type GetType() {
         return (Type)_XamlSetValueEventArgs.GetType();
      }
      
      [DispId(11)]
      public Type GetWrappedType() {
         return (Type)base.GetType();
      }
      
      [DispId(12)]
      public object Unwrap() {
         return _XamlSetValueEventArgs;
      }
      
      [DispId(13)]
      public VallaRel.IntPtr AsPointer() {
         return ClrUtils.AsPointer(_XamlSetValueEventArgs);
      }
      
      [DispId(14)]
      public ClrObject AsClrObject() {
         return ClrUtils.AsClrObject(_XamlSetValueEventArgs);
      }
   }
}
