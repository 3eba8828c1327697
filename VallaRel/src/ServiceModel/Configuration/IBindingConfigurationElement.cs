/*
 * Wraps the WCF IBindingConfigurationElement interface, the common surface of binding
 * configuration elements, as a VallaRel object with dispatch IDs. Unlike the element wrappers, it
 * exposes only read-only name and timeout properties plus ApplyConfiguration. It converts only to
 * and from ClrObject, and code inside the assembly reaches the raw interface through AsObject.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel;
    using VallaRel.Common;
    using VallaRel.ServiceModel.Channels;

    using System;
    using System.Runtime.InteropServices;

    using TimeSpan = VallaRel.TimeSpan;
    using Type = VallaRel.Type;

    public class IBindingConfigurationElement : IClrObject
    {
        /// <summary>
        /// The field is typed as the interface, so any WCF binding element that implements it can
        /// be held here, such as an HttpBindingBaseElement.
        /// </summary>
        private global::System.ServiceModel.Configuration.IBindingConfigurationElement _IBindingConfigurationElement;

        public IBindingConfigurationElement(global::System.ServiceModel.Configuration.IBindingConfigurationElement iBindingConfigurationElement)
        {
            // The element is stored without a null check. The null-to-null rule applies only in
            // the two ClrObject operators.
            this._IBindingConfigurationElement = iBindingConfigurationElement;
        }
        
        public static implicit operator IBindingConfigurationElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object does not implement
            // the WCF interface.
            if (rObject != null)
                return new IBindingConfigurationElement((global::System.ServiceModel.Configuration.IBindingConfigurationElement)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(IBindingConfigurationElement iBindingConfigurationElement)
        {
            if (iBindingConfigurationElement != null)
                return iBindingConfigurationElement._IBindingConfigurationElement.AsClrObject();
            return null;
        }

        /// <summary>
        /// Internal accessor to the raw interface. Unlike Unwrap, which returns object, it keeps
        /// the static type, so callers need no cast.
        /// </summary>
        internal global::System.ServiceModel.Configuration.IBindingConfigurationElement AsObject
        {
            get { return this._IBindingConfigurationElement; }
        }

        [DispId(0)]
        public TimeSpan CloseTimeout
        {
            // Name and the timeouts have no setters because the WCF interface declares them
            // get-only.
            get { return this._IBindingConfigurationElement.CloseTimeout; }
        }

        [DispId(1)]
        public string Name
        {
            get { return this._IBindingConfigurationElement.Name; }
        }
        
        [DispId(2)]
        public TimeSpan OpenTimeout
        {
            get { return this._IBindingConfigurationElement.OpenTimeout; }
        }

        [DispId(3)]
        public TimeSpan ReceiveTimeout
        {
            get { return this._IBindingConfigurationElement.ReceiveTimeout; }
        }

        [DispId(4)]
        public TimeSpan SendTimeout
        {
            get { return this._IBindingConfigurationElement.SendTimeout; }
        }
        
        [DispId(6)]
        public new Type GetType()
        {
            return _IBindingConfigurationElement.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            // Returns object.GetType for this wrapper, not the WCF type.
            return base.GetType();
        }

        /// <summary>
        /// This method has DispId 5 although it comes after DispIds 6 and 7 in the source. Dispatch
        /// numbering follows the attribute values, not source order.
        /// </summary>
        [DispId(5)]
        public void ApplyConfiguration(Binding binding)
        {
            _IBindingConfigurationElement.ApplyConfiguration(binding);
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _IBindingConfigurationElement;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return _IBindingConfigurationElement.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _IBindingConfigurationElement.AsClrObject();
        }
    }
}
