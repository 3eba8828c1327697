/*
 * Wraps a registration import builder so that callers working through the ClrObject layer can
 * configure it with chained calls. Each non-generic setter forwards to the wrapped builder and
 * passes the returned builder through the implicit operator, which creates a new ImportBuilder
 * around it, so chaining continues through the wrapper. AsContractType is generic, and its type
 * argument is only known at run time. It is therefore invoked by name through a lazily cached
 * ClrObject view of the same builder. Conversions to and from the wrapped type and ClrObject map
 * null to null.
 */
using System;
using System.ComponentModel.Composition.Registration;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Registration
{
    public class ImportBuilder : IClrObject
    {
        #region Constructor
        public ImportBuilder(System.ComponentModel.Composition.Registration.ImportBuilder importBuilder)
        {
            this._ImportBuilder = importBuilder;
        }
        public ImportBuilder()
        {
            this._ImportBuilder = new System.ComponentModel.Composition.Registration.ImportBuilder();
        }

        #endregion
        #region Implicit Operators
        public static implicit operator ImportBuilder(System.ComponentModel.Composition.Registration.ImportBuilder importBuilder)
        {
            // A null builder yields a null wrapper rather than a wrapper holding a null field.
            if (importBuilder != null)
            {
                return new ImportBuilder(importBuilder);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Composition.Registration.ImportBuilder(ImportBuilder importBuilder)
        {
            if (importBuilder != null)
            {
                return importBuilder._ImportBuilder;
            }
            return null;
        }

        public static implicit operator ImportBuilder(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The ClrObject is unwrapped and cast, so an object of another type makes the cast
                // throw InvalidCastException.
                return new ImportBuilder((System.ComponentModel.Composition.Registration.ImportBuilder) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ImportBuilder importBuilder)
        {
            if (importBuilder != null)
            {
                return ClrUtils.AsClrObject(importBuilder._ImportBuilder);
            }
            return null;
        }

        #endregion

        #region Private fields
        /// <summary>
        /// The wrapped builder that every forwarding member uses. Only the constructors set it, and
        /// the parameterless one creates a fresh builder.
        /// </summary>
        private System.ComponentModel.Composition.Registration.ImportBuilder _ImportBuilder;
        #endregion

        /// <summary>
        /// Stays null until the _instance getter first builds the ClrObject view and stores it
        /// here.
        /// </summary>
        private ClrObject _Instance;

        internal ClrObject _instance
        {
            get
            {
                // The view is built on first access and then reused, so each later generic call
                // goes through the same ClrObject.
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public ImportBuilder AsContractType(Type T)
        {
            // The generic AsContractType is looked up by name and closed over T. For example, one
            // Type argument becomes a one-element type array, and the result is converted back to
            // ImportBuilder.
            return _instance.InvokeGenericMethod<ImportBuilder>("AsContractType", ClrUtils.CreateTypeArray(T));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ImportBuilder AsContractName(string contractName)
        {
            // The cast runs the implicit operator, so every call returns a new wrapper around
            // whatever builder the wrapped call returned.
            return (ImportBuilder) _ImportBuilder.AsContractName(contractName);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ImportBuilder AsMany(bool isMany)
        {
            return (ImportBuilder) _ImportBuilder.AsMany(isMany);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ImportBuilder AllowDefault()
        {
            return (ImportBuilder) _ImportBuilder.AllowDefault();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ImportBuilder AllowRecomposition()
        {
            return (ImportBuilder) _ImportBuilder.AllowRecomposition();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ImportBuilder RequiredCreationPolicy(System.ComponentModel.Composition.CreationPolicy requiredCreationPolicy)
        {
            return (ImportBuilder) _ImportBuilder.RequiredCreationPolicy(requiredCreationPolicy);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ImportBuilder Source(System.ComponentModel.Composition.ImportSource source)
        {
            return (ImportBuilder) _ImportBuilder.Source(source);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _ImportBuilder.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the wrapped builder's
            // Equals, so the comparison is made against its unwrapped form.
            return _ImportBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _ImportBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _ImportBuilder.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // Reports the type of the wrapped builder, while GetWrappedType reports the type of
            // this wrapper itself.
            return (Type) _ImportBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _ImportBuilder;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ImportBuilder);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ImportBuilder);
        } 
    }
}
