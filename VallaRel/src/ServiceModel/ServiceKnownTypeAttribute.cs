using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    #region COM Visible Class
    /// <summary>Provides for inter-op communication with COM by wrapping the <see cref="System.ServiceModel.ServiceKnownTypeAttribute"/>. </summary>
    /// <remarks>Specifies that a service or operation should include the specified type when generating schema during publication of service metadata. </remarks>
    public class ServiceKnownTypeAttribute : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field, and the wrapper constructor does not check it for
        /// null. The string and Type constructors build a new framework attribute, so their
        /// argument rules and any exception they throw come from the framework constructor.
        /// </summary>
        private System.ServiceModel.ServiceKnownTypeAttribute _ServiceKnownTypeAttribute;

        /// <summary>Creates an instance of the <see cref="ServiceKnownTypeAttribute" /> wrapper object.</summary>
        /// <param name="serviceKnownTypeAttribute">The object to create the wrapper object from.</param>
        public ServiceKnownTypeAttribute(System.ServiceModel.ServiceKnownTypeAttribute serviceKnownTypeAttribute) { _ServiceKnownTypeAttribute = serviceKnownTypeAttribute;}

        /// <summary>Creates an instance of the <see cref="ServiceKnownTypeAttribute" /> wrapper object.</summary>
        /// <param name="type">The Type to create the wrapper from.</param>
        public ServiceKnownTypeAttribute(Type type) { _ServiceKnownTypeAttribute = new System.ServiceModel.ServiceKnownTypeAttribute(type);}

        /// <summary>Creates an instance of the <see cref="ServiceKnownTypeAttribute" /> wrapper object.</summary>
        /// <param name="methodName">The methodName to create the wrapper from.</param>
        public ServiceKnownTypeAttribute(String methodName) { _ServiceKnownTypeAttribute = new System.ServiceModel.ServiceKnownTypeAttribute(methodName);}

        /// <summary>Creates an instance of the <see cref="ServiceKnownTypeAttribute" /> wrapper object.</summary>
        /// <param name="methodName">The methodName to create the wrapper from.</param>
        /// <param name="declaringType">The declaringType to create the wrapper from.</param>
        public ServiceKnownTypeAttribute(String methodName, Type declaringType) { _ServiceKnownTypeAttribute = new System.ServiceModel.ServiceKnownTypeAttribute(methodName, declaringType);}

        /// <summary>Creates an instance of the <see cref="ServiceKnownTypeAttribute" /> wrapper object.</summary>
        /// <param name="attribute">The attribute to create the wrapper from.</param>
        public ServiceKnownTypeAttribute(Attribute attribute) : this(attribute.UnWrap<System.ServiceModel.ServiceKnownTypeAttribute>()) {}

        /// <summary>Implicitly converts <see cref="System.ServiceModel.ServiceKnownTypeAttribute"/> into <see cref="ServiceKnownTypeAttribute"/></summary>
        /// <param name="serviceKnownTypeAttribute">An instance of <see cref="System.ServiceModel.ServiceKnownTypeAttribute"/> to convert from.</param>
        /// <remarks>If the <see cref="System.ServiceModel.ServiceKnownTypeAttribute"/> is Null, then Null is returned.</remarks>
        public static implicit operator ServiceKnownTypeAttribute(System.ServiceModel.ServiceKnownTypeAttribute serviceKnownTypeAttribute)
        {
            // A null attribute yields a null wrapper instead of a wrapper holding null. Each call
            // allocates a new wrapper around the same attribute, so wrapper identity must not be
            // used to compare attributes; use Equals, which compares the wrapped objects.
            return serviceKnownTypeAttribute != null ? new ServiceKnownTypeAttribute(serviceKnownTypeAttribute) : (ServiceKnownTypeAttribute)null;
        }

        /// <summary>Implicitly converts <see cref="ServiceKnownTypeAttribute"/> into <see cref="System.ServiceModel.ServiceKnownTypeAttribute"/></summary>
        /// <param name="serviceKnownTypeAttribute">An instance of <see cref="ServiceKnownTypeAttribute"/> to convert from.</param>
        /// <remarks>If the <see cref="ServiceKnownTypeAttribute"/> is Null, then Null is returned.</remarks>
        public static implicit operator System.ServiceModel.ServiceKnownTypeAttribute(ServiceKnownTypeAttribute serviceKnownTypeAttribute)
        {
            // Returns the held attribute reference as is, so two wrappers around one attribute
            // both give back that same instance.
            return serviceKnownTypeAttribute != null ? serviceKnownTypeAttribute._ServiceKnownTypeAttribute : (System.ServiceModel.ServiceKnownTypeAttribute)null;
        }

        /// <summary>Implicitly converts <see cref="ClrObject"/> into <see cref="ServiceKnownTypeAttribute"/></summary>
        /// <param name="rObject">An instance of <see cref="ClrObject"/> to convert from.</param>
        /// <remarks>If the <paramref name="rObject"/> is Null or contains Null, then Null is returned.</remarks>
        public static implicit operator ServiceKnownTypeAttribute(ClrObject rObject) {
            // Only a null handle is caught here. What comes out of UnwrapObject is wrapped without
            // a check, so a handle holding null or another type depends on UnwrapObject's own
            // behaviour.
            return rObject != null ? new ServiceKnownTypeAttribute(rObject.UnWrap<System.ServiceModel.ServiceKnownTypeAttribute>()) : (ServiceKnownTypeAttribute)null;
        }
        
        /// <summary>Implicitly converts <see cref="ServiceKnownTypeAttribute"/> into <see cref="ClrObject"/></summary>
        /// <param name="serviceKnownTypeAttribute">An instance of <see cref="ServiceKnownTypeAttribute"/> to convert from.</param>
        /// <remarks>If the <see cref="ServiceKnownTypeAttribute"/> is Null or if it contains Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
        public static implicit operator ClrObject(ServiceKnownTypeAttribute serviceKnownTypeAttribute) {
            // The null branch gives a plain null. A handle for a wrapper whose field is null comes
            // from ClrUtils.AsClrObject.
            return serviceKnownTypeAttribute != null ? ClrUtils.AsClrObject(serviceKnownTypeAttribute._ServiceKnownTypeAttribute) : (ClrObject)null;
        }
        
        /// <summary>
        /// Gets the declaring <see cref="System.Type"/> of the method specified by <see cref="MethodName"/>.
        /// </summary>
        [DispId(0)] public Type DeclaringType { get { return _ServiceKnownTypeAttribute.DeclaringType; } }
        
        /// <summary>
        /// Gets the name of the method that supplies the types used during publication of service metadata.
        /// </summary>
        [DispId(1)] public String MethodName { get { return _ServiceKnownTypeAttribute.MethodName; } }
        
        /// <summary>
        /// Gets the <see cref="System.Type" /> that is included when generating schema during publication of service metadata.
        /// </summary>
        [DispId(2)] public Type Type { get { return _ServiceKnownTypeAttribute.Type; } }
        
        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute"/>.
        /// </summary>
        [DispId(3)] public Object TypeId { get { return _ServiceKnownTypeAttribute.TypeId; } }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute"/> using the <see cref="ClrObject"/> implementation of the key type.
        /// </summary>
        [DispId(4)] public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_ServiceKnownTypeAttribute.TypeId); } }

        /// <summary>
        /// Returns whether value of the given object is equal to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        [DispId(5)] public override Boolean Equals(Object obj) { return _ServiceKnownTypeAttribute.Equals(obj.UnwrapObject()); }
        
        /// <summary>Returns whether value of the given object is equal to the current instance.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current instance.</param>
        [DispId(6)] public Boolean Equals(ClrObject obj) { return _ServiceKnownTypeAttribute.Equals(obj.UnwrapObject()); }
        
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="object"/>.</returns>
        [DispId(7)] public override Int32 GetHashCode() { return _ServiceKnownTypeAttribute.GetHashCode(); }
        
        /// <summary>
        /// When overridden in a derived class, returns whether the value of the given object is equal to the value of the current object.
        /// </summary>
        /// <param name="obj">An <see cref="object"/> to compare with this instance.</param>
        /// <returns>True if the value of the <paramref name="obj"/> parameter equals the value of this instance. False otherwise.</returns>
        [DispId(8)] public Boolean Match(Object obj) { return _ServiceKnownTypeAttribute.Match(obj.UnwrapObject()); }

        /// <summary>
        /// When overridden in a derived class, returns whether the value of the given object is equal to the value of the current object.
        /// </summary>
        /// <param name="obj">An <see cref="object"/> to compare with this instance.</param>
        /// <returns>True if the value of the <paramref name="obj"/> parameter equals the value of this instance. False otherwise.</returns>
        [DispId(9)] public Boolean Match(ClrObject obj) { return _ServiceKnownTypeAttribute.Match(obj.UnwrapObject()); }
        
        /// <summary>
        /// Returns a value indicating whether this instance is equal to the default value for this attribute.
        /// </summary>
        /// <returns>True if this instance is the default attribute for the class. False otherwise.</returns>
        [DispId(10)] public Boolean IsDefaultAttribute() { return _ServiceKnownTypeAttribute.IsDefaultAttribute(); }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="ServiceKnownTypeAttribute"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="ServiceKnownTypeAttribute"/>.</returns>
        [DispId(11)] public override String ToString() { return _ServiceKnownTypeAttribute.ToString(); }
        
        /// <summary>Wraps this <see cref="ServiceKnownTypeAttribute"/> as an instance of <see cref="Attribute"/>.</summary>
        /// <returns>Returns this instance of <see cref="ServiceKnownTypeAttribute"/> as an instance of <see cref="Attribute"/>.</returns>
        /// <remarks>Specifies that a service or operation should include the specified type when generating schema during publication of service metadata. </remarks>
        [DispId(12)] public Attribute AsAttribute() { return _ServiceKnownTypeAttribute.Wrap<Attribute>();}
        
        /// <summary>
        /// An alternate exposure of <see cref="AsAttribute"/>.
        /// </summary>
        /// <returns>Returns this instance of <see cref="ServiceKnownTypeAttribute"/> as an interface layout-able (from COM's perspective) instance of <see cref="VallaRel.Runtime.InteropServices._Attribute"/>.</returns>
        /// <remarks>Specifies that a service or operation should include the specified type when generating schema during publication of service metadata. </remarks>
        [DispId(13)] public Runtime.InteropServices._Attribute AsIAttribute() { return _ServiceKnownTypeAttribute.Wrap<Runtime.InteropServices._Attribute>();}

        /// <summary>Gets the type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(14)] public new Type GetType() { return _ServiceKnownTypeAttribute.GetType(); }
        
        /// <summary>Gets the type of the wrapped instance.</summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
        [DispId(15)] public new Type GetWrappedType() { return base.GetType(); }
        
        /// <summary>Returns this instance of <see cref="ServiceKnownTypeAttribute"/> wrapped as a Object.</summary>
        /// <returns>This instance of <see cref="ServiceKnownTypeAttribute"/> wrapped as a Object.</returns>
        [DispId(16)] public new Object Unwrap() { return _ServiceKnownTypeAttribute; }        
        
        /// <summary>Returns a (Object) pointer to this <see cref="ServiceKnownTypeAttribute"/> instance.</summary>
        /// <returns>Pointer to this instance of <see cref="ServiceKnownTypeAttribute"/>.</returns>
        [DispId(17)] public IntPtr AsPointer() { return _ServiceKnownTypeAttribute.AsPointer(); }
        
        /// <summary>Wraps this instance of <see cref="ServiceKnownTypeAttribute"/> as a <see cref="ClrObject"/>.</summary>
        /// <returns>Returns this instance of <see cref="ServiceKnownTypeAttribute"/> wrapped as a <see cref="ClrObject"/>.</returns>
        /// <remarks>If this instance of <see cref="ServiceKnownTypeAttribute"/> is Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
        [DispId(18)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ServiceKnownTypeAttribute); }
    }
    #endregion
}
