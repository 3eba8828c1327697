/*
 * Wraps a System.Windows.Markup.XamlSetMarkupExtensionEventArgs so the data of a
 * set-markup-extension event can be used through DispId-numbered members of the IClrObject
 * contract. That data is the member, the markup extension, the service provider and the Handled
 * flag. The single private field holds the framework event args: reads pass through it and Handled
 * writes go straight into it, so every wrapper around the same instance sees the flag change.
 * Values of framework types are converted on the way in by the constructor, and on the way out
 * through casts or Wrap. AsXamlSetValueEventArgs presents the inner object through the base-event
 * wrapper type.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xaml;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Windows.Markup {
   
   public class XamlSetMarkupExtensionEventArgs : IClrObject {
      private System.Windows.Markup.XamlSetMarkupExtensionEventArgs _XamlSetMarkupExtensionEventArgs;
      
      public XamlSetMarkupExtensionEventArgs(System.Windows.Markup.XamlSetMarkupExtensionEventArgs xamlSetMarkupExtensionEventArgs) {
         _XamlSetMarkupExtensionEventArgs = xamlSetMarkupExtensionEventArgs;
      }
      
      /// <summary>
      /// Each wrapper argument is turned into its framework counterpart: XamlMember and
      /// MarkupExtension by cast, and the service provider by UnWrap to System.IServiceProvider.
      /// </summary>
      public XamlSetMarkupExtensionEventArgs(XamlMember member, MarkupExtension value, IServiceProvider serviceProvider) {
         _XamlSetMarkupExtensionEventArgs = new System.Windows.Markup.XamlSetMarkupExtensionEventArgs((System.Xaml.XamlMember)member, (System.Windows.Markup.MarkupExtension)value, serviceProvider.UnWrap<System.IServiceProvider>());
      }
      
      /// <summary>
      /// Takes a XamlSetValueEventArgs wrapper, extracts the derived framework args from it, and
      /// reuses the wrapping constructor.
      /// </summary>
      public XamlSetMarkupExtensionEventArgs(XamlSetValueEventArgs xamlsetvalueeventargs) : this(xamlsetvalueeventargs.UnWrap<System.Windows.Markup.XamlSetMarkupExtensionEventArgs >()) { }

      public static implicit operator XamlSetMarkupExtensionEventArgs(System.Windows.Markup.XamlSetMarkupExtensionEventArgs  xamlSetMarkupExtensionEventArgs) {
         return xamlSetMarkupExtensionEventArgs == null ? null : new XamlSetMarkupExtensionEventArgs(xamlSetMarkupExtensionEventArgs);
      }
      
      public static implicit operator System.Windows.Markup.XamlSetMarkupExtensionEventArgs(XamlSetMarkupExtensionEventArgs xamlSetMarkupExtensionEventArgs) {
         return xamlSetMarkupExtensionEventArgs == null ? null : xamlSetMarkupExtensionEventArgs._XamlSetMarkupExtensionEventArgs;
      }

      /// <summary>
      /// Throws InvalidCastException if the unwrapped ClrObject value is not an
      /// XamlSetMarkupExtensionEventArgs.
      /// </summary>
      public static implicit operator XamlSetMarkupExtensionEventArgs(ClrObject rObject) {
         return rObject == null ? null : new XamlSetMarkupExtensionEventArgs((System.Windows.Markup.XamlSetMarkupExtensionEventArgs)rObject.UnwrapObject());
      }
      
      public static implicit operator ClrObject(XamlSetMarkupExtensionEventArgs xamlSetMarkupExtensionEventArgs) {
         return xamlSetMarkupExtensionEventArgs == null ? null : xamlSetMarkupExtensionEventArgs._XamlSetMarkupExtensionEventArgs.AsClrObject();
      }

      [DispId(0)]
      public MarkupExtension MarkupExtension {
         get { return (MarkupExtension)_XamlSetMarkupExtensionEventArgs.MarkupExtension; }
      }
      
      [DispId(1)]
      public IServiceProvider ServiceProvider {
         // Wraps the framework System.IServiceProvider as this library's IServiceProvider, the
         // reverse of the UnWrap in the constructor.
         get { return _XamlSetMarkupExtensionEventArgs.ServiceProvider.Wrap<IServiceProvider>(); }
      }
      
      [DispId(2)]
      public XamlMember Member {
         get { return (XamlMember)_XamlSetMarkupExtensionEventArgs.Member; }
      }
      
      [DispId(3)]
      public object Value {
         get { return _XamlSetMarkupExtensionEventArgs.Value; }
      }

      /// <summary>
      /// Gives Value again as a ClrObject. The underscore keeps it apart from Value, because
      /// properties cannot be overloaded by type.
      /// </summary>
      [DispId(4)]
      public ClrObject Value_ {
         get { return _XamlSetMarkupExtensionEventArgs.Value.AsClrObject(); }
      }
      
      [DispId(5)]
      public bool Handled {
         get { return _XamlSetMarkupExtensionEventArgs.Handled; }
         // Writes into the inner event args, so the flag set here is what the framework object
         // itself reports.
         set { _XamlSetMarkupExtensionEventArgs.Handled = value; }
      }
      
      [DispId(6)]
      public void CallBase() {
         _XamlSetMarkupExtensionEventArgs.CallBase();
      }
      
      [DispId(7)]
      public override string ToString() {
         return _XamlSetMarkupExtensionEventArgs.ToString();
      }
      
      [DispId(8)]
      public override bool Equals(object obj) {
         return _XamlSetMarkupExtensionEventArgs.Equals(obj.UnwrapObject());
      }
      
      [DispId(9)]
      public bool Equals(ClrObject obj) {
         return _XamlSetMarkupExtensionEventArgs.Equals((object)obj.UnwrapObject());
      }
      
      [DispId(10)]
      public override int GetHashCode() {
         return _XamlSetMarkupExtensionEventArgs.GetHashCode();
      }
      
      [DispId(11)]
      public XamlSetValueEventArgs AsXamlSetValueEventArgs() {
         return _XamlSetMarkupExtensionEventArgs.Wrap<XamlSetValueEventArgs>();
      }
      
      /// <summary>
      /// Hides object.GetType and returns the inner args' type, not the wrapper's type.
      /// </summary>
      [DispId(12)]
      public new Type GetType() {
         return (Type)_XamlSetMarkupExtensionEventArgs.GetType();
      }
      
      [DispId(13)]
      public Type GetWrappedType() {
         return (Type)base.GetType();
      }
      
      [DispId(14)]
      public object Unwrap() {
         return _XamlSetMarkupExtensionEventArgs;
      }
      
      [DispId(15)]
      public VallaRel.IntPtr AsPointer() {
         return ClrUtils.AsPointer(_XamlSetMarkupExtensionEventArgs);
      }
      
      [DispId(16)]
      public ClrObject AsClrObject() {
         return ClrUtils.AsClrObject(_XamlSetMarkupExtensionEventArgs);
      }
   }
}
