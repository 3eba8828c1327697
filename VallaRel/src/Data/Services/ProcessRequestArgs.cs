using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.Resources;
using VallaRel.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.CodeDom.Compiler;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Data.Services
{
    /// <summary>
    /// COM-visible wrapper for a System.Data.Services.ProcessRequestArgs object.
    /// </summary>
    public class ProcessRequestArgs : IClrObject
    {
        /// <summary>
        /// Holds the native request arguments; all members are read-only views of them.
        /// </summary>
        private System.Data.Services.ProcessRequestArgs _ProcessRequestArgs;

        /// <summary>
        /// Creates a new instance of the <see cref="ProcessRequestArgs"/>, a COM-visible wrapper for a System.Data.Services.ProcessRequestArgs, initialized with the specified <paramref name="processRequestArgs"/>.
        /// </summary>
        /// <param name="processRequestArgs">A System.Data.Services.ProcessRequestArgs to be wrapped.</param>
		public ProcessRequestArgs(System.Data.Services.ProcessRequestArgs processRequestArgs)
		{
		    // Stored without a null check; a null argument fails only on first member access.
		    _ProcessRequestArgs = processRequestArgs;
		}

		/// <summary>
        /// Performs an implicit conversion from System.Data.Services.ProcessRequestArgs to <see cref="VallaRel.Data.Services.ProcessRequestArgs"/>
        /// </summary>
        /// <param name="processRequestArgs">An System.Data.Services.ProcessRequestArgs object</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> that is a COM-visible wrapper for the System.Data.Services.ProcessRequestArgs object contained or referenced by <paramref name="processRequestArgs"/></returns>
        public static implicit operator ProcessRequestArgs(System.Data.Services.ProcessRequestArgs processRequestArgs)
		{
			// Null maps to null, so an absent argument stays absent across the COM boundary.
			if (processRequestArgs!=null)
			    return new ProcessRequestArgs(processRequestArgs);
			return null;
		}
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> to System.Data.Services.ProcessRequestArgs
        /// </summary>
        /// <param name="processRequestArgs">An instance of the <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.ProcessRequestArgs object</param>
        /// <returns>An instance of the System.Data.Services.ProcessRequestArgs object contained or referenced by <paramref name="processRequestArgs"/></returns>
        public static implicit operator System.Data.Services.ProcessRequestArgs(ProcessRequestArgs processRequestArgs)
		{
			// Returns the stored reference itself, not a copy.
			if (processRequestArgs!=null)
                return processRequestArgs._ProcessRequestArgs;
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> to <see cref="VallaRel.Data.Services.ProcessRequestArgs"/>
        /// </summary>
        /// <param name="rObject">A COM-visible instance of a .NET Framework type</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> that is a COM-visible wrapper for the System.Data.Services.ProcessRequestArgs object contained by <paramref name="rObject"/> </returns>
        public static implicit operator ProcessRequestArgs(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject holds some other type; only
            // null maps to null.
            if (rObject != null)
                return new ProcessRequestArgs((System.Data.Services.ProcessRequestArgs)rObject.UnwrapObject());
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> to <see cref="VallaRel.Runtime.InteropServices.ClrObject"/>
        /// </summary>
        /// <param name="processRequestArgs">An instance of the <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.ProcessRequestArgs instance</param>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> that is a COM-visible instance of the System.Data.Services.ProcessRequestArgs object wrapped by <paramref name="processRequestArgs"/></returns>
		public static implicit operator ClrObject(ProcessRequestArgs processRequestArgs)
		{
		    // A null wrapper maps to a null ClrObject.
		    if (processRequestArgs != null)
                return ClrUtils.AsClrObject(processRequestArgs._ProcessRequestArgs);
		    return null;
		}

	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.ProcessRequestArgs.RequestUri property 
        /// </summary>
        [DispId(0)]
        public Uri RequestUri
        {
            get
            {
			    // The cast converts the native Uri into its COM wrapper type through that type's
			    // conversion operator.
			    return (Uri)_ProcessRequestArgs.RequestUri;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.ProcessRequestArgs.IsBatchOperation property 
        /// </summary>
        [DispId(1)]
        public bool IsBatchOperation
        {
            get
            {
			    return _ProcessRequestArgs.IsBatchOperation;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.ProcessRequestArgs.OperationContext property 
        /// </summary>
        [DispId(2)]
        public DataServiceOperationContext OperationContext
        {
            get
            {
			    // The cast converts the native operation context into its COM wrapper in the same
			    // way.
			    return (DataServiceOperationContext)_ProcessRequestArgs.OperationContext;
		    }
		}
	
		/// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        [DispId(3)]
        public override string ToString()
		{
		    return _ProcessRequestArgs.ToString();
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.ProcessRequestArgs.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(4)]
        public override bool Equals(object obj)
		{
		    // Unwrapping lets two wrappers around one native argument object compare equal.
		    return _ProcessRequestArgs.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.ProcessRequestArgs.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(5)]
        public bool Equals(ClrObject obj)
		{
		    // Same comparison as the object overload, reached through the ClrObject dispatch id.
		    return _ProcessRequestArgs.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
		{
		    // Forwards to the native hash so that it agrees with the forwarded Equals.
		    return _ProcessRequestArgs.GetHashCode();
		}
	
        /// <summary>
        /// Allows the caller to get the .NET Framework type of the object that 
        /// a <see cref="ProcessRequestArgs"/> instance exposes.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is 
        /// the COM-visible wrapper for the .NET Framework <see cref="System.Type"/>
        /// of the object that the <see cref="ProcessRequestArgs"/> specializes.
        /// </returns>
        [DispId(7)]
        public new Type GetType()
        {
            // Reports the native type; GetWrappedType below gives the wrapper's type.
            return (Type)this._ProcessRequestArgs.GetType();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of this 
        /// <see cref="ProcessRequestArgs"/> instance.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is the 
        /// .NET Framework <see cref="System.Type"/> of the Data.Services.ProcessRequestArgs.
        /// </returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType is needed here because GetType is hidden above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a reference to the .NET Framework System.Data.Services.ProcessRequestArgs object 
        /// wrapped by the current <see cref="ProcessRequestArgs"/> instance in the runtime specified.
        /// </summary>
        /// <returns>An object reference for the .NET Framework instance wrapped by the current <see cref="ProcessRequestArgs"/> instance</returns>
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the shared native reference, not a copy.
            return _ProcessRequestArgs;
        }
        /// <summary>
        /// Returns an <see cref="System.IntPtr"/> Value pointing to an IUnknown interface reference on a <see cref="System.Data.Services.ProcessRequestArgs"/> instance.
        /// </summary>
        /// <returns>An IUnknown interface pointer for a .NET Framework instance accessed through the <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> class</returns>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native arguments, not to this wrapper.
            return ClrUtils.AsPointer(_ProcessRequestArgs);
        }
        /// <summary>
        /// Creates a new <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> from the current <see cref="VallaRel.Data.Services.ProcessRequestArgs"/> for storage in an COM VARIANT object.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> wrapper around the current VallaRel.Data.Services.ProcessRequestArgs</returns>        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
           return this._ProcessRequestArgs.AsClrObject();
        }
    }
}
