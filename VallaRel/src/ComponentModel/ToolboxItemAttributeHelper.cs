namespace VallaRel.ComponentModel
{
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// This ClrObject Helper adds the meta data required to make the underlining class object accessible in an external CLR.
    /// </summary>
    public class ToolboxItemAttributeHelper
    {
        /// <summary>
        /// Gets read-only attributes of the ToolboxItemAttribute;
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ToolboxItemAttribute Default_
        {
            get
            {
                // The implicit conversion builds a new wrapper on each read. Two reads give
                // distinct wrappers that compare equal through the forwarded Equals.
                return System.ComponentModel.ToolboxItemAttribute.Default;
            }
        }
        
        /// <summary>
        /// Gets read-only attributes of the ToolboxItemAttribute;
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ToolboxItemAttribute None
        {
            get
            {
                // This wraps the shared native None instance. As with Default_, each read creates
                // a fresh wrapper.
                return System.ComponentModel.ToolboxItemAttribute.None;
            }
        }

    } // ToolboxItemAttributeHelper class
    
} // VallaRel.ComponentModel namespace
