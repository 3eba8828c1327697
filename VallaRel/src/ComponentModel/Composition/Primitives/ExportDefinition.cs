using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Primitives
{
    /// <summary>
    /// COM-visible wrapper that holds one MEF ExportDefinition. Every member delegates to that
    /// wrapped instance, and the implicit operators let the wrapper and the MEF type be used in
    /// place of each other.
    /// </summary>
    public class ExportDefinition : IClrObject
    {
        private

            System.ComponentModel.Composition.Primitives.ExportDefinition _ExportDefinition;

        public ExportDefinition(System.ComponentModel.Composition.Primitives.ExportDefinition exportDefinition)
        {
            // The reference is stored as given, with no null check; a wrapper built around null
            // throws on first member access.
            _ExportDefinition = exportDefinition;

        }

        public ExportDefinition(string contractName, GenericIDictionary metadata)
        {
            _ExportDefinition = new System.ComponentModel.Composition.Primitives.ExportDefinition(contractName,
                (System.Collections.Generic.IDictionary<string, object>)ClrUtils.UnwrapObject(metadata));
        }

        public static implicit operator ExportDefinition(System.ComponentModel.Composition.Primitives.ExportDefinition exportDefinition)
        {
            // Keeps null as null, so converting a missing MEF definition never yields a wrapper
            // around nothing.
            if (exportDefinition != null)
            {
                return new ExportDefinition(exportDefinition);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ComponentModel.Composition.Primitives.ExportDefinition(ExportDefinition exportDefinition)
        {
            if (exportDefinition != null)
            {
                return exportDefinition._ExportDefinition;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ExportDefinition(ClrObject rObject)
        {
            if (rObject != (null))
            {
                // The ClrObject must unwrap to a MEF ExportDefinition, otherwise this cast throws
                // InvalidCastException.
                return new ExportDefinition((System.ComponentModel.Composition.Primitives.ExportDefinition)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ExportDefinition exportDefinition)
        {
            if (exportDefinition != null)
            {
                return ClrUtils.AsClrObject(exportDefinition._ExportDefinition);
            }
            else
            {
                return null;
            }
        }

        /// <summary>Gets the contract name of the current instance.</summary>
        /// <returns>The contract name of the current <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" /> object.</returns>
        [DispId(0)]
        public string ContractName
        {
            get
            {
                return _ExportDefinition.ContractName;
            }
        }

        /// <summary>Gets the metadata for the current instance.</summary>
        /// <returns>The metadata for the current <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" />.</returns>
        [DispId(1)]
        public GenericIDictionary Metadata
        {
            get
            {
                return ClrUtils.Wrap<GenericIDictionary>(_ExportDefinition.Metadata);
            }
        }

        /// <summary>Returns a <see cref="T:System.String" /> that displays the current instance in a readable format.</summary>
        /// <returns>A string that represents the current <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" />.</returns>
        [DispId(2)]
        public override string ToString()
        {
            return _ExportDefinition.ToString();
        }

        /// <summary>Determines whether the specified object is equal to the current instance.</summary>
        /// <returns>true if the specified object is equal to the current instance; otherwise, false.</returns>
        /// <param name="obj">An object to compare with the current instance for equality. </param>
        [DispId(3)]
        public override bool Equals(object obj)
        {

            // The argument is unwrapped first, so a wrapper compares equal to the MEF object it
            // wraps and to another wrapper around that same object.
            return _ExportDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ExportDefinition.Equals(ClrUtils.UnwrapObject(obj));

        }

        /// <summary>Returns the hash code for the current instance.</summary>
        /// <returns>The hash code for the current <see cref="T:System.ComponentModel.Composition.Primitives.ExportDefinition" />.</returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the wrapped object so the hash stays consistent with Equals, which also
            // compares the wrapped objects.
            return _ExportDefinition.GetHashCode();
        }
        [DispId(6)]
        public Type GetType()
        {
            // Hides object.GetType and returns the type of the wrapped MEF object; GetWrappedType
            // returns the type of this wrapper instead.
            return (Type)_ExportDefinition.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType declared above and gives the wrapper class
            // itself.
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _ExportDefinition;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExportDefinition);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExportDefinition);
        }

    }
}
