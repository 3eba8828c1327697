/*
 * Exposes two static operations of the framework WindowsRuntimeDesignerContext as instance
 * methods. The class has no state, so any instance behaves the same.
 */
namespace VallaRel.Runtime.DesignerServices
{
    using System.Runtime.InteropServices;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;

    public class WindowsRuntimeDesignerContextHelper
    {
        #region Public Static Methods

        [DispId(0)]
        public void InitializeSharedContext(GenericIEnumerable paths)
        {
            // The paths are unwrapped and cast to IEnumerable of string. A wrong element type
            // throws InvalidCastException.
            System.Runtime.DesignerServices.WindowsRuntimeDesignerContext.InitializeSharedContext((System.Collections.Generic.IEnumerable<string>)paths.UnwrapObject());
        }

        [DispId(1)]
        public void SetIterationContext(WindowsRuntimeDesignerContext context)
        {
            // The wrapper reaches the framework method through the implicit conversion, so a null
            // wrapper arrives as a null framework context.
            System.Runtime.DesignerServices.WindowsRuntimeDesignerContext.SetIterationContext(context);
        }

        #endregion
    }
}
