/*
 * Wraps a parameter import builder for use through the ClrObject layer. Its Import calls are
 * generic in the wrapped builder. Each one closes the method over a run-time type and invokes it
 * by name through a lazily cached ClrObject view of that builder. Import returns the result as
 * object and Import_ returns it as ClrObject, and each comes with and without a configure
 * callback. The other members forward string form, equality and hashing to the wrapped builder and
 * convert to and from it, mapping null to null.
 */
using System;
using System.ComponentModel.Composition.Registration;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Registration
{
    public class ParameterImportBuilder : IClrObject
    {
        #region Constructor
        public ParameterImportBuilder(System.ComponentModel.Composition.Registration.ParameterImportBuilder parameterImportBuilder)
        {
            this._ParameterImportBuilder = parameterImportBuilder;
        }
        public ParameterImportBuilder()
        {
            this._ParameterImportBuilder = new System.ComponentModel.Composition.Registration.ParameterImportBuilder();
        }

        #endregion
        #region Implicit Operators
        public static implicit operator ParameterImportBuilder(System.ComponentModel.Composition.Registration.ParameterImportBuilder parameterImportBuilder)
        {
            // A null builder yields a null wrapper rather than a wrapper holding a null field.
            if (parameterImportBuilder != null)
            {
                return new ParameterImportBuilder(parameterImportBuilder);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Composition.Registration.ParameterImportBuilder(ParameterImportBuilder parameterImportBuilder)
        {
            if (parameterImportBuilder != null)
            {
                return parameterImportBuilder._ParameterImportBuilder;
            }
            return null;
        }

        public static implicit operator ParameterImportBuilder(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast, so an object of another type makes the cast throw
                // InvalidCastException.
                return new ParameterImportBuilder((System.ComponentModel.Composition.Registration.ParameterImportBuilder) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ParameterImportBuilder parameterImportBuilder)
        {
            if (parameterImportBuilder != null)
            {
                return ClrUtils.AsClrObject(parameterImportBuilder._ParameterImportBuilder);
            }
            return null;
        }

        #endregion

        #region Private fields
        /// <summary>
        /// The wrapped builder that every forwarding member uses. It is set only by the
        /// constructors.
        /// </summary>
        private System.ComponentModel.Composition.Registration.ParameterImportBuilder _ParameterImportBuilder;
        /// <summary>
        /// Stays null until the _instance getter first builds the ClrObject view and stores it
        /// here.
        /// </summary>
        private ClrObject _Instance;
        #endregion

        internal ClrObject _instance
        {
            get
            {
                // The view is built on first access and reused afterwards by every Import call.
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object Import(Type T)
        {
            // Only the method type argument is given, and overload choice is left to
            // InvokeGenericMethod. For example, passing the Type for string closes Import over
            // string.
            return _instance.InvokeGenericMethod<object>("Import", ClrUtils.CreateTypeArray(T));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Import_(Type T)
        {
            // The parameter types are passed explicitly as null and the argument list as empty, so
            // the parameterless Import is requested and its result is typed as ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("Import", ClrUtils.CreateTypeArray(T), (TypeArray) null, new object[0]);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object Import(Type T, GenericAction configure)
        {
            // The parameter type array holds the open System.Action<> to pick the overload that
            // takes a callback. The configure wrapper is unwrapped before it is passed as the
            // single argument.
            return _instance.InvokeGenericMethod<object>("Import", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Action<>)), ClrUtils.UnwrapObject(configure));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Import_(Type T, GenericAction configure)
        {
            // This makes the same call as the object-returning overload and differs only in the
            // result type requested from InvokeGenericMethod.
            return _instance.InvokeGenericMethod<ClrObject>("Import", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Action<>)), ClrUtils.UnwrapObject(configure));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _ParameterImportBuilder.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the wrapped builder's
            // Equals, so the comparison uses its unwrapped form.
            return _ParameterImportBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ParameterImportBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ParameterImportBuilder.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return (Type) _ParameterImportBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // Returns the type of this wrapper, whereas GetType returns the wrapped builder's
            // type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _ParameterImportBuilder;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ParameterImportBuilder);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ParameterImportBuilder);
        } 
    }
}
