/*
 * Exposes the framework's three shared MergablePropertyAttribute instances to dispatch callers as
 * wrappers.
 */
namespace VallaRel.ComponentModel
{
    public class MergablePropertyAttributeHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public MergablePropertyAttribute Yes
        {
            get
            {
                // Each read converts through the implicit operator, so every call returns a new
                // wrapper around the same shared framework instance.
                return System.ComponentModel.MergablePropertyAttribute.Yes;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public MergablePropertyAttribute No
        {
            get
            {
                return System.ComponentModel.MergablePropertyAttribute.No;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public MergablePropertyAttribute Default_
        {
            get
            {
                return System.ComponentModel.MergablePropertyAttribute.Default;
            }
        }
    }
}
