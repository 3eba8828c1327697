/*
 * Exposes a generic MEF `PartBuilder<T>` to COM clients through a wrapper. Every builder call goes
 * by name, through reflection, onto a `ClrObject` that wraps the real generic instance. The
 * constructor first checks that the wrapped object is a closed form of `PartBuilder<>`. It records
 * its type argument so that expression-based overloads can build `Expression<...>` parameter types
 * at run time. Each method passes `InvokeMethod` an explicit array of parameter types, which picks
 * one overload out of the overloads that share a name. Delegate arguments are unwrapped before the
 * call, and the result comes back as this wrapper or as the non-generic `PartBuilder` wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using System.Reflection;
using System.ComponentModel.Composition.Registration;

namespace VallaRel.ComponentModel.Composition.Registration
{
    /// <summary>
    /// `ComVisible`, `Guid` and `ProgId` fix the identity COM clients register and create this
    /// class by. `ClassInterfaceType.None` means no class interface is generated automatically, so
    /// the `DispId` values below are the fixed dispatch numbers that late-bound callers depend on.
    /// </summary>
    [ComVisible(true)]
    [Guid("B7CF2B7D-D491-4BBD-B306-8BEFA7DF8CA4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("GACRLib.GenericPartBuilder")]
    public class GenericPartBuilder : IClrObject
    {
        /// <summary>
        /// Wraps the underlying `PartBuilder&lt;T&gt;` object. Every forwarded call, and the
        /// conversion to `ClrObject`, goes through this field.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// Holds the single type argument of the wrapped `PartBuilder&lt;T&gt;`, read once in the
        /// constructor.
        /// </summary>
        Type _t;

        /// <summary>
        /// Shared by the public constructors, which pass an already unwrapped object plus the
        /// parameter name to use in error messages. Null gives `ArgumentNullException`. A
        /// non-generic object, or a generic one that `ClrUtils.ValidateGenericType` rejects against
        /// `PartBuilder&lt;&gt;`, gives `ApplicationException`.
        /// </summary>
        internal GenericPartBuilder(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            var genObjType = genericObject.GetType();
            if (!genObjType.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(genObjType, typeof(PartBuilder<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.ComponentModel.Composition.Registration.PartBuilder<>'");
            }
            _instance = (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // For a wrapped `PartBuilder<Foo>`, `GetGenericArguments()` returns `[typeof(Foo)]`,
            // so `_t` becomes `typeof(Foo)`.
            _t = (Type)genObjType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Accepts either a wrapper or a raw object. `UnwrapObject` reduces it to the underlying
        /// instance before validation.
        /// </summary>
        public GenericPartBuilder(object genericObject) :
            this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        { }

        /// <summary>
        /// Succeeds only when the object underneath the given `PartBuilder` wrapper is itself a
        /// generic `PartBuilder&lt;&gt;` instance. Otherwise the shared constructor throws.
        /// </summary>
        public GenericPartBuilder(PartBuilder partbuilder) :
            this(VallaRel.Common.ClrUtils.UnwrapObject(partbuilder), "partbuilder")
        { }

        /// <summary>
        /// Lets a `ClrObject` be assigned straight to a `GenericPartBuilder`. Null maps to null,
        /// and any other value goes through the same generic-type validation, reported under the
        /// name `"CorObject"`.
        /// </summary>
        public static implicit operator GenericPartBuilder(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericPartBuilder(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            else
                return null;
        }

        /// <summary>
        /// Returns the stored `ClrObject` itself, so no new wrapper is created. Null maps to null.
        /// </summary>
        public static implicit operator ClrObject(GenericPartBuilder genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }

        /// <summary>
        /// Exposed to COM so scripts can read the part type without using reflection themselves.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        /// <summary>
        /// The parameter type array is built at run time by closing `Expression&lt;&gt;` over
        /// `constructorFilter.T`. The `GenericExpression` wrapper itself is passed as the argument
        /// value.
        /// </summary>
        [DispId(1)]
        public GenericPartBuilder SelectConstructor(VallaRel.Linq.Expressions.GenericExpression constructorFilter)
        {
            return _instance.InvokeMethod<GenericPartBuilder>(
                "SelectConstructor",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Expression<>).MakeGenericType(
                        constructorFilter.T
                        )
                    ),
                new object[] { constructorFilter }
                );
        }

        /// <summary>
        /// This single-parameter type array selects the `ExportProperty` overload that takes only
        /// an expression.
        /// </summary>
        [DispId(2)]
        public GenericPartBuilder ExportProperty(VallaRel.Linq.Expressions.GenericExpression propertyFilter)
        {
            return _instance.InvokeMethod<GenericPartBuilder>(
                "ExportProperty",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Expression<>).MakeGenericType(
                        propertyFilter.T
                        )
                    ),
                new object[] { propertyFilter }
                );
        }

        /// <summary>
        /// Adding `Action&lt;ExportBuilder&gt;` as a second parameter type picks the overload that
        /// also takes an export configuration. The callback is unwrapped to its underlying delegate
        /// before the call.
        /// </summary>
        [DispId(3)]
        public GenericPartBuilder ExportProperty(VallaRel.Linq.Expressions.GenericExpression propertyFilter, GenericAction exportConfiguration)
        {
            return _instance.InvokeMethod<GenericPartBuilder>(
                "ExportProperty",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Expression<>).MakeGenericType(
                        propertyFilter.T
                        ),
                    typeof(Action<>).MakeGenericType(new System.Type[] { typeof(System.ComponentModel.Composition.Registration.ExportBuilder) })
                    ),
                new object[] { propertyFilter, VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration) }
                );
        }

        /// <summary>
        /// Follows the same pattern as `ExportProperty`: the parameter type is `Expression&lt;&gt;`
        /// closed over `propertyFilter.T`, and the wrapper is passed as is.
        /// </summary>
        [DispId(4)]
        public GenericPartBuilder ImportProperty(VallaRel.Linq.Expressions.GenericExpression propertyFilter)
        {
            return _instance.InvokeMethod<GenericPartBuilder>(
                "ImportProperty",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Expression<>).MakeGenericType(
                        propertyFilter.T
                        )
                    ),
                new object[] { propertyFilter }
                );
        }

        /// <summary>
        /// The second parameter type, `Action&lt;ImportBuilder&gt;`, separates this call from the
        /// single-argument `ImportProperty` overload.
        /// </summary>
        [DispId(5)]
        public GenericPartBuilder ImportProperty(VallaRel.Linq.Expressions.GenericExpression propertyFilter, GenericAction importConfiguration)
        {
            return _instance.InvokeMethod<GenericPartBuilder>(
                "ImportProperty",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Expression<>).MakeGenericType(
                        propertyFilter.T
                        ),
                    typeof(Action<>).MakeGenericType(new System.Type[] { typeof(System.ComponentModel.Composition.Registration.ImportBuilder) })
                    ),
                new object[] { propertyFilter, VallaRel.Common.ClrUtils.UnwrapObject(importConfiguration) }
                );
        }

        /// <summary>
        /// Calls the parameterless `Export` on the generic instance and returns the non-generic
        /// wrapper, not a `GenericPartBuilder`.
        /// </summary>
        [DispId(6)]
        public PartBuilder Export()
        {
            return _instance.InvokeMethod<PartBuilder>("Export");
        }

        /// <summary>
        /// Matches `Export(Action&lt;ExportBuilder&gt;)` on the wrapped object, passing the
        /// unwrapped callback.
        /// </summary>
        [DispId(7)]
        public PartBuilder Export(GenericAction exportConfiguration)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "Export",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Action<>).MakeGenericType(new System.Type[] { typeof(System.ComponentModel.Composition.Registration.ExportBuilder) })
                ),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration) }
            );
        }

        /// <summary>
        /// Uses a delegate, not an expression. The overload is chosen by
        /// `Func&lt;ConstructorInfo[], ConstructorInfo&gt;`, so the callback receives the candidate
        /// constructors and returns the one to use.
        /// </summary>
        [DispId(8)]
        public PartBuilder SelectConstructor(GenericFunc2 constructorFilter)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "SelectConstructor",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Func<,>).MakeGenericType(
                        new System.Type[] { typeof(ConstructorInfo[]), typeof(ConstructorInfo) }
                    )
                ),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(constructorFilter) }
                );
        }

        /// <summary>
        /// The second delegate type, `Action&lt;ParameterInfo, ImportBuilder&gt;`, picks the
        /// overload that also configures the import for each constructor parameter.
        /// </summary>
        [DispId(9)]
        public PartBuilder SelectConstructor(GenericFunc2 constructorFilter, GenericAction2 importConfiguration)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "SelectConstructor",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Func<,>).MakeGenericType(new System.Type[] { typeof(ConstructorInfo[]), typeof(ConstructorInfo) }),
                    typeof(Action<,>).MakeGenericType(new System.Type[] { typeof(ParameterInfo), typeof(System.ComponentModel.Composition.Registration.ImportBuilder) })
                ),
                new object[] {
                    VallaRel.Common.ClrUtils.UnwrapObject(constructorFilter),
                    VallaRel.Common.ClrUtils.UnwrapObject(importConfiguration) }
                );
        }

        /// <summary>
        /// The `Predicate&lt;Type&gt;` parameter type selects the filtered `ExportInterfaces`
        /// overload. The filter is called with interface types.
        /// </summary>
        [DispId(10)]
        public PartBuilder ExportInterfaces(GenericPredicate interfaceFilter)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "ExportInterfaces",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Predicate<>).MakeGenericType(new System.Type[] { typeof(System.Type) })
                ),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(interfaceFilter) }
                );
        }

        /// <summary>
        /// Without parameter types, `InvokeMethod` looks up `ExportInterfaces` by name alone.
        /// </summary>
        [DispId(11)]
        public PartBuilder ExportInterfaces()
        {
            return _instance.InvokeMethod<PartBuilder>("ExportInterfaces");
        }

        /// <summary>
        /// This pairs the interface filter with `Action&lt;Type, ExportBuilder&gt;`, which is
        /// invoked for each chosen interface type.
        /// </summary>
        [DispId(12)]
        public PartBuilder ExportInterfaces(GenericPredicate interfaceFilter, GenericAction2 exportConfiguration)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "ExportInterfaces",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Predicate<>).MakeGenericType(new System.Type[] { typeof(System.Type) }),
                    typeof(Action<,>).MakeGenericType(new System.Type[] { typeof(System.Type), typeof(System.ComponentModel.Composition.Registration.ExportBuilder) })
                ),
                new object[] {
                    VallaRel.Common.ClrUtils.UnwrapObject(interfaceFilter),
                    VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration) }
                );
        }

        /// <summary>
        /// `Predicate&lt;PropertyInfo&gt;` matches the property-filter overload, as opposed to the
        /// interface overload that takes `Predicate&lt;Type&gt;`.
        /// </summary>
        [DispId(13)]
        public PartBuilder ExportProperties(GenericPredicate propertyFilter)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "ExportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Predicate<>).MakeGenericType(new System.Type[] { typeof(PropertyInfo) })
                ),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter) }
                );
        }

        /// <summary>
        /// The second parameter type, `Action&lt;PropertyInfo, ExportBuilder&gt;`, selects the
        /// overload that configures each exported property.
        /// </summary>
        [DispId(14)]
        public PartBuilder ExportProperties(GenericPredicate propertyFilter, GenericAction2 exportConfiguration)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "ExportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Predicate<>).MakeGenericType(new System.Type[] { typeof(PropertyInfo) }),
                    typeof(Action<,>).MakeGenericType(new System.Type[] { typeof(PropertyInfo), typeof(System.ComponentModel.Composition.Registration.ExportBuilder) })
                ),
                new object[] {
                    VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter),
                    VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration) }
                );
        }

        /// <summary>
        /// Mirrors `ExportProperties`, but targets the import registration method.
        /// </summary>
        [DispId(15)]
        public PartBuilder ImportProperties(GenericPredicate propertyFilter)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "ImportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Predicate<>).MakeGenericType(new System.Type[] { typeof(PropertyInfo) })
                ),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter) }
                );
        }

        /// <summary>
        /// Adds `Action&lt;PropertyInfo, ImportBuilder&gt;`, so each matched property gets its
        /// import configuration.
        /// </summary>
        [DispId(16)]
        public PartBuilder ImportProperties(GenericPredicate propertyFilter, GenericAction2 importConfiguration)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "ImportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(Predicate<>).MakeGenericType(new System.Type[] { typeof(PropertyInfo) }),
                    typeof(Action<,>).MakeGenericType(new System.Type[] { typeof(PropertyInfo), typeof(System.ComponentModel.Composition.Registration.ImportBuilder) })
                ),
                new object[] {
                    VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter),
                    VallaRel.Common.ClrUtils.UnwrapObject(importConfiguration) }
                );
        }

        /// <summary>
        /// The enum value is passed through unchanged, and its type pins the single
        /// `SetCreationPolicy` overload.
        /// </summary>
        [DispId(17)]
        public PartBuilder SetCreationPolicy(System.ComponentModel.Composition.CreationPolicy creationPolicy)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "SetCreationPolicy",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(System.ComponentModel.Composition.CreationPolicy)
                ),
                new object[] { creationPolicy }
                );
        }

        /// <summary>
        /// The value is passed without unwrapping, and the parameter types `(string, object)`
        /// select the plain-value `AddMetadata` overload.
        /// </summary>
        [DispId(18)]
        public PartBuilder AddMetadata(string name, object value)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "AddMetadata",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(string), typeof(object)
                ),
                new object[] { name, value }
                );
        }

        /// <summary>
        /// Resolves to the same `(string, object)` overload as above, with the `ClrObject` passed
        /// as the metadata value.
        /// </summary>
        [DispId(19)]
        public PartBuilder AddMetadata(string name, ClrObject value)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "AddMetadata",
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(object)),
                new object[] { name, value }
                );
        }

        /// <summary>
        /// `Func&lt;Type, object&gt;` selects the `AddMetadata` overload that computes the value
        /// from a type. The callback is unwrapped first.
        /// </summary>
        [DispId(20)]
        public PartBuilder AddMetadata(string name, GenericFunc2 itemFunc)
        {
            return _instance.InvokeMethod<PartBuilder>(
                "AddMetadata",
                VallaRel.Common.ClrUtils.CreateTypeArray(
                    typeof(string), typeof(Func<,>).MakeGenericType(new System.Type[] { typeof(System.Type), typeof(object) })
                ),
                new object[] { name, VallaRel.Common.ClrUtils.UnwrapObject(itemFunc) }
                );
        }

        /// <summary>
        /// The string comes from the wrapped generic instance, not from this wrapper.
        /// </summary>
        [DispId(21)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Equality is decided by the wrapped object's own `Equals(object)`, with `obj` passed
        /// without unwrapping.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>(
                "Equals",
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { obj }
                );
        }

        /// <summary>
        /// This overload exists so COM clients can pass a `ClrObject`. It forwards through the same
        /// `Equals(object)` lookup.
        /// </summary>
        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>(
                "Equals",
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)),
                new object[] { obj }
                );
        }

        /// <summary>
        /// Forwards to the wrapped instance, so the hash code matches the `Equals` forwarding
        /// above.
        /// </summary>
        [DispId(24)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides `object.GetType` and returns what `_instance.GetType()` reports.
        /// </summary>
        [DispId(25)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// `ClrUtils.Wrap` produces a non-generic `PartBuilder` wrapper over the same instance,
        /// giving access to its overloads, such as the `Type`-argument generic ones.
        /// </summary>
        [DispId(26)]
        public PartBuilder AsPartBuilder()
        {
            return VallaRel.Common.ClrUtils.Wrap<PartBuilder>(_instance);
        }

        /// <summary>
        /// Because `GetType` is hidden by `new`, `base.GetType()` is needed here to get this
        /// wrapper's own runtime type, `GenericPartBuilder`.
        /// </summary>
        [DispId(27)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrapping, pointer retrieval and conversion back to `ClrObject` are each delegated to
        /// `_instance`.
        /// </summary>
        [DispId(28)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
