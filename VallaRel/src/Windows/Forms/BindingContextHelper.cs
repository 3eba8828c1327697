/*
 * Exposes the static Windows Forms BindingContext.UpdateBinding as an instance method with
 * dispatch id 0.
 */
namespace VallaRel.Windows.Forms {
  public class BindingContextHelper {
    
		[System.Runtime.InteropServices.DispId(0)]
		public void UpdateBinding (BindingContext newBindingContext, Binding binding) {
			System.Windows.Forms.BindingContext.UpdateBinding(newBindingContext,binding);
		}
  }
}
