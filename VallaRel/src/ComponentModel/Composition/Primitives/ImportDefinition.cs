using VallaRel.Linq.Expressions;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Primitives
{
    /// <summary>
    /// COM-visible wrapper that holds one MEF ImportDefinition. The wrapped instance may be a
    /// subclass such as a contract-based import, and members then report that subclass's behavior.
    /// </summary>
    public class ImportDefinition : IClrObject
    {
        private
            System.ComponentModel.Composition.Primitives.ImportDefinition _ImportDefinition;

        public ImportDefinition(System.ComponentModel.Composition.Primitives.ImportDefinition importDefinition)
        {
            // Stored without a null check; later member access on a null-backed wrapper throws.
            _ImportDefinition = importDefinition;
        }

        public ImportDefinition(GenericExpression constraint,
            string contractName, ImportCardinality cardinality, bool isRecomposable, bool isPrerequisite)
        {
            // The constraint must unwrap to an Expression of Func from ExportDefinition to bool;
            // any other expression shape fails at this cast.
            _ImportDefinition = new System.ComponentModel.Composition.Primitives.ImportDefinition(
                (System.Linq.Expressions.Expression<Func<System.ComponentModel.Composition.Primitives.ExportDefinition, bool>>)ClrUtils.UnwrapObject(constraint),
                contractName,
                cardinality,
                isRecomposable,
                isPrerequisite);
        }

        public ImportDefinition(GenericExpression constraint,
            string contractName, ImportCardinality cardinality, bool isRecomposable, bool isPrerequisite, GenericIDictionary metadata)
        {
            // Same as the overload above, with an added metadata dictionary that must unwrap to
            // IDictionary of string to object.
            _ImportDefinition = new System.ComponentModel.Composition.Primitives.ImportDefinition(
                (System.Linq.Expressions.Expression<Func<System.ComponentModel.Composition.Primitives.ExportDefinition, bool>>)ClrUtils.UnwrapObject(constraint),
                contractName,
                cardinality,
                isRecomposable,
                isPrerequisite,
                (System.Collections.Generic.IDictionary<string, object>)ClrUtils.UnwrapObject(metadata));
        }

        public static implicit operator ImportDefinition(System.ComponentModel.Composition.Primitives.ImportDefinition importDefinition)
        {
            if (importDefinition != null)
            {
                return new ImportDefinition(importDefinition);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ComponentModel.Composition.Primitives.ImportDefinition(ImportDefinition importDefinition)
        {
            if (importDefinition != null)
            {
                return importDefinition._ImportDefinition;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ImportDefinition(ClrObject rObject)
        {
            if (rObject != (null))
            {
                // The ClrObject must unwrap to a MEF ImportDefinition or a subclass of it,
                // otherwise this cast throws.
                return new ImportDefinition((System.ComponentModel.Composition.Primitives.ImportDefinition)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ImportDefinition importDefinition)
        {
            if (importDefinition != null)
            {
                return ClrUtils.AsClrObject(importDefinition._ImportDefinition);
            }
            else
            {
                return null;
            }
        }

        /// <summary>Gets the contract name of the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> object.</summary>
        /// <returns>The contract name of the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> object.</returns>
        [DispId(0)]
        public string ContractName
        {
            get
            {
                return _ImportDefinition.ContractName;
            }
        }

        /// <summary>Gets the metadata for the current instance.</summary>
        /// <returns>The metadata for the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(1)]
        public GenericIDictionary Metadata
        {
            get
            {
                return ClrUtils.Wrap<GenericIDictionary>(_ImportDefinition.Metadata);
            }
        }

        /// <summary>Gets the cardinality of the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> object.</summary>
        /// <returns>One of the <see cref="T:System.ComponentModel.Composition.Primitives.ImportCardinality" /> values that indicates the cardinality of the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />. The default is <see cref="F:System.ComponentModel.Composition.Primitives.ImportCardinality.ExactlyOne" />.</returns>
        [DispId(2)]
        public ImportCardinality Cardinality
        {
            get
            {
                return _ImportDefinition.Cardinality;
            }
        }

        /// <summary>Gets the <see cref="T:System.Linq.Expressions.Expression`1" /> object that specifies the eligible exports for the current instance.</summary>
        /// <returns>The eligible exports for the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(3)]
        public GenericExpression Constraint
        {
            get
            {
                return ClrUtils.Wrap<GenericExpression>(_ImportDefinition.Constraint);
            }
        }

        /// <summary>Gets a value that indicates whether the current instance is a prerequisite import.</summary>
        /// <returns>true if the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> is a prerequisite import; otherwise, false.</returns>
        [DispId(4)]
        public bool IsPrerequisite
        {
            get
            {
                return _ImportDefinition.IsPrerequisite;
            }
        }

        /// <summary>Gets a value that indicates whether the specified definition is recomposable.</summary>
        /// <returns>true if the specified <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> is recomposable; otherwise, false.</returns>
        [DispId(5)]
        public bool IsRecomposable
        {
            get
            {
                return _ImportDefinition.IsRecomposable;
            }
        }

        /// <summary>Returns a value that indicates whether the <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" /> is satisfied by the specified export definition.</summary>
        /// <returns>true if the specified <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" /> satisfies the constraints of the current definition; otherwise, false.</returns>
        /// <param name="exportDefinition">The <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" /> to examine.</param>
        [DispId(6)]
        public bool IsConstraintSatisfiedBy(ExportDefinition exportDefinition)
        {
            // The wrapper argument is converted implicitly to the MEF ExportDefinition, so a null
            // wrapper is passed on as null.
            return _ImportDefinition.IsConstraintSatisfiedBy(exportDefinition);
        }

        /// <summary>Returns a <see cref="T:System.String" /> that displays the current instance in a readable format.</summary>
        /// <returns>A string that represents the <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(7)]
        public override string ToString()
        {
            return _ImportDefinition.ToString();
        }

        /// <summary>Determines whether the specified object is equal to the current instance.</summary>
        /// <returns>true if the specified object is equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current instance for equality. </param>
        [DispId(8)]
        public override bool Equals(object obj)
        {

            // Unwraps the argument so that a wrapper and its underlying MEF object compare equal.
            return _ImportDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ImportDefinition.Equals(ClrUtils.UnwrapObject(obj));

        }

        /// <summary>Returns the hash code for the current instance.</summary>
        /// <returns>The hash code for the current <see cref="T:System.ComponentModel.Composition.Primitives.ImportDefinition" />.</returns>
        [DispId(10)]
        public override int GetHashCode()
        {
            return _ImportDefinition.GetHashCode();
        }
        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType to return the runtime type of the wrapped import, which can be
            // a subclass.
            return (Type)_ImportDefinition.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _ImportDefinition;
        }
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ImportDefinition);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ImportDefinition);
        }

    }
}
