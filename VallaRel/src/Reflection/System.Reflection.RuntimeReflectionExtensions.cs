/*
 * Exposes the static RuntimeReflectionExtensions helpers of System.Reflection as instance members
 * for late-bound callers. Each method converts wrapper arguments such as Type, TypeInfo,
 * MethodInfo and Delegate into framework objects and calls the matching framework helper. It then
 * converts the result back: sequences are wrapped as GenericIEnumerable, and single members are
 * converted to their wrapper classes.
 */
namespace VallaRel.Reflection
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using Delegate = VallaRel.Delegate;
    using Type = VallaRel.Type;

    public class RuntimeReflectionExtensions
    {
        [DispId(0)]
        public GenericIEnumerable GetRuntimeProperties(Type type)
        {
            // The framework's plural helpers include non-public members, so these sequences can
            // hold more than the single-name lookups below will find.
            return ClrUtils.Wrap<GenericIEnumerable>(System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperties((System.Type)type));
        }

        [DispId(1)]
        public GenericIEnumerable GetRuntimeEvents(Type type)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(System.Reflection.RuntimeReflectionExtensions.GetRuntimeEvents((System.Type)type));
        }

        [DispId(2)]
        public GenericIEnumerable GetRuntimeMethods(Type type)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(System.Reflection.RuntimeReflectionExtensions.GetRuntimeMethods((System.Type)type));
        }

        [DispId(3)]
        public GenericIEnumerable GetRuntimeFields(Type type)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(System.Reflection.RuntimeReflectionExtensions.GetRuntimeFields((System.Type)type));
        }

        [DispId(4)]
        public PropertyInfo GetRuntimeProperty(Type type, string name)
        {
            // Looks up one property by name. The framework helper returns null when nothing
            // matches, and that null goes on to the PropertyInfo conversion.
            return (PropertyInfo)System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty((System.Type)type, name);
        }

        [DispId(5)]
        public EventInfo GetRuntimeEvent(Type type, string name)
        {
            return (EventInfo)System.Reflection.RuntimeReflectionExtensions.GetRuntimeEvent((System.Type)type, name);
        }

        [DispId(6)]
        public MethodInfo GetRuntimeMethod(Type type, string name, TypeArray parameters)
        {
            // The parameter types are converted to a System.Type[], which the framework uses to
            // choose among overloads that share the name.
            return (MethodInfo)System.Reflection.RuntimeReflectionExtensions.GetRuntimeMethod((System.Type)type, name, (System.Type[])parameters);
        }

        [DispId(7)]
        public FieldInfo GetRuntimeField(Type type, string name)
        {
            return (FieldInfo)System.Reflection.RuntimeReflectionExtensions.GetRuntimeField((System.Type)type, name);
        }

        [DispId(8)]
        public MethodInfo GetRuntimeBaseDefinition(MethodInfo method)
        {
            // For an overriding method, the framework returns the method as first declared further
            // up the class hierarchy.
            return (MethodInfo)System.Reflection.RuntimeReflectionExtensions.GetRuntimeBaseDefinition((System.Reflection.MethodInfo)method);
        }

        [DispId(9)]
        public InterfaceMapping GetRuntimeInterfaceMap(TypeInfo typeInfo, Type interfaceType)
        {
            // The framework InterfaceMapping, which pairs the interface's methods with the
            // implementing methods of typeInfo, is converted to the wrapper InterfaceMapping.
            return (InterfaceMapping)System.Reflection.RuntimeReflectionExtensions.GetRuntimeInterfaceMap((System.Reflection.TypeInfo)typeInfo, (System.Type)interfaceType);
        }

        [DispId(10)]
        public MethodInfo GetMethodInfo(Delegate del)
        {
            // Returns the method that the delegate represents, after converting the wrapper
            // Delegate to System.Delegate.
            return (MethodInfo)System.Reflection.RuntimeReflectionExtensions.GetMethodInfo((System.Delegate)del);
        }
    }
}
