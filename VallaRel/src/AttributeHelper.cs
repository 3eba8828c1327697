/*
 * Exposes System.Attribute's static lookups to COM callers as instance methods over four kinds of
 * target: members, parameters, modules and assemblies, in that order of DispIds. Each method casts
 * its wrapper arguments to the matching System.Reflection or System.Type object, makes one
 * System.Attribute call and converts the result back. It holds no state, so calls may come in any
 * order. Array results become AttributeArray through its implicit conversion, which shares the
 * returned array, and single results become Attribute.
 */
namespace VallaRel
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Reflection;

    [Guid("d575daeb-f294-357d-9fb7-70f521294516")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AttributeHelper
    {
        
        /// <summary>
        /// Returns attributes of the given type or of types derived from it. This overload searches
        /// ancestors as if inherit were true, and yields an empty array rather than null when
        /// nothing matches.
        /// </summary>
        [DispId(0)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.MemberInfo element, Type type)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)element, (System.Type)type);
        }

        /// <summary>
        /// With inherit true, System.Attribute also walks base types and the overridden methods,
        /// properties and events; false restricts the search to the member itself.
        /// </summary>
        [DispId(1)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.MemberInfo element, Type type, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)element, (System.Type)type, inherit);
        }

        /// <summary>
        /// Returns every attribute applied to the member, whatever its type, searching ancestors by
        /// default.
        /// </summary>
        [DispId(2)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.MemberInfo element)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)element);
        }

        [DispId(3)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.MemberInfo element, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)element, inherit);
        }

        /// <summary>
        /// True when at least one attribute of attributeType or a derived type applies;
        /// attributeType must derive from System.Attribute, otherwise ArgumentException is thrown.
        /// </summary>
        [DispId(4)]
        public bool IsDefined(VallaRel.Reflection.MemberInfo element, Type attributeType)
        {
            return System.Attribute.IsDefined((System.Reflection.MemberInfo)element, (System.Type)attributeType);
        }

        [DispId(5)]
        public bool IsDefined(VallaRel.Reflection.MemberInfo element, Type attributeType, bool inherit)
        {
            return System.Attribute.IsDefined((System.Reflection.MemberInfo)element, (System.Type)attributeType, inherit);
        }

        /// <summary>
        /// Returns null when no matching attribute exists and throws AmbiguousMatchException when
        /// more than one does, so attributes that may repeat need GetCustomAttributes instead.
        /// </summary>
        [DispId(6)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.MemberInfo element, Type attributeType)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.MemberInfo)element, (System.Type)attributeType);
        }

        [DispId(7)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.MemberInfo element, Type attributeType, bool inherit)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.MemberInfo)element, (System.Type)attributeType, inherit);
        }

        /// <summary>
        /// For a parameter, inheritance follows the matching parameter of the methods that this
        /// method overrides.
        /// </summary>
        [DispId(8)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.ParameterInfo element)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.ParameterInfo)element);
        }

        [DispId(9)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.ParameterInfo element, Type attributeType)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.ParameterInfo)element, (System.Type)attributeType);
        }

        [DispId(10)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.ParameterInfo element, Type attributeType, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.ParameterInfo)element, (System.Type)attributeType, inherit);
        }

        [DispId(11)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.ParameterInfo element, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.ParameterInfo)element, inherit);
        }

        /// <summary>
        /// The same type rule as the member overloads applies: attributeType must derive from
        /// System.Attribute.
        /// </summary>
        [DispId(12)]
        public bool IsDefined(VallaRel.Reflection.ParameterInfo element, Type attributeType)
        {
            return System.Attribute.IsDefined((System.Reflection.ParameterInfo)element, (System.Type)attributeType);
        }

        [DispId(13)]
        public bool IsDefined(VallaRel.Reflection.ParameterInfo element, Type attributeType, bool inherit)
        {
            return System.Attribute.IsDefined((System.Reflection.ParameterInfo)element, (System.Type)attributeType, inherit);
        }

        /// <summary>
        /// Same null and AmbiguousMatchException rules as the member overload, applied to the
        /// parameter's attributes.
        /// </summary>
        [DispId(14)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.ParameterInfo element, Type attributeType)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.ParameterInfo)element, (System.Type)attributeType);
        }

        [DispId(15)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.ParameterInfo element, Type attributeType, bool inherit)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.ParameterInfo)element, (System.Type)attributeType, inherit);
        }

        /// <summary>
        /// Modules have no inheritance for System.Attribute to follow, so the inherit argument in
        /// these overloads makes no difference to the result.
        /// </summary>
        [DispId(16)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Module element, Type attributeType)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Module)element, (System.Type)attributeType);
        }

        [DispId(17)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Module element)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Module)element);
        }

        [DispId(18)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Module element, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Module)element, inherit);
        }

        [DispId(19)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Module element, Type attributeType, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Module)element, (System.Type)attributeType, inherit);
        }


        /// <summary>
        /// True when the module carries an attribute of attributeType or a type derived from it.
        /// </summary>
        [DispId(20)]
        public bool IsDefined(VallaRel.Reflection.Module element, Type attributeType)
        {
            return System.Attribute.IsDefined((System.Reflection.Module)element, (System.Type)attributeType);
        }

        [DispId(21)]
        public bool IsDefined(VallaRel.Reflection.Module element, Type attributeType, bool inherit)
        {
            return System.Attribute.IsDefined((System.Reflection.Module)element, (System.Type)attributeType, inherit);
        }

        /// <summary>
        /// Returns null when the module has no such attribute and throws AmbiguousMatchException
        /// when it has several.
        /// </summary>
        [DispId(22)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.Module element, Type attributeType)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.Module)element, (System.Type)attributeType);
        }

        [DispId(23)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.Module element, Type attributeType, bool inherit)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.Module)element, (System.Type)attributeType, inherit);
        }

        /// <summary>
        /// Assembly attributes are those applied at assembly level; as with modules, inherit has no
        /// effect on what is found.
        /// </summary>
        [DispId(24)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Assembly element, Type attributeType)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Assembly)element, (System.Type)attributeType);
        }

        [DispId(25)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Assembly element, Type attributeType, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Assembly)element, (System.Type)attributeType, inherit);
        }

        [DispId(26)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Assembly element)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Assembly)element);
        }

        [DispId(27)]
        public AttributeArray GetCustomAttributes(VallaRel.Reflection.Assembly element, bool inherit)
        {
            return (AttributeArray)System.Attribute.GetCustomAttributes((System.Reflection.Assembly)element, inherit);
        }

        /// <summary>
        /// True when the assembly carries an attribute of attributeType or a derived type.
        /// </summary>
        [DispId(28)]
        public bool IsDefined(VallaRel.Reflection.Assembly element, Type attributeType)
        {
            return System.Attribute.IsDefined((System.Reflection.Assembly)element, (System.Type)attributeType);
        }

        [DispId(29)]
        public bool IsDefined(VallaRel.Reflection.Assembly element, Type attributeType, bool inherit)
        {
            return System.Attribute.IsDefined((System.Reflection.Assembly)element, (System.Type)attributeType, inherit);
        }

        /// <summary>
        /// Same rules as the member overload: null for none, AmbiguousMatchException for several.
        /// </summary>
        [DispId(30)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.Assembly element, Type attributeType)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.Assembly)element, (System.Type)attributeType);
        }

        [DispId(31)]
        public Attribute GetCustomAttribute(VallaRel.Reflection.Assembly element, Type attributeType, bool inherit)
        {
            return (Attribute)System.Attribute.GetCustomAttribute((System.Reflection.Assembly)element, (System.Type)attributeType, inherit);
        }
    }
}
