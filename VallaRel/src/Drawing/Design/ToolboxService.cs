using C = VallaRel.Common;
using D = VallaRel.Diagnostics;
using CNClrRL = VallaRel.Reflection;
using FDD = System.Drawing.Design;
using VallaRel.Collections;
using System;

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// Stateless forwarder to the static FDD.ToolboxService members, so that callers without access
    /// to static members can reach them through an instance.
    /// </summary>
    public class ToolboxService
    {
        /// <summary>
	    /// retrieves a ToolboxItem instance for the given type.
	    /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ToolboxItem GetToolboxItem(Type toolType)
        {
            // This relies on the library's Type converting implicitly to System.Type, and on the
            // result converting to the wrapper ToolboxItem.
            return FDD.ToolboxService.GetToolboxItem(toolType);
        }

        /// <summary>
	    /// retrieves a ToolboxItem instance for the given type.
	    /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ToolboxItem GetToolboxItem(Type toolType, bool nonPublic)
        {
            return FDD.ToolboxService.GetToolboxItem(toolType, nonPublic);
        }

        /// <summary>
        /// locates the ToolboxItems in a specific assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ICollection GetToolboxItems(CNClrRL.Assembly a, string newCodeBase)
        {
            // The framework result is wrapped as this library's ICollection so that late-bound
            // callers can enumerate it.
            return C.ClrUtils.Wrap<ICollection>(FDD.ToolboxService.GetToolboxItems(a, newCodeBase));
        }
        	
        /// <summary>
        /// locates the ToolboxItems in a specific assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ICollection GetToolboxItems(CNClrRL.Assembly a, string newCodeBase, bool throwOnError)
        {
            // throwOnError is passed through to the framework call unchanged.
            return C.ClrUtils.Wrap<ICollection>(FDD.ToolboxService.GetToolboxItems(a, newCodeBase, throwOnError));
        }

        /// <summary>
        /// locates the ToolboxItems in a specific assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ICollection GetToolboxItems(CNClrRL.AssemblyName an)
        {
            return C.ClrUtils.Wrap<ICollection>(FDD.ToolboxService.GetToolboxItems(an));
        }

        /// <summary>
        /// locates the ToolboxItems in a specific assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ICollection GetToolboxItems(CNClrRL.AssemblyName an, bool throwOnError)
        {
            return C.ClrUtils.Wrap<ICollection>(FDD.ToolboxService.GetToolboxItems(an, throwOnError));
        }

        /// <summary>
	    /// Unloads all toolboxItems.  This will cause a re-scan of all appdomains the next time GetToolboxItems is called.
	    /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void UnloadToolboxItems()
        {
            // This affects process-wide state, not just this instance. The next GetToolboxItems
            // call rescans.
            FDD.ToolboxService.UnloadToolboxItems();
        }

    }
}
