/*
 * Wraps the library ServiceContractGenerationContext, the object a contract generation extension
 * receives, so late-bound callers can build one or read it. The two building constructors pass a
 * generator, a contract description and CodeDom type declarations to the library constructor. The
 * longer one also passes the duplex callback type. The conversion to the library type is what
 * IServiceContractGenerationExtension.GenerateContract relies on to give the inner context back to
 * the library. All properties are read-only views of the wrapped context.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.CodeDom;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Description
{

    public class ServiceContractGenerationContext :IClrObject
    {
        /// <summary>
        /// Holds the single library context that every member below forwards to; it is set once by
        /// a constructor and never reassigned.
        /// </summary>
        System.ServiceModel.Description.ServiceContractGenerationContext _ServiceContractGenerationContext;
        public ServiceContractGenerationContext(System.ServiceModel.Description.ServiceContractGenerationContext serviceContractGenerationContext)
        {
            _ServiceContractGenerationContext = serviceContractGenerationContext;
        }
        /// <summary>
        /// The generator, contract and type declaration wrappers are converted implicitly to their
        /// library types as arguments, so the library constructor receives the inner objects.
        /// </summary>
        public ServiceContractGenerationContext(ServiceContractGenerator serviceContractGenerator, ContractDescription contract, CodeTypeDeclaration contractType)
        {
            _ServiceContractGenerationContext = new System.ServiceModel.Description.ServiceContractGenerationContext(serviceContractGenerator, contract, contractType);
        }
        /// <summary>
        /// Same as the three-argument form, plus the CodeDom declaration of the duplex callback
        /// type, which DuplexCallbackType then reports.
        /// </summary>
        public ServiceContractGenerationContext(ServiceContractGenerator serviceContractGenerator, ContractDescription contract, CodeTypeDeclaration contractType, CodeTypeDeclaration duplexCallbackType)
        {
            _ServiceContractGenerationContext = new System.ServiceModel.Description.ServiceContractGenerationContext(serviceContractGenerator, contract, contractType, duplexCallbackType);
        }
        public static implicit operator ServiceContractGenerationContext(System.ServiceModel.Description.ServiceContractGenerationContext serviceContractGenerationContext)
        {
            return (serviceContractGenerationContext == null ? null : new ServiceContractGenerationContext(serviceContractGenerationContext));
        }
        public static implicit operator System.ServiceModel.Description.ServiceContractGenerationContext(ServiceContractGenerationContext serviceContractGenerationContext)
        {
            return (serviceContractGenerationContext == null ? null : serviceContractGenerationContext._ServiceContractGenerationContext);
        }
        public static implicit operator ServiceContractGenerationContext(ClrObject rObject)
        {
            return (rObject == null ? null : new ServiceContractGenerationContext((System.ServiceModel.Description.ServiceContractGenerationContext)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(ServiceContractGenerationContext serviceContractGenerationContext)
        {
            return (serviceContractGenerationContext == null ? null : ClrUtils.AsClrObject(serviceContractGenerationContext._ServiceContractGenerationContext));
        }
        /// <summary>
        /// Returns the contract description the context was built with, converted to this
        /// namespace's ContractDescription on each read.
        /// </summary>
        [DispId(0)]
        public ContractDescription Contract
        {
            get
            {
                return _ServiceContractGenerationContext.Contract;
            }
        }

        [DispId(1)]
        public CodeTypeDeclaration ContractType
        {
            get
            {
                return _ServiceContractGenerationContext.ContractType;
            }
        }

        [DispId(2)]
        public CodeTypeDeclaration DuplexCallbackType
        {
            get
            {
                return _ServiceContractGenerationContext.DuplexCallbackType;
            }
        }

        /// <summary>
        /// The library's typed operation collection goes through ClrUtils.Wrap as a
        /// GenericCollection, unlike the other properties, which rely on implicit conversions to
        /// wrapper types.
        /// </summary>
        [DispId(3)]
        public GenericCollection Operations
        {
            get
            {
                return ClrUtils.Wrap<GenericCollection>(_ServiceContractGenerationContext.Operations);
            }
        }

        /// <summary>
        /// Exposes the generator that owns this context, so an extension can reach generator-wide
        /// settings through the same object it was handed.
        /// </summary>
        [DispId(4)]
        public ServiceContractGenerator ServiceContractGenerator
        {
            get
            {
                return _ServiceContractGenerationContext.ServiceContractGenerator;
            }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _ServiceContractGenerationContext.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap their argument before comparing, so the result comes from
        /// the library context's equality, the same object GetHashCode uses.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ServiceContractGenerationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceContractGenerationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _ServiceContractGenerationContext.GetHashCode();
        }

		#region IClrObject Members
		/// <summary>
		/// Reports the wrapped context's runtime type, while GetWrappedType reports this wrapper
		/// class through base.GetType.
		/// </summary>
		[DispId(9)]
		public Type GetType()
		{
			return _ServiceContractGenerationContext.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _ServiceContractGenerationContext;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ServiceContractGenerationContext);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ServiceContractGenerationContext);
		}
		#endregion
	}
}
