/*
 * Wraps a framework System.Reflection.Emit.CustomAttributeBuilder for COM dispatch and ClrObject
 * interop. One constructor adopts an existing framework builder. The others cast their wrapper
 * arguments to framework reflection types and arrays and build a new framework
 * CustomAttributeBuilder, which is kept in the private field. The implicit operators move between
 * wrapper, framework object and ClrObject, with null passing through, and the remaining members
 * forward to the held builder.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Reflection.Emit;
using VallaRel;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Collections.Generic;
using VallaRel.Security;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Reflection.Emit
{
    public class CustomAttributeBuilder : IClrObject
    {
        /// <summary>
        /// The held framework builder. ConstructorBuilder.SetCustomAttribute in this namespace
        /// retrieves it through the wrapper-to-framework conversion below.
        /// </summary>
        private System.Reflection.Emit.CustomAttributeBuilder _CustomAttributeBuilder;

        public CustomAttributeBuilder(System.Reflection.Emit.CustomAttributeBuilder customAttributeBuilder)
        {
            _CustomAttributeBuilder = customAttributeBuilder;
        }

        /// <summary>
        /// Each ObjectArray is cast to object[] before the framework constructor runs, so that
        /// constructor sees plain framework arrays, and any exception it raises surfaces from here.
        /// </summary>
        public CustomAttributeBuilder(ConstructorInfo con, ObjectArray constructorArgs)
        {
            _CustomAttributeBuilder = new System.Reflection.Emit.CustomAttributeBuilder(
                (System.Reflection.ConstructorInfo)con,(object[])constructorArgs);
        }

        /// <summary>
        /// The property array and its values array are cast separately and passed side by side; the
        /// framework pairs them by position.
        /// </summary>
        public CustomAttributeBuilder(ConstructorInfo con, ObjectArray constructorArgs, PropertyInfoArray namedProperties, ObjectArray propertyValues)
        {
            _CustomAttributeBuilder = new System.Reflection.Emit.CustomAttributeBuilder(
                            (System.Reflection.ConstructorInfo)con, (object[])constructorArgs, (System.Reflection.PropertyInfo[])namedProperties, (object[])propertyValues);
        }

        public CustomAttributeBuilder(ConstructorInfo con, ObjectArray constructorArgs, FieldInfoArray namedFields, ObjectArray fieldValues)
        {
            _CustomAttributeBuilder = new System.Reflection.Emit.CustomAttributeBuilder(
                            (System.Reflection.ConstructorInfo)con, (object[])constructorArgs, (System.Reflection.FieldInfo[])namedFields, (object[])fieldValues);
        }

        /// <summary>
        /// Combines named properties and named fields in one call, each name array paired by
        /// position with its values array.
        /// </summary>
        public CustomAttributeBuilder(ConstructorInfo con, ObjectArray constructorArgs, 
                    PropertyInfoArray namedProperties, ObjectArray propertyValues, 
                    FieldInfoArray namedFields, ObjectArray fieldValues)
        {
            _CustomAttributeBuilder = new System.Reflection.Emit.CustomAttributeBuilder(
                (System.Reflection.ConstructorInfo)con, (object[])constructorArgs, 
                (System.Reflection.PropertyInfo[])namedProperties, (object[])propertyValues, 
                (System.Reflection.FieldInfo[])namedFields, (object[])fieldValues);
        }

        /// <summary>
        /// Always allocates a fresh wrapper for a non-null builder, so two conversions of the same
        /// framework builder give two distinct wrapper objects.
        /// </summary>
        public static implicit operator CustomAttributeBuilder(System.Reflection.Emit.CustomAttributeBuilder customAttributeBuilder)
        {
            if (customAttributeBuilder != null)
                return new CustomAttributeBuilder(customAttributeBuilder);
            return null;
        }

        public static implicit operator System.Reflection.Emit.CustomAttributeBuilder(CustomAttributeBuilder customAttributeBuilder)
        {
            if (customAttributeBuilder != null)
                return customAttributeBuilder._CustomAttributeBuilder;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CustomAttributeBuilder(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new CustomAttributeBuilder(
                    (System.Reflection.Emit.CustomAttributeBuilder)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(CustomAttributeBuilder customAttributeBuilder)
        {
            if (customAttributeBuilder != null)
                return ClrUtils.AsClrObject(customAttributeBuilder._CustomAttributeBuilder);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _CustomAttributeBuilder.ToString();
        }

        /// <summary>
        /// Equality and hash code forward to the framework builder, with the argument first passed
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _CustomAttributeBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2), SuppressMessage("Microsoft.Naming", "CA1300:SpecifyMessageBoxOptions")]
        public bool Equals(ClrObject obj)
        {
            return _CustomAttributeBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _CustomAttributeBuilder.GetHashCode();
        }
        
        [DispId(4)]
        public VallaRel.Runtime.InteropServices._CustomAttributeBuilder AsICustomAttributeBuilder()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._CustomAttributeBuilder>(_CustomAttributeBuilder);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework builder's runtime type, converted by
        /// cast.
        /// </summary>
        [DispId(5)]
        new public Type GetType()
        {
            return (Type)_CustomAttributeBuilder.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type, whereas GetType above reports the framework
        /// builder's type.
        /// </summary>
        [DispId(6)]
        new public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held framework builder unconverted.
        /// </summary>
        [DispId(7)]
        public object Unwrap()
        {
            return _CustomAttributeBuilder;
        }

        [DispId(8)]
        new public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CustomAttributeBuilder);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CustomAttributeBuilder);
        }
    }
}
