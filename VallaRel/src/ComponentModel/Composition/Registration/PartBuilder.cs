/*
 * Wraps a non-generic MEF `PartBuilder` for COM clients, keeping the real builder in a field. Most
 * methods call the builder directly. Callbacks from the COM side are adapted into lambdas that
 * unwrap and cast the callback each time the builder invokes them. Overloads that take a `Type`
 * argument cannot name a generic method at compile time, so they go through a lazily created
 * `ClrObject` and `InvokeGenericMethod` instead. Results are turned back into this wrapper by the
 * implicit conversion operators, and null stays null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Registration;

namespace VallaRel.ComponentModel.Composition.Registration
{
    /// <summary>
    /// These COM identity and dispatch attributes follow the same scheme as the generic wrapper.
    /// Changing a `Guid`, `ProgId` or `DispId` changes what existing late-bound callers resolve.
    /// </summary>
    [ComVisible(true)]
    [Guid("D56B898D-73E0-4FEF-9F44-7A58714359D8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("GACRLib.PartBuilder")]
    public class PartBuilder : IClrObject
    {
        /// <summary>
        /// The wrapped builder. The constructor stores it without a null check, so a wrapper built
        /// around null fails on its first forwarded call.
        /// </summary>
        System.ComponentModel.Composition.Registration.PartBuilder _PartBuilder;
        /// <summary>
        /// Backing field for `_instance`, which stays null until a `Type`-argument overload first
        /// needs it.
        /// </summary>
        private ClrObject _Instance;

        public PartBuilder(System.ComponentModel.Composition.Registration.PartBuilder partBuilder)
        {
            this._PartBuilder = partBuilder;
        }

        /// <summary>
        /// This is the conversion behind every `(PartBuilder)` cast in the forwarding methods. Each
        /// non-null result gets a new wrapper, and null stays null.
        /// </summary>
        public static implicit operator PartBuilder(System.ComponentModel.Composition.Registration.PartBuilder partBuilder)
        {
            if (partBuilder != null)
                return new PartBuilder(partBuilder);
            else
                return null;
        }

        public static implicit operator System.ComponentModel.Composition.Registration.PartBuilder(PartBuilder partBuilder)
        {
            if (partBuilder != null)
                return partBuilder._PartBuilder;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the MEF `PartBuilder`, so a `ClrObject` holding anything
        /// else throws `InvalidCastException`.
        /// </summary>
        public static implicit operator PartBuilder(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PartBuilder(
                    (System.ComponentModel.Composition.Registration.PartBuilder)VallaRel.Common.ClrUtils.UnwrapObject(rObject)
                    );
            }
            else
                return null;
        }

        /// <summary>
        /// A new `ClrObject` is made from the wrapped builder on each conversion. It is not the
        /// cached `_Instance`.
        /// </summary>
        public static implicit operator ClrObject(PartBuilder partBuilder)
        {
            if (partBuilder != null)
                return VallaRel.Common.ClrUtils.AsClrObject(partBuilder._PartBuilder);
            else
                return null;
        }

        /// <summary>
        /// Created on first access through `AsClrObject()` and reused after that. It is used only
        /// by the overloads that call generic methods by reflection.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }

        [DispId(0)]
        public PartBuilder Export()
        {
            return (PartBuilder)_PartBuilder.Export();
        }

        [DispId(1)]
        public PartBuilder Export(GenericAction exportConfiguration)
        {
            // The cast happens inside the lambda, so the callback is unwrapped and cast again on
            // every invocation. An object of the wrong type only fails when MEF calls it, not
            // here.
            return (PartBuilder)_PartBuilder.Export(
                obj => ((Action<System.ComponentModel.Composition.Registration.ExportBuilder>)VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration))(obj)
                );
        }

        [DispId(2)]
        public PartBuilder Export(Type T)
        {
            // Closes the generic `Export` method over `T`. For example, `T = typeof(IFoo)` calls
            // `Export<IFoo>()` on the wrapped builder.
            return _instance.InvokeGenericMethod<PartBuilder>("Export", VallaRel.Common.ClrUtils.CreateTypeArray(T));
        }

        [DispId(3)]
        public PartBuilder Export(Type T, GenericAction exportConfiguration)
        {
            // The parameter type array holds the open `Action<>`, which `InvokeGenericMethod` uses
            // to match the overload with one callback parameter. The callback is unwrapped before
            // the call.
            return _instance.InvokeGenericMethod<PartBuilder>(
                "Export",
                VallaRel.Common.ClrUtils.CreateTypeArray(T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Action<>)),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration) }
                );
        }

        [DispId(4)]
        public PartBuilder SelectConstructor(GenericFunc2 constructorFilter)
        {
            // The adapter lambda lets MEF receive a real `Func<ConstructorInfo[],
            // ConstructorInfo>`, whatever delegate form COM supplied.
            return (PartBuilder)_PartBuilder.SelectConstructor(
                arg => ((Func<ConstructorInfo[], ConstructorInfo>)VallaRel.Common.ClrUtils.UnwrapObject(constructorFilter))(arg)
                );
        }

        [DispId(5)]
        public PartBuilder SelectConstructor(GenericFunc2 constructorFilter, GenericAction2 importConfiguration)
        {
            // Each of the two lambdas re-unwraps its own callback per call. The import action
            // receives each constructor parameter together with its `ImportBuilder`.
            return (PartBuilder)_PartBuilder.SelectConstructor(
                arg1 => ((Func<ConstructorInfo[], ConstructorInfo>)VallaRel.Common.ClrUtils.UnwrapObject(constructorFilter))(arg1),
                (arg1, arg2) => ((Action<ParameterInfo, System.ComponentModel.Composition.Registration.ImportBuilder>)VallaRel.Common.ClrUtils.UnwrapObject(importConfiguration))(arg1, arg2)
                );
        }

        [DispId(6)]
        public PartBuilder ExportInterfaces(GenericPredicate interfaceFilter)
        {
            // Adapts the COM predicate into a `Predicate<Type>` that MEF calls once for each
            // interface it considers.
            return (PartBuilder)_PartBuilder.ExportInterfaces(
                obj => ((Predicate<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(interfaceFilter))(obj)
                );
        }

        [DispId(7)]
        public PartBuilder ExportInterfaces()
        {
            return (PartBuilder)_PartBuilder.ExportInterfaces();
        }

        /// <summary>
        /// Pairs the interface filter with an `Action&lt;Type, ExportBuilder&gt;` adapter. The two
        /// are unwrapped independently, so either can fail its cast on its own.
        /// </summary>
        [DispId(8)]
        public PartBuilder ExportInterfaces(GenericPredicate interfaceFilter, GenericAction2 exportConfiguration)
        {
            return (PartBuilder)_PartBuilder.ExportInterfaces(
                obj => ((Predicate<System.Type>)VallaRel.Common.ClrUtils.UnwrapObject(interfaceFilter))(obj),
                (arg1, arg2) => ((Action<System.Type, System.ComponentModel.Composition.Registration.ExportBuilder>)VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration))(arg1, arg2)
                );
        }

        [DispId(9)]
        public PartBuilder ExportProperties(GenericPredicate propertyFilter)
        {
            // Invokes the filter with each `PropertyInfo` that MEF considers for export.
            return (PartBuilder)_PartBuilder.ExportProperties(
                 obj => ((Predicate<PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter))(obj)
                );
        }

        [DispId(10)]
        public PartBuilder ExportProperties(GenericPredicate propertyFilter, GenericAction2 exportConfiguration)
        {
            return (PartBuilder)_PartBuilder.ExportProperties(
                obj => ((Predicate<PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter))(obj),
                (arg1, arg2) => ((Action<PropertyInfo, System.ComponentModel.Composition.Registration.ExportBuilder>)VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration))(arg1, arg2)
                );
        }

        /// <summary>
        /// The generic `ExportProperties&lt;T&gt;` is reached by reflection, with the open
        /// `Predicate&lt;&gt;` describing its single parameter.
        /// </summary>
        [DispId(11)]
        public PartBuilder ExportProperties(Type T, GenericPredicate propertyFilter)
        {
            return _instance.InvokeGenericMethod<PartBuilder>(
                "ExportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Predicate<>)),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter) }
                );
        }

        [DispId(12)]
        public PartBuilder ExportProperties(Type T, GenericPredicate propertyFilter, GenericAction2 exportConfiguration)
        {
            // Here the open types `Predicate<>` and `Action<,>` select the two-parameter generic
            // overload closed over `T`.
            return _instance.InvokeGenericMethod<PartBuilder>(
                "ExportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Predicate<>), typeof(Action<,>)),
                new object[] {
                    VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter),
                    VallaRel.Common.ClrUtils.UnwrapObject(exportConfiguration) }
                );
        }

        [DispId(13)]
        public PartBuilder ImportProperties(GenericPredicate propertyFilter)
        {
            // Import counterpart of `ExportProperties`, using the same per-call unwrap and cast of
            // the predicate.
            return (PartBuilder)_PartBuilder.ImportProperties(
                obj => ((Predicate<PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter))(obj)
                );
        }

        [DispId(14)]
        public PartBuilder ImportProperties(GenericPredicate propertyFilter, GenericAction2 importConfiguration)
        {
            return (PartBuilder)_PartBuilder.ImportProperties(
                obj => ((Predicate<PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter))(obj),
                (arg1, arg2) => ((Action<PropertyInfo, System.ComponentModel.Composition.Registration.ImportBuilder>)VallaRel.Common.ClrUtils.UnwrapObject(importConfiguration))(arg1, arg2)
                );
        }

        [DispId(15)]
        public PartBuilder ImportProperties(Type T, GenericPredicate propertyFilter)
        {
            // Works like the generic `ExportProperties` call, but targets `ImportProperties<T>`.
            return _instance.InvokeGenericMethod<PartBuilder>(
                "ImportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Predicate<>)),
                new object[] { VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter) }
                );
        }

        [DispId(16)]
        public PartBuilder ImportProperties(Type T, GenericPredicate propertyFilter, GenericAction2 importConfiguration)
        {
            return _instance.InvokeGenericMethod<PartBuilder>(
                "ImportProperties",
                VallaRel.Common.ClrUtils.CreateTypeArray(T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Predicate<>), typeof(Action<,>)),
                new object[] {
                    VallaRel.Common.ClrUtils.UnwrapObject(propertyFilter),
                    VallaRel.Common.ClrUtils.UnwrapObject(importConfiguration) }
                );
        }

        [DispId(17)]
        public PartBuilder SetCreationPolicy(System.ComponentModel.Composition.CreationPolicy creationPolicy)
        {
            return (PartBuilder)_PartBuilder.SetCreationPolicy(creationPolicy);
        }

        [DispId(18)]
        public PartBuilder AddMetadata(string name, object value)
        {
            // Unwrapping means that a wrapper passed from COM is stored as metadata by its
            // underlying object, not as the wrapper.
            return (PartBuilder)_PartBuilder.AddMetadata(name, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(19)]
        public PartBuilder AddMetadata(string name, ClrObject value)
        {
            return (PartBuilder)_PartBuilder.AddMetadata(name, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(20)]
        public PartBuilder AddMetadata(string name, GenericFunc2 itemFunc)
        {
            // MEF calls the adapter with a `Type`, and the value it returns becomes the metadata
            // value for that entry.
            return (PartBuilder)_PartBuilder.AddMetadata(
                name, obj => ((Func<System.Type, object>)VallaRel.Common.ClrUtils.UnwrapObject(itemFunc))(obj)
                );
        }

        [DispId(21)]
        public override string ToString()
        {
            return _PartBuilder.ToString();
        }

        [DispId(22)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // wrapped builder with that wrapper's underlying object.
            return _PartBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _PartBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _PartBuilder.GetHashCode();
        }

        [DispId(25)]
        public new Type GetType()
        {
            // Hides `object.GetType` and reports the wrapped builder's type, not this wrapper's.
            return (Type)_PartBuilder.GetType();
        }

        [DispId(26)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own class, reached through `base` because `GetType` is hidden
            // by `new`.
            return (Type)base.GetType();
        }

        [DispId(27)]
        public object Unwrap()
        {
            // Hands back the raw MEF builder that the other methods forward to.
            return _PartBuilder;
        }

        [DispId(28)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_PartBuilder);
        }

        [DispId(29)]
        public ClrObject AsClrObject()
        {
            // Produces a new `ClrObject` on each call. The `_instance` property caches its first
            // result.
            return VallaRel.Common.ClrUtils.AsClrObject(_PartBuilder);
        }
    }
}
