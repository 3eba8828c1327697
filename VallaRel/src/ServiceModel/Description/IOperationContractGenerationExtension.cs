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
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Reflection;
using VallaRel.CodeDom;
using VallaRel.Security;

namespace VallaRel.ServiceModel.Description {
    /// <summary>
    /// Represents an extension of the <see cref="T:System.ServiceModel.Description.OperationContractGenerator" /> class.</summary>
    public class IOperationContractGenerationExtension: IClrObject {
        /// <summary>
        /// Holds the framework extension that GenerateOperation is forwarded to.
        /// </summary>
        private System.ServiceModel.Description.IOperationContractGenerationExtension _IOperationContractGenerationExtension;

        /// <summary>Initializes a new instance of the IOperationContractGenerationExtension class.</summary>
        /// <param name="iOperationContractGenerationExtension"></param>
        public IOperationContractGenerationExtension(System.ServiceModel.Description.IOperationContractGenerationExtension iOperationContractGenerationExtension) {
            // The argument is stored without a null check.
            _IOperationContractGenerationExtension = iOperationContractGenerationExtension;
        }

        /// <summary>
        /// Null maps to null; an object that does not implement the framework interface throws on
        /// the cast.
        /// </summary>
        public static implicit operator IOperationContractGenerationExtension(ClrObject rObject) {
            return rObject == null ? null : new IOperationContractGenerationExtension((System.ServiceModel.Description.IOperationContractGenerationExtension)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Unwraps to the stored framework extension, so identity is kept across the conversion.
        /// </summary>
        public static implicit operator ClrObject(IOperationContractGenerationExtension iOperationContractGenerationExtension) {
            return iOperationContractGenerationExtension == null ? null : ClrUtils.AsClrObject(iOperationContractGenerationExtension._IOperationContractGenerationExtension);
        }

        /// <summary>
        /// Internal access to the raw extension for other wrappers in this assembly.
        /// </summary>
        internal System.ServiceModel.Description.IOperationContractGenerationExtension AsObject {
            get {return _IOperationContractGenerationExtension;}
        }

        /// <summary>
        /// Generates code dom to represent an operation.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ServiceModel.Description.OperationContractGenerationContext"> OperationContractGenerationContext</see> that contains information about the operation being generated and code dom that has been generated thus far.</param>
        [DispId(0)]
        public void GenerateOperation(OperationContractGenerationContext context) {  
            // The context wrapper is cast to the framework context it holds, so the extension
            // works on the same code dom objects the caller sees.
            _IOperationContractGenerationExtension.GenerateOperation((System.ServiceModel.Description.OperationContractGenerationContext) context); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(1)]
        public Type GetType()                      { 
            // Reports the wrapped object's type; use GetWrappedType for the wrapper's own type.
            return (Type)_IOperationContractGenerationExtension.GetType(); 
        }

        /// <summary>Gets the Type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(2)] 
        public Type GetWrappedType()               { 
            // Returns the wrapper class type, because base.GetType is not hidden.
            return (Type)base.GetType();   
        }

        /// <summary>Unwraps this object instance and returns the realized wrapped instance.</summary>
        /// <returns>An instance to the unwrapped wrapped object instance.</returns>
        [DispId(3)]   public object Unwrap()             { 
            // Returns the live framework instance, not a copy.
            return _IOperationContractGenerationExtension;        
        }

        /// <summary>Converts the value of this instance to a IntPtr.</summary>
        /// <returns>The IntPtr representation of the value of this instance.</returns>
        [DispId(4)]   public IntPtr AsPointer()          {
            return ClrUtils.AsPointer(_IOperationContractGenerationExtension); 
        }

        /// <summary>Converts the value of this instance to a ClrObject.</summary>
        /// <returns>The ClrObject representation of the value of this instance.</returns>
        [DispId(5)]   public ClrObject AsClrObject()     { 
            return ClrUtils.AsClrObject(_IOperationContractGenerationExtension); 
        }

    }
}
