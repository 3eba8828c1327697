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

namespace VallaRel.ServiceModel.Description {
    /// <summary>
    /// Represents the context for the generation of an operation in code dom.</summary>
    public class OperationContractGenerationContext: IClrObject {
        /// <summary>
        /// Either supplied directly or built by one of the constructors from unwrapped arguments.
        /// </summary>
        private System.ServiceModel.Description.OperationContractGenerationContext _OperationContractGenerationContext;

        /// <summary>
        /// Initializes a new instance of the OperationContractGenerationContext class.
        /// </summary>
        /// <param name="operationContractGenerationContext"></param>
        public OperationContractGenerationContext(System.ServiceModel.Description.OperationContractGenerationContext operationContractGenerationContext) {
            // Wraps an existing framework context without copying it.
            _OperationContractGenerationContext = operationContractGenerationContext;
        }

        /// <summary>
        /// Initializes a new instance of the OperationContractGenerationContext class.
        /// </summary>
        /// <param name="serviceContractGenerator"></param>
        /// <param name="contract"></param>
        /// <param name="operation"></param>
        /// <param name="declaringType"></param>
        /// <param name="syncMethod"></param>
        /// <param name="beginMethod"></param>
        /// <param name="endMethod"></param>
        /// <param name="taskMethod"></param>
        public OperationContractGenerationContext(ServiceContractGenerator serviceContractGenerator, ServiceContractGenerationContext contract, OperationDescription operation, VallaRel.CodeDom.CodeTypeDeclaration declaringType, VallaRel.CodeDom.CodeMemberMethod syncMethod, VallaRel.CodeDom.CodeMemberMethod beginMethod, VallaRel.CodeDom.CodeMemberMethod endMethod, VallaRel.CodeDom.CodeMemberMethod taskMethod) {
            // Every wrapper argument is cast to its framework type before the framework
            // constructor runs, so validation of the arguments is left to that constructor.
            _OperationContractGenerationContext = new System.ServiceModel.Description.OperationContractGenerationContext((System.ServiceModel.Description.ServiceContractGenerator)serviceContractGenerator, (System.ServiceModel.Description.ServiceContractGenerationContext)contract, (System.ServiceModel.Description.OperationDescription)operation, (System.CodeDom.CodeTypeDeclaration)declaringType, (System.CodeDom.CodeMemberMethod)syncMethod, (System.CodeDom.CodeMemberMethod)beginMethod, (System.CodeDom.CodeMemberMethod)endMethod, (System.CodeDom.CodeMemberMethod)taskMethod);
        }

        /// <summary>
        /// Initializes a new instance of the OperationContractGenerationContext class.
        /// </summary>
        /// <param name="serviceContractGenerator"></param>
        /// <param name="contract"></param>
        /// <param name="operation"></param>
        /// <param name="declaringType"></param>
        /// <param name="syncMethod"></param>
        /// <param name="beginMethod"></param>
        /// <param name="endMethod"></param>
        public OperationContractGenerationContext(ServiceContractGenerator serviceContractGenerator, ServiceContractGenerationContext contract, OperationDescription operation, VallaRel.CodeDom.CodeTypeDeclaration declaringType, VallaRel.CodeDom.CodeMemberMethod syncMethod, VallaRel.CodeDom.CodeMemberMethod beginMethod, VallaRel.CodeDom.CodeMemberMethod endMethod) {
            // Overload with sync, begin and end methods but no task method.
            _OperationContractGenerationContext = new System.ServiceModel.Description.OperationContractGenerationContext((System.ServiceModel.Description.ServiceContractGenerator)serviceContractGenerator, (System.ServiceModel.Description.ServiceContractGenerationContext)contract, (System.ServiceModel.Description.OperationDescription)operation, (System.CodeDom.CodeTypeDeclaration)declaringType, (System.CodeDom.CodeMemberMethod)syncMethod, (System.CodeDom.CodeMemberMethod)beginMethod, (System.CodeDom.CodeMemberMethod)endMethod);
        }

        /// <summary>
        /// Initializes a new instance of the OperationContractGenerationContext class.
        /// </summary>
        /// <param name="serviceContractGenerator"></param>
        /// <param name="contract"></param>
        /// <param name="operation"></param>
        /// <param name="declaringType"></param>
        /// <param name="syncMethod"></param>
        /// <param name="taskMethod"></param>
        public OperationContractGenerationContext(ServiceContractGenerator serviceContractGenerator, ServiceContractGenerationContext contract, OperationDescription operation, VallaRel.CodeDom.CodeTypeDeclaration declaringType, VallaRel.CodeDom.CodeMemberMethod syncMethod, VallaRel.CodeDom.CodeMemberMethod taskMethod) {
            // Overload with sync and task methods but no begin/end pair.
            _OperationContractGenerationContext = new System.ServiceModel.Description.OperationContractGenerationContext((System.ServiceModel.Description.ServiceContractGenerator)serviceContractGenerator, (System.ServiceModel.Description.ServiceContractGenerationContext)contract, (System.ServiceModel.Description.OperationDescription)operation, (System.CodeDom.CodeTypeDeclaration)declaringType, (System.CodeDom.CodeMemberMethod)syncMethod, (System.CodeDom.CodeMemberMethod)taskMethod);
        }

        /// <summary>
        /// Initializes a new instance of the OperationContractGenerationContext class based on the specified values.
        /// </summary>
        /// <param name="serviceContractGenerator"></param>
        /// <param name="contract"></param>
        /// <param name="operation"></param>
        /// <param name="declaringType"></param>
        /// <param name="method"></param>
        public OperationContractGenerationContext(ServiceContractGenerator serviceContractGenerator, ServiceContractGenerationContext contract, OperationDescription operation, VallaRel.CodeDom.CodeTypeDeclaration declaringType, VallaRel.CodeDom.CodeMemberMethod method) {
            // Overload with a single method and no async variants.
            _OperationContractGenerationContext = new System.ServiceModel.Description.OperationContractGenerationContext((System.ServiceModel.Description.ServiceContractGenerator)serviceContractGenerator, (System.ServiceModel.Description.ServiceContractGenerationContext)contract, (System.ServiceModel.Description.OperationDescription)operation, (System.CodeDom.CodeTypeDeclaration)declaringType, (System.CodeDom.CodeMemberMethod)method);
        }

        /// <summary>Defines an implicit conversion from System.ServiceModel.Description.OperationContractGenerationContext to OperationContractGenerationContext.</summary>
        public static implicit operator OperationContractGenerationContext(System.ServiceModel.Description.OperationContractGenerationContext operationContractGenerationContext) {
            // Null stays null; any other value gets a new wrapper, so two conversions of the same
            // object give distinct wrappers.
            return operationContractGenerationContext == null ? null : new OperationContractGenerationContext(operationContractGenerationContext);
        }

        /// <summary>Defines an implicit conversion from OperationContractGenerationContext to System.ServiceModel.Description.OperationContractGenerationContext.</summary>
        public static implicit operator System.ServiceModel.Description.OperationContractGenerationContext(OperationContractGenerationContext operationContractGenerationContext) {
            // Returns the inner context, so null converts to null rather than throwing.
            return operationContractGenerationContext == null ? null : operationContractGenerationContext._OperationContractGenerationContext;
        }

        /// <summary>Defines an implicit conversion from ClrObject to OperationContractGenerationContext.</summary>
        public static implicit operator OperationContractGenerationContext(ClrObject rObject) {
            // Throws an invalid cast exception if the ClrObject does not hold an
            // OperationContractGenerationContext.
            return rObject == null ? null : new OperationContractGenerationContext((System.ServiceModel.Description.OperationContractGenerationContext)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>Defines an implicit conversion from OperationContractGenerationContext to ClrObject.</summary>
        public static implicit operator ClrObject(OperationContractGenerationContext operationContractGenerationContext) {
            return operationContractGenerationContext == null ? null : ClrUtils.AsClrObject(operationContractGenerationContext._OperationContractGenerationContext);
        }

        /// <summary>
        /// Gets the service contract the operation is associated with.
        /// </summary>
        [DispId(0)]
        public ServiceContractGenerationContext Contract { 
            // Each property read converts the framework value by cast, so a new wrapper may be
            // returned on every read.
            get {return (ServiceContractGenerationContext)_OperationContractGenerationContext.Contract;}
        }

        /// <summary>
        /// Gets the <see cref="T:System.CodeDom.CodeTypeDeclaration" /> that represents the declaring type in code.
        /// </summary>
        [DispId(1)]
        public VallaRel.CodeDom.CodeTypeDeclaration DeclaringType { 
            get {return (VallaRel.CodeDom.CodeTypeDeclaration)_OperationContractGenerationContext.DeclaringType;}
        }

        /// <summary>
        /// Gets the <see cref="T:System.CodeDom.CodeMemberMethod" /> that represents the asynchronous begin method in code.
        /// </summary>
        [DispId(2)]
        public VallaRel.CodeDom.CodeMemberMethod BeginMethod { 
            // May be null when the context was built without begin/end methods.
            get {return (VallaRel.CodeDom.CodeMemberMethod)_OperationContractGenerationContext.BeginMethod;}
        }

        /// <summary>
        /// Gets the <see cref="T:System.CodeDom.CodeMemberMethod" /> that represents the asynchronous end method in code.
        /// </summary>
        [DispId(3)]
        public VallaRel.CodeDom.CodeMemberMethod EndMethod { 
            get {return (VallaRel.CodeDom.CodeMemberMethod)_OperationContractGenerationContext.EndMethod;}
        }

        /// <summary>
        /// Gets the <see cref="T:System.CodeDom.CodeMemberMethod" /> that represents the asynchronous task method in code which can be of type Begin/End, Async, or Task.
        /// </summary>
        [DispId(4)]
        public VallaRel.CodeDom.CodeMemberMethod TaskMethod { 
            // May be null when the context was built without a task method.
            get {return (VallaRel.CodeDom.CodeMemberMethod)_OperationContractGenerationContext.TaskMethod;}
        }

        /// <summary>
        /// Gets the <see cref="T:System.CodeDom.CodeMemberMethod" /> that represents the synchronous method in code.
        /// </summary>
        [DispId(5)]
        public VallaRel.CodeDom.CodeMemberMethod SyncMethod { 
            get {return (VallaRel.CodeDom.CodeMemberMethod)_OperationContractGenerationContext.SyncMethod;}
        }

        /// <summary>
        /// Gets whether the operation is of type Async or Task.
        /// </summary>
        [DispId(6)]
        public bool IsAsync { 
            // Forwarded on each read, so the value reflects the current state of the wrapped
            // context.
            get {return (bool)_OperationContractGenerationContext.IsAsync;}
        }

        /// <summary>
        /// Gets whether the operation is of type Task.
        /// </summary>
        [DispId(7)]
        public bool IsTask { 
            get {return (bool)_OperationContractGenerationContext.IsTask;}
        }

        /// <summary>
        /// Gets the operation being processed.
        /// </summary>
        [DispId(8)]
        public OperationDescription Operation { 
            get {return (OperationDescription)_OperationContractGenerationContext.Operation;}
        }

        /// <summary>
        /// Gets the owning <see cref="T:System.ServiceModel.Description.ServiceContractGenerator" />.
        /// </summary>
        [DispId(9)]
        public ServiceContractGenerator ServiceContractGenerator { 
            get {return (ServiceContractGenerator)_OperationContractGenerationContext.ServiceContractGenerator;}
        }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(10)]
        public override string ToString() {  
            return _OperationContractGenerationContext.ToString(); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(11)]
        public override bool Equals(object obj) {  
            // Equality is decided by the wrapped object after the argument is unwrapped, so a
            // wrapper compares equal to its framework instance.
            return _OperationContractGenerationContext.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Determines whether the specified System.Object instances are considered equal.</summary>
        /// <returns>true if the specified object is considered equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare.</param>
        [DispId(12)]
        public bool Equals(ClrObject obj) {  
            // Same comparison for callers that hold a ClrObject.
            return _OperationContractGenerationContext.Equals(ClrUtils.UnwrapObject(obj)); 
        }

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [DispId(13)]
        public override int GetHashCode() {  
            // Forwarded, which keeps hashing consistent with the forwarded Equals.
            return _OperationContractGenerationContext.GetHashCode(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(14)]
        public Type GetType()                      { 
            // Reports the framework type, not the wrapper type.
            return (Type)_OperationContractGenerationContext.GetType(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(15)] 
        public Type GetWrappedType()               { 
            // Gives the wrapper class type through the unhidden base method.
            return (Type)base.GetType();   
        }

        /// <summary>Unwraps this object instance and returns the realized wrapped instance.</summary>
        /// <returns>An instance to the unwrapped wrapped object instance.</returns>
        [DispId(16)]   public object Unwrap()             { 
            // Returns the live inner context, so changes made through it are visible to this
            // wrapper.
            return _OperationContractGenerationContext;        
        }

        /// <summary>Converts the value of this instance to a IntPtr.</summary>
        /// <returns>The IntPtr representation of the value of this instance.</returns>
        [DispId(17)]   public IntPtr AsPointer()          {
            return ClrUtils.AsPointer(_OperationContractGenerationContext); 
        }

        /// <summary>Converts the value of this instance to a ClrObject.</summary>
        /// <returns>The ClrObject representation of the value of this instance.</returns>
        [DispId(18)]   public ClrObject AsClrObject()     { 
            return ClrUtils.AsClrObject(_OperationContractGenerationContext); 
        }

    }
}
