/*
 * Makes the framework's static ListBindableAttribute instances Yes, No and Default reachable from
 * COM as properties of a creatable object.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IListBindableAttributeHelper))]
    [ComDefaultInterfaceAttribute(typeof(IListBindableAttributeHelper))]
    [ComVisible(true)]
    public class ListBindableAttributeHelper
    {
        #region ~ Constructors

        #endregion.

        #region System.ComponentModel.ListBindableAttribute Public Static Members Wrapper Implementation

        [DispId(0)]
        public ListBindableAttribute Yes
        {
            // Each read converts the static framework field through the implicit operator. This
            // creates a fresh wrapper around the same shared instance, so use Equals rather than
            // reference comparison.
            get { return System.ComponentModel.ListBindableAttribute.Yes; }
        }

        [DispId(1)]
        public ListBindableAttribute No
        {
            get { return System.ComponentModel.ListBindableAttribute.No; }
        }

        [DispId(2)]
        public ListBindableAttribute Default_
        {
            // The framework's Default field is read on each call, so this returns a wrapper over
            // whatever instance that field holds.
            get { return System.ComponentModel.ListBindableAttribute.Default; }
        }

        #endregion.
    }
}
