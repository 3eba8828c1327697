using System;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Reflection.Context;

namespace VallaRel.ComponentModel.Composition.Registration
{
    public class RegistrationBuilder : IClrObject
    {
        #region Constructor
        /// <summary>
        /// Holds the given builder by reference. Rules added through this wrapper go into that same
        /// builder.
        /// </summary>
        public RegistrationBuilder(System.ComponentModel.Composition.Registration.RegistrationBuilder registrationBuilder)
        {
            this._RegistrationBuilder = registrationBuilder;
        }
        public RegistrationBuilder()
        {
            this._RegistrationBuilder = new System.ComponentModel.Composition.Registration.RegistrationBuilder();
        }

        /// <summary>
        /// The registration builder is a reflection context, so the context wrapper is unwrapped
        /// back to the builder it holds and no new builder is created.
        /// </summary>
        public RegistrationBuilder(CustomReflectionContext customreflectioncontext)
            : this(ClrUtils.UnWrap<System.ComponentModel.Composition.Registration.RegistrationBuilder>(customreflectioncontext))
        {
        }

        #endregion
        #region Implicit Operators
        /// <summary>
        /// Null propagates instead of producing a wrapper around nothing.
        /// </summary>
        public static implicit operator RegistrationBuilder(System.ComponentModel.Composition.Registration.RegistrationBuilder registrationBuilder)
        {
            if (registrationBuilder != null)
            {
                return new RegistrationBuilder(registrationBuilder);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Composition.Registration.RegistrationBuilder(RegistrationBuilder registrationBuilder)
        {
            if (registrationBuilder != null)
            {
                return registrationBuilder._RegistrationBuilder;
            }
            return null;
        }

        /// <summary>
        /// The handle must unwrap to a registration builder, or the cast throws.
        /// </summary>
        public static implicit operator RegistrationBuilder(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RegistrationBuilder((System.ComponentModel.Composition.Registration.RegistrationBuilder) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(RegistrationBuilder registrationBuilder)
        {
            if (registrationBuilder != null)
            {
                return ClrUtils.AsClrObject(registrationBuilder._RegistrationBuilder);
            }
            return null;
        }

        #endregion

        #region Private fields
        private System.ComponentModel.Composition.Registration.RegistrationBuilder _RegistrationBuilder;
        private ClrObject _Instance;
        #endregion
        #region Constructors

        #endregion
        #region Public methods

        /// <summary>
        /// Lazily created handle through which the generic For* calls are dispatched. It is created
        /// at most once per wrapper.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>Begins building part registration rules for any type that derives from the specified type.</summary>
        /// <returns>The builder object upon which part discovery and creation policies can be set. </returns>
        /// <param name="T">The base type of the derived types for which part registration rules are being created.  The specified type is not included in the registration.</param>
        [System.Runtime.InteropServices.DispId(0)]
        public GenericPartBuilder ForTypesDerivedFrom(Type T)
        {
            // The base type arrives as a value and is turned into a one-element type argument list
            // for the generic overload.
            return _instance.InvokeGenericMethod<GenericPartBuilder>(nameof(ForTypesDerivedFrom), ClrUtils.CreateTypeArray(T));
        }

        /// <summary>Begins building part registration rules for only the specified type.</summary>
        /// <returns>The builder object upon which part discovery and creation policies can be set.</returns>
        /// <param name="T">The type for which part registration rules are being created.</param>
        [System.Runtime.InteropServices.DispId(1)]
        public GenericPartBuilder ForType(Type T)
        {
            return _instance.InvokeGenericMethod<GenericPartBuilder>("ForType", ClrUtils.CreateTypeArray(T));
        }

        /// <summary>Begins building part registration rules for all types meeting the specified condition.</summary>
        /// <returns>The builder object upon which part discovery and creation policies can be set.</returns>
        /// <param name="typeFilter">A predicate that specifies the condition a type must meet for part registration rules to be applied to it.</param>
        /// <param name="T"><see cref="T:VallaRel.ComponentModel.Composition.Registration.GenericPredicate`1" /> type parameter. This type parameter will be converted to <see cref="T:System.Predicate`1" />.</param>
        [System.Runtime.InteropServices.DispId(2)]
        public GenericPartBuilder ForTypesMatching(Type T, GenericPredicate typeFilter)
        {
            // The open System.Predicate<> type picks the overload whose filter parameter is a
            // predicate. The unwrapped filter is then passed as its argument.
            return _instance.InvokeGenericMethod<GenericPartBuilder>("ForTypesMatching", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Predicate<>)), ClrUtils.UnwrapObject(typeFilter));
        }

        /// <summary>Begins building part registration rules for all types meeting the specified condition.</summary>
        /// <returns>The builder object upon which part discovery can be set.</returns>
        /// <param name="typeFilter">A predicate that specifies the condition a type must meet for part registration rules to be applied to it.</param>
        [System.Runtime.InteropServices.DispId(3)]
        public PartBuilder ForTypesMatching(GenericPredicate typeFilter)
        {
            // The filter is unwrapped and cast to Predicate<Type> each time a type is tested, not
            // once up front. A filter of any other delegate type therefore fails only when types
            // are scanned, not when this rule is declared.
            return (PartBuilder) _RegistrationBuilder.ForTypesMatching(obj => ((Predicate<System.Type>)ClrUtils.UnwrapObject(typeFilter)).Invoke(obj));
        }

        /// <summary>Specifies that an assembly should be treated as though it were loaded from a given context.</summary>
        /// <returns>An <see cref="T:VallaRel.Reflection.Assembly" /> that can be loaded in the given context.</returns>
        /// <param name="assembly">The <see cref="T:VallaRel.Reflection.Assembly" /> that should be loaded as though it were from a different place. For example, a reflection-only assembly might be loaded as though it were executing.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public Reflection.Assembly MapAssembly(Reflection.Assembly assembly)
        {
            // The assembly wrapper converts to and from the framework assembly on each side of the
            // call.
            return (Reflection.Assembly) _RegistrationBuilder.MapAssembly(assembly);
        }

        /// <summary>Specifies that a type should be reflected on as if it were loaded from a different context.</summary>
        /// <returns>Returns <see cref="T:VallaRel.Reflection.TypeInfo" /> that is reflected on as if it were loaded from a different context. The returned type might not be the same type as the argument. For example, if you pass in a type that is loaded in the reflection-only context and the current context is an introspection context, you should get back the type in the introspection context.</returns>
        /// <param name="type">The type that should be reflected on as if it were loaded from a different context. For example, a type loaded in the reflection-only context might be reflected on as though it were executing.</param>
        [System.Runtime.InteropServices.DispId(5)]
        public TypeInfo MapType(TypeInfo type)
        {
            return (TypeInfo) _RegistrationBuilder.MapType(type);
        }

        /// <summary>Specifies that a type should be reflected on as if it were loaded from a different context based on the contents of a particular object.</summary>
        /// <returns>Returns <see cref="T:VallaRel.Reflection.TypeInfo" /> that is the <see cref="T:System.RuntimeType" /> of the <paramref name="value" />.</returns>
        /// <param name="value">The instance whose type should be reflected on as if it were loaded from a different context.</param>
        [System.Runtime.InteropServices.DispId(6)]
        public TypeInfo GetTypeForObject(object value)
        {
            // The value is unwrapped first so the type is taken from the underlying object rather
            // than from its script wrapper.
            return (TypeInfo) _RegistrationBuilder.GetTypeForObject(ClrUtils.UnwrapObject(value));
        }

        /// <summary>Specifies that a type should be reflected on as if it were loaded from a different context based on the contents of a particular object.</summary>
        /// <returns>Returns <see cref="T:VallaRel.Reflection.TypeInfo" />  that is the <see cref="T:System.RuntimeType" /> of the <paramref name="value" />.</returns>
        /// <param name="value">The instance whose type should be reflected on as if it were loaded from a different context.</param>
        [System.Runtime.InteropServices.DispId(7)]
        public TypeInfo GetTypeForObject(ClrObject value)
        {
            // Handle form of the same lookup. It resolves to the same underlying object as the
            // object overload does.
            return (TypeInfo) _RegistrationBuilder.GetTypeForObject(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _RegistrationBuilder.ToString();
        }

        /// <summary>
        /// Equality is decided by the underlying builder after unwrapping the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            return _RegistrationBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _RegistrationBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _RegistrationBuilder.GetHashCode();
        }

        /// <summary>
        /// Hands out the same builder as a reflection context. The registration rules stay attached
        /// to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public CustomReflectionContext AsCustomReflectionContext()
        {
            return ClrUtils.Wrap<CustomReflectionContext>(_RegistrationBuilder);
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped builder.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return (Type) _RegistrationBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _RegistrationBuilder;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RegistrationBuilder);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RegistrationBuilder);
        }

        #endregion
    }
}
