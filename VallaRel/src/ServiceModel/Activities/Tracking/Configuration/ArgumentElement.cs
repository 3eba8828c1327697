/*
 * Carries a System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement between managed
 * code and COM callers. Implicit conversions lead to and from both the framework element and
 * ClrObject, and each one gives null for null. The DispId members forward ToString and GetType to
 * the element, or return it raw, as a pointer or as a ClrObject.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class ArgumentElement : IClrObject
    {
        /// <summary>
        /// Only the constructor assigns this field, so one wrapper always refers to the same
        /// element.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement _ArgumentElement;

        public ArgumentElement(System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement argumentElement)
        {
            _ArgumentElement = argumentElement;
        }

        public static implicit operator ArgumentElement(System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement argumentElement)
        {
            if (argumentElement != null)
                return new ArgumentElement(argumentElement);
            return null;
        }

        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement(ArgumentElement argumentElement)
        {
            if (argumentElement != null)
                return argumentElement._ArgumentElement;
            return null;
        }

        public static implicit operator ArgumentElement(ClrObject rObject)
        {
            // A null ClrObject yields a null wrapper. Otherwise the unwrapped object is cast,
            // which throws InvalidCastException if it is not an ArgumentElement.
            if (rObject != null)
                return new ArgumentElement((System.ServiceModel.Activities.Tracking.Configuration.ArgumentElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ArgumentElement argumentElement)
        {
            if (argumentElement != null)
                return ClrUtils.AsClrObject(argumentElement._ArgumentElement);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _ArgumentElement.ToString();
        }

        /// <summary>
        /// Late-bound callers reach members by these DispId numbers, so they must stay stable
        /// across changes.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _ArgumentElement.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _ArgumentElement;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ArgumentElement);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ArgumentElement);
        }
    }
}
