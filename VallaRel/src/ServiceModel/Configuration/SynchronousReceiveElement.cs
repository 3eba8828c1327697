/*
 * Exposes a framework SynchronousReceiveElement to COM callers by holding one instance and passing
 * property reads, writes and method calls through to it. Constructors adopt an existing element,
 * create a new one, or unwrap one from a BehaviorExtensionElement wrapper. The implicit operators
 * convert between this wrapper, the framework type and ClrObject, and each one maps null to null.
 * The held element is the only state, so the wrapper adds no checks or caching of its own.
 */
using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    [Guid(GuidValues.GuidBlank_VallaRel_ServiceModel_Configuration_SynchronousReceiveElement)]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComConversionLoss]
    public class SynchronousReceiveElement : IClrObject
    {
        #region Constructor/Static Converters/Properties
        /// <summary>
        /// Every forwarding member dereferences this field. Each of the three constructors assigns
        /// it, so the null initializer is always replaced before any member runs.
        /// </summary>
        private System.ServiceModel.Configuration.SynchronousReceiveElement _SynchronousReceiveElement = null;

        public SynchronousReceiveElement(System.ServiceModel.Configuration.SynchronousReceiveElement synchronousReceiveElement)
        {
            _SynchronousReceiveElement = synchronousReceiveElement;
        }
        
        public SynchronousReceiveElement()
        {
            _SynchronousReceiveElement = new System.ServiceModel.Configuration.SynchronousReceiveElement();
        }

        /// <summary>
        /// Gets the framework element out of the base-type wrapper with UnWrap, then hands it to
        /// the adopting constructor, which stores that reference as it is.
        /// </summary>
        public SynchronousReceiveElement(BehaviorExtensionElement behaviorextensionelement) : this(behaviorextensionelement.UnWrap<System.ServiceModel.Configuration.SynchronousReceiveElement>()) 
        {
        }

        public static implicit operator SynchronousReceiveElement(System.ServiceModel.Configuration.SynchronousReceiveElement synchronousReceiveElement)
        {
            // A new wrapper is built on each conversion, so converting the same framework element
            // twice gives two distinct wrapper objects around it.
            return synchronousReceiveElement != null ? new SynchronousReceiveElement(synchronousReceiveElement) : null; ;
        }

        public static implicit operator System.ServiceModel.Configuration.SynchronousReceiveElement(SynchronousReceiveElement synchronousReceiveElement)
        {
            return synchronousReceiveElement != null ? synchronousReceiveElement._SynchronousReceiveElement : null;
        }
        
        public static implicit operator SynchronousReceiveElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a framework
            // SynchronousReceiveElement.
            return rObject != null ? new SynchronousReceiveElement((System.ServiceModel.Configuration.SynchronousReceiveElement)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(SynchronousReceiveElement synchronousReceiveElement)
        {
            return synchronousReceiveElement != null ? synchronousReceiveElement._SynchronousReceiveElement.AsClrObject() : null;
        }
        
        /// <summary>
        /// DispIds fix the COM dispatch number of each member. Renumbering or reusing one would
        /// break late-bound callers that bind by id.
        /// </summary>
        [DispId(0)]
        public Type BehaviorType 
        {
            get { return _SynchronousReceiveElement.BehaviorType; }
        }

        [DispId(1)]
        public System.String ConfigurationElementName 
        {
            get { return _SynchronousReceiveElement.ConfigurationElementName; }
        }

        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes 
        {
            // The framework lock collection is converted implicitly to the VallaRel wrapper type
            // on every read. The other lock getters, ElementInformation and CurrentConfiguration
            // work the same way.
            get { return _SynchronousReceiveElement.LockAttributes; }
        }

        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept 
        {
            get { return _SynchronousReceiveElement.LockAllAttributesExcept; }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements 
        {
            get { return _SynchronousReceiveElement.LockElements; }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept 
        {
            get { return _SynchronousReceiveElement.LockAllElementsExcept; }
        }

        [DispId(6)]
        public System.Boolean LockItem 
        {
            set { _SynchronousReceiveElement.LockItem = value; }
            get { return _SynchronousReceiveElement.LockItem; }
        }

        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation 
        {
            get { return _SynchronousReceiveElement.ElementInformation; }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration 
        {
            get { return _SynchronousReceiveElement.CurrentConfiguration; }
        }
        #endregion

        #region Interface Methods
        [DispId(9)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            // The argument is cast to the framework ServiceModelExtensionElement, so the copy runs
            // between framework elements and this wrapper adds no checks.
            _SynchronousReceiveElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }
        
        [DispId(10)]
        public System.Boolean IsReadOnly()
        {
            return _SynchronousReceiveElement.IsReadOnly();
        }

        [DispId(11)]
        public override bool Equals(System.Object compareTo)
        {
            // The argument is unwrapped first, so the comparison is made against the underlying
            // object and the framework element's Equals alone decides the result. GetHashCode
            // below also forwards, which keeps the two consistent.
            return _SynchronousReceiveElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _SynchronousReceiveElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _SynchronousReceiveElement.GetHashCode();
        }

        [DispId(14)]
        public override string ToString()
        {
            return _SynchronousReceiveElement.ToString();
        }

        [DispId(15)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            return _SynchronousReceiveElement.Wrap<BehaviorExtensionElement>();
        }
        
        [DispId(16)]
        public Type GetType()
        {
            // Returns the runtime type of the inner framework element, not of this wrapper.
            return _SynchronousReceiveElement.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            // Returns the held element by reference, so changes made through it are visible
            // through this wrapper too.
            return _SynchronousReceiveElement;
        }
        
        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _SynchronousReceiveElement.AsPointer();
        }
       
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _SynchronousReceiveElement.AsClrObject();
        }
        #endregion

    }
}
