using VallaRel.Linq.Expressions;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Primitives
{
    /// <summary>
    /// COM-visible wrapper that holds one MEF ContractBasedImportDefinition. It does not derive
    /// from the ImportDefinition wrapper, so AsImportDefinition provides the base-type view.
    /// </summary>
    public class ContractBasedImportDefinition : IClrObject
    {
        private
            System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition _ContractBasedImportDefinition;

        public ContractBasedImportDefinition(System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition contractBasedImportDefinition)
        {
            _ContractBasedImportDefinition = contractBasedImportDefinition;
        }

        public ContractBasedImportDefinition(string contractName, string requiredTypeIdentity, GenericIEnumerable requiredMetadata,
            ImportCardinality cardinality, bool isRecomposable, bool isPrerequisite,
            CreationPolicy requiredCreationPolicy)
        {
            // requiredMetadata must unwrap to an enumerable of KeyValuePair of string and Type, or
            // the cast throws before the MEF constructor runs.
            _ContractBasedImportDefinition = new System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition(
                contractName,
                requiredTypeIdentity,
                (System.Collections.Generic.IEnumerable<KeyValuePair<string, System.Type>>)ClrUtils.UnwrapObject(requiredMetadata),
                cardinality,
                isRecomposable,
                isPrerequisite,
                requiredCreationPolicy);

        }

        public ContractBasedImportDefinition(string contractName, string requiredTypeIdentity, GenericIEnumerable requiredMetadata,
            ImportCardinality cardinality, bool isRecomposable, bool isPrerequisite,
            CreationPolicy requiredCreationPolicy, GenericIDictionary metadata)
        {
            // Same as the overload above, adding a metadata dictionary that must unwrap to
            // IDictionary of string to object.
            _ContractBasedImportDefinition = new System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition(
                contractName,
                requiredTypeIdentity,
                (System.Collections.Generic.IEnumerable<KeyValuePair<string, System.Type>>)ClrUtils.UnwrapObject(requiredMetadata),
                cardinality,
                isRecomposable,
                isPrerequisite,
                requiredCreationPolicy,
                (System.Collections.Generic.IDictionary<string, object>)ClrUtils.UnwrapObject(metadata));

        }

        /// <summary>
        /// Downcasts a general import wrapper. This only works when the wrapped MEF import really
        /// is contract-based; otherwise the unwrap cast fails.
        /// </summary>
        public ContractBasedImportDefinition(ImportDefinition mportdefinition)
            : this(ClrUtils.UnWrap<System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition>(mportdefinition))
        {
        }

        public static implicit operator ContractBasedImportDefinition(System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition contractBasedImportDefinition)
        {
            if (contractBasedImportDefinition != null)
            {
                return new ContractBasedImportDefinition(contractBasedImportDefinition);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition(ContractBasedImportDefinition contractBasedImportDefinition)
        {
            if (contractBasedImportDefinition != null)
            {
                return contractBasedImportDefinition._ContractBasedImportDefinition;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ContractBasedImportDefinition(ClrObject rObject)
        {
            if (rObject != (null))
            {
                // The ClrObject must unwrap to a contract-based import specifically; a plain
                // ImportDefinition makes this cast throw.
                return new ContractBasedImportDefinition((System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ContractBasedImportDefinition contractBasedImportDefinition)
        {
            if (contractBasedImportDefinition != null)
            {
                return ClrUtils.AsClrObject(contractBasedImportDefinition._ContractBasedImportDefinition);
            }
            else
            {
                return null;
            }
        }
        /// <summary>Gets the type identifier for the required type.</summary>
        /// <returns>The type identifier for the type required by the current <see cref="T:System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition" />.</returns>
        [DispId(0)]
        public string RequiredTypeIdentity
        {
            get
            {
                return _ContractBasedImportDefinition.RequiredTypeIdentity;
            }
        }


        /// <summary>Gets the required metadata dictionary of the current instance.</summary>
        /// <returns>An enumerable list of key-value pairs that specifies the required metadata of the current <see cref="T:System.ComponentModel.Composition.Primitives.ContractBasedImportDefinition" />.</returns>
        [DispId(1)]
        public GenericIEnumerable RequiredMetadata
        {
            get
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_ContractBasedImportDefinition.RequiredMetadata);
            }
        }

        /// <summary>Gets a value that indicates the required creation policy for the current instance.</summary>
        /// <returns>One of the <see cref="T:System.ComponentModel.Composition.CreationPolicy" /> values.</returns>
        [DispId(2)]
        public CreationPolicy RequiredCreationPolicy
        {
            get
            {
                return _ContractBasedImportDefinition.RequiredCreationPolicy;
            }
        }

        /// <summary>Gets the <see cref="T:System.Linq.Expressions.Expression`1" /> object that specifies the eligible exports for the current instance.</summary>
        /// <returns>The eligible exports for the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(3)]
        public GenericExpression Constraint
        {
            get
            {
                // For contract-based imports, MEF builds this constraint from the contract name,
                // required type identity, metadata and creation policy.
                return ClrUtils.Wrap<GenericExpression>(_ContractBasedImportDefinition.Constraint);
            }
        }

        /// <summary>Gets the contract name of the current instance.</summary>
        /// <returns>The contract name of the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(4)]
        public string ContractName
        {
            get
            {
                return _ContractBasedImportDefinition.ContractName;
            }
        }

        /// <summary>Gets the metadata for the current instance.</summary>
        /// <returns>The metadata for the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(5)]
        public GenericIDictionary Metadata
        {
            get
            {
                return ClrUtils.Wrap<GenericIDictionary>(_ContractBasedImportDefinition.Metadata);
            }
        }

        /// <summary>Gets the cardinality of the current instance.</summary>
        /// <returns>One of the <see cref="T:System.ComponentModel.Composition.Primitives.ImportCardinality" /> values that indicates the cardinality of the current definition.</returns>
        [DispId(6)]
        public ImportCardinality Cardinality
        {
            get
            {
                return _ContractBasedImportDefinition.Cardinality;
            }
        }

        /// <summary>Gets a value that indicates whether the imports represented by the current instance are prerequisites to the successful instantiation of the importing <see cref="T:System.ComponentModel.Composition.Primitives.ComposablePart" />.</summary>
        /// <returns>true if the imports represented by the current instance are prerequisites; otherwise, false.</returns>
        [DispId(7)]
        public bool IsPrerequisite
        {
            get
            {
                return _ContractBasedImportDefinition.IsPrerequisite;
            }
        }

        /// <summary>Gets a value that indicates whether the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> is recomposable.</summary>
        /// <returns>true if the <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> is recomposable; otherwise, false.</returns>
        [DispId(8)]
        public bool IsRecomposable
        {
            get
            {
                return _ContractBasedImportDefinition.IsRecomposable;
            }
        }




        /// <summary>Returns a value that indicates whether the <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> is satisfied by the specified export definition.</summary>
        /// <returns>true if the specified <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" /> satisfies the constraints of the current definition; otherwise, false.</returns>
        /// <param name="exportDefinition">The <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" /> to examine.</param>
        [DispId(9)]
        public bool IsConstraintSatisfiedBy(ExportDefinition exportDefinition)
        {
            // The wrapper argument is converted implicitly to the MEF ExportDefinition before the
            // check, and a null wrapper is passed on as null.
            return _ContractBasedImportDefinition.IsConstraintSatisfiedBy(exportDefinition);
        }

        /// <summary>Returns a <see cref="T:System.String" /> that displays the current instance in a readable format.</summary>
        /// <returns>A string that represents the <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(10)]
        public override string ToString()
        {
            return _ContractBasedImportDefinition.ToString();
        }

        /// <summary>Determines whether the specified object is equal to the current instance.</summary>
        /// <returns>true if the specified object is equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current instance for equality. </param>
        [DispId(11)]
        public override bool Equals(object obj)
        {

            // Unwraps the argument first, so equality is decided by the wrapped MEF objects and
            // not by wrapper identity.
            return _ContractBasedImportDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ContractBasedImportDefinition.Equals(ClrUtils.UnwrapObject(obj));

        }

        /// <summary>Returns the hash code for the current instance.</summary>
        /// <returns>The hash code for the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _ContractBasedImportDefinition.GetHashCode();
        }
        [DispId(14)]
        public ImportDefinition AsImportDefinition()
        {
            // Wraps the same MEF instance as an ImportDefinition wrapper; no copy is made, so both
            // wrappers view one definition.
            return ClrUtils.Wrap<ImportDefinition>(_ContractBasedImportDefinition);
        }

        [DispId(15)]
        public Type GetType()
        {
            return (Type)_ContractBasedImportDefinition.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class, unlike the GetType declared above, which
            // reports the wrapped object's type.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _ContractBasedImportDefinition;
        }
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContractBasedImportDefinition);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContractBasedImportDefinition);
        }
    }
}
