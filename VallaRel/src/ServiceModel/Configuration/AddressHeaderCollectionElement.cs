/*
 * Holds a System.ServiceModel configuration AddressHeaderCollectionElement and converts it
 * implicitly to and from the raw type and ClrObject, mapping null to null in all four directions.
 * Its DispId 0 to 4 members forward to the held element or to ClrUtils, giving COM callers the
 * same numbered set as the other wrappers here.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel.Configuration.AddressHeaderCollectionElement; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class AddressHeaderCollectionElement : IClrObject
    {
        private System.ServiceModel.Configuration.AddressHeaderCollectionElement _AddressHeaderCollectionElement;

        /// <summary>
        /// Stores the argument without a null check; only the conversions below guard against null.
        /// </summary>
        public AddressHeaderCollectionElement(System.ServiceModel.Configuration.AddressHeaderCollectionElement addressHeaderCollectionElement)
        {
            _AddressHeaderCollectionElement = addressHeaderCollectionElement;
        }

        public static implicit operator AddressHeaderCollectionElement(System.ServiceModel.Configuration.AddressHeaderCollectionElement addressHeaderCollectionElement)
        {
            if (addressHeaderCollectionElement != null)
                return new AddressHeaderCollectionElement(addressHeaderCollectionElement);
            return null;
        }

        /// <summary>
        /// Returns the held reference itself, so changes made through it are seen through this
        /// wrapper too.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.AddressHeaderCollectionElement(AddressHeaderCollectionElement addressHeaderCollectionElement)
        {
            if (addressHeaderCollectionElement != null)
                return addressHeaderCollectionElement._AddressHeaderCollectionElement;
            return null;
        }

        public static implicit operator AddressHeaderCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
                return new AddressHeaderCollectionElement((System.ServiceModel.Configuration.AddressHeaderCollectionElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AddressHeaderCollectionElement addressHeaderCollectionElement)
        {
            if (addressHeaderCollectionElement != null)
                return ClrUtils.AsClrObject(addressHeaderCollectionElement._AddressHeaderCollectionElement);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _AddressHeaderCollectionElement.ToString();
        }

        /// <summary>
        /// Declared with new, not override, so only a reference typed as this wrapper reaches it;
        /// through object, GetType still reports the wrapper class. The returned System.Type
        /// becomes VallaRel.Type by conversion.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _AddressHeaderCollectionElement.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _AddressHeaderCollectionElement;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AddressHeaderCollectionElement);
        }

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, minus its null branch, since
        /// an instance call needs a wrapper.
        /// </summary>
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AddressHeaderCollectionElement);
        }
    }
}
