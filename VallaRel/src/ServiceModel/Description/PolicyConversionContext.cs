using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.EnterpriseServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Timers;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Diagnostics;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Data;
using VallaRel.Reflection;
using VallaRel.Security;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Description {
    /// <summary>
    /// Provides information about how to populate policy assertions for a specific service description, service endpoint, or operation behavior.
    /// </summary>
    public class PolicyConversionContext: IClrObject {
        /// <summary>
        /// Holds the framework context whose assertion collections are returned.
        /// </summary>
        private System.ServiceModel.Description.PolicyConversionContext _PolicyConversionContext;

        /// <summary>Initializes a new instance of the PolicyConversionContext class.</summary>
        /// <param name="policyConversionContext"></param>
        public PolicyConversionContext(System.ServiceModel.Description.PolicyConversionContext policyConversionContext) {
            // Stored without a null check.
            _PolicyConversionContext = policyConversionContext;
        }

        /// <summary>Defines an implicit conversion from System.ServiceModel.Description.PolicyConversionContext to PolicyConversionContext.</summary>
        public static implicit operator PolicyConversionContext(System.ServiceModel.Description.PolicyConversionContext policyConversionContext) {
            // Null maps to null; otherwise a new wrapper is made per conversion.
            return policyConversionContext == null ? null : new PolicyConversionContext(policyConversionContext);
        }

        /// <summary>Defines an implicit conversion from PolicyConversionContext to System.ServiceModel.Description.PolicyConversionContext.</summary>
        public static implicit operator System.ServiceModel.Description.PolicyConversionContext(PolicyConversionContext policyConversionContext) {
            // Yields the same framework context, so assertions removed through it stay removed.
            return policyConversionContext == null ? null : policyConversionContext._PolicyConversionContext;
        }

        /// <summary>Defines an implicit conversion from ClrObject to PolicyConversionContext.</summary>
        public static implicit operator PolicyConversionContext(ClrObject rObject) {
            // Throws on the cast if the ClrObject holds another type.
            return rObject == null ? null : new PolicyConversionContext((System.ServiceModel.Description.PolicyConversionContext)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>Defines an implicit conversion from PolicyConversionContext to ClrObject.</summary>
        public static implicit operator ClrObject(PolicyConversionContext policyConversionContext) {
            return policyConversionContext == null ? null : ClrUtils.AsClrObject(policyConversionContext._PolicyConversionContext);
        }

        /// <summary>
        /// Gets the bindings associated with the policy assertions being populated.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Channels.BindingElementCollection BindingElements { 
            // The collection comes from the framework context, so changes to it affect the binding
            // being built.
            get {return (VallaRel.ServiceModel.Channels.BindingElementCollection)_PolicyConversionContext.BindingElements;}
        }

        /// <summary>
        /// Gets the associated contract for the description.
        /// </summary>
        [DispId(1)]
        public ContractDescription Contract { 
            get {return (ContractDescription)_PolicyConversionContext.Contract;}
        }

        /// <summary>
        /// Returns a collection of policy assertions that apply to the service description or service endpoint.
        /// </summary>
        [DispId(2)]
        public PolicyAssertionCollection GetBindingAssertions() { 
            // Returns collections owned by the context; importers remove the assertions they
            // handle, so changes persist.
            return (PolicyAssertionCollection)_PolicyConversionContext.GetBindingAssertions(); 
        }

        /// <summary>
        /// Returns a collection of policy assertions that apply to the specified operation.
        /// </summary>
        /// <param name="operation">The operation to retrieve policy assertions for.</param>
        [DispId(3)]
        public PolicyAssertionCollection GetOperationBindingAssertions(OperationDescription operation) { 
            // The operation must be unwrapped to its framework form, because the context looks it
            // up in its own descriptions.
            return (PolicyAssertionCollection)_PolicyConversionContext.GetOperationBindingAssertions((System.ServiceModel.Description.OperationDescription) operation); 
        }

        /// <summary>
        /// Returns a collection of policy assertions that apply to the specified message.
        /// </summary>
        /// <param name="message">The message to populate policy assertions for.</param>
        [DispId(4)]
        public PolicyAssertionCollection GetMessageBindingAssertions(MessageDescription message) { 
            // Same lookup rule as for operations, keyed by the framework message description.
            return (PolicyAssertionCollection)_PolicyConversionContext.GetMessageBindingAssertions((System.ServiceModel.Description.MessageDescription) message); 
        }

        /// <summary>
        /// Returns a collection of policy assertions that apply to the specified fault.
        /// </summary>
        /// <param name="fault">The fault to populate policy assertions for.</param>
        [DispId(5)]
        public PolicyAssertionCollection GetFaultBindingAssertions(FaultDescription fault) { 
            // Same lookup rule, keyed by the framework fault description.
            return (PolicyAssertionCollection)_PolicyConversionContext.GetFaultBindingAssertions((System.ServiceModel.Description.FaultDescription) fault); 
        }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(6)]
        public override string ToString() {  
            return _PolicyConversionContext.ToString(); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(7)]
        public override bool Equals(object obj) {  
            // Equality is decided by the wrapped context after the argument is unwrapped.
            return _PolicyConversionContext.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(8)]
        public bool Equals(ClrObject obj) {  
            return _PolicyConversionContext.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [DispId(9)]
        public override int GetHashCode() {  
            // Forwarded so hashing agrees with Equals.
            return _PolicyConversionContext.GetHashCode(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(10)]
        public Type GetType()                      { 
            // Reports the framework type.
            return (Type)_PolicyConversionContext.GetType(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(11)] 
        public Type GetWrappedType()               { 
            // Returns the wrapper class type.
            return (Type)base.GetType();   
        }

        /// <summary>Unwraps this object instance and returns the realized wrapped instance.</summary>
        /// <returns>An instance to the unwrapped wrapped object instance.</returns>
        [DispId(12)]   public object Unwrap()             { 
            // Returns the live context.
            return _PolicyConversionContext;        
        }

        /// <summary>Converts the value of this instance to a IntPtr.</summary>
        /// <returns>The IntPtr representation of the value of this instance.</returns>
        [DispId(13)]   public IntPtr AsPointer()          {
            return ClrUtils.AsPointer(_PolicyConversionContext); 
        }

        /// <summary>Converts the value of this instance to a ClrObject.</summary>
        /// <returns>The ClrObject representation of the value of this instance.</returns>
        [DispId(14)]   public ClrObject AsClrObject()     { 
            return ClrUtils.AsClrObject(_PolicyConversionContext); 
        }

    }
}
