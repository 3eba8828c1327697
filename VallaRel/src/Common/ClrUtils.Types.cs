/*
 * Converts values between IClrObject wrappers and plain .NET values, and reshapes argument arrays
 * to fit reflected parameter types. Cast<T> is the main entry: null gives default(T), a wrapper is
 * unwrapped, a direct cast is tried, and then AsType walks a ladder of enum, unwrap, ChangeType,
 * color, constructor and op_Implicit conversions. The non-generic Cast reaches Cast<T> by
 * reflection, and TryCast, also reached as TryWrapObject, feeds WrapObject, the array converters
 * and AnalyseArray. GetMethodParameterTypedObjectArray rewrites an argument array in place and
 * registers native callbacks on the target object for delegate parameters.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using VallaRel.Drawing;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Windows.Forms;
using RegistryKey = VallaRel.Win32.RegistryKey;

namespace VallaRel.Common
{
    internal static partial class ClrUtils
    {
        /// <summary>
        /// For example, Cast&lt;int&gt; of a boxed long 5 fails the direct cast, because unboxing
        /// needs the exact type; AsType's ChangeType step then yields 5. InvalidCastException is
        /// thrown only after both TryGenericCast and TryAsType fail.
        /// </summary>
        public static T Cast<T>(object o)
        {
            var result = default(T);

            // Null input returns default(T), which is zero for a value type rather than an error.
            if (IsDynamicValueNull((dynamic)o))
                return result;

            object unwrapObject;
            if (o is IClrObject)
                unwrapObject = ((IClrObject)o).Unwrap();
            else
                unwrapObject = o;

            if (!TryGenericCast<T>(unwrapObject, out result))
            {
                if(!unwrapObject.TryAsType<T>(out result))
                {
                    throw new InvalidCastException(string.Format("Unable to cast object of type '{0}' to type '{1}'", GetType((dynamic)o).ToString(), typeof(T).ToString())); 
                }
            }

            return result;
        }

        /// <summary>
        /// Used for the error message: a wrapper reports its own type, and anything else reports
        /// its runtime type.
        /// </summary>
        private static Type GetType(object o)
        {
            if (o is IClrObject)
                return ((IClrObject)o).GetType();

            return (Type)o.GetType();
        }

        /// <summary>
        /// (T)o on an object performs only unboxing or reference conversions, so user-defined and
        /// numeric conversions are left to AsType.
        /// </summary>
        private static bool TryGenericCast<T>(object o, out T result)
        {
            result = default(T);
            try
            {
                result = (T)o;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static bool IsDynamicValueNull(object o)
        {
            try
            {
                return o == null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gives null for reference types; the static Invoke helpers use GetDefault&lt;object&gt;()
        /// as their null target.
        /// </summary>
        public static T GetDefault<T>()
        {
            return default(T);
        }

        /// <summary>
        /// Wraps a Func&lt;T, bool&gt; in a Predicate&lt;T&gt; that calls it. The non-generic
        /// ToPredicate reaches this method by reflection.
        /// </summary>
        public static Predicate<T> ToPredicate<T>(Func<T, bool> p)
        {
            return new Predicate<T>(p);
        }

        /// <summary>
        /// Closes the public generic Cast&lt;T&gt; over type at run time and invokes it statically,
        /// so the conversion ladder is the same as in the generic form. A TargetInvocationException
        /// is replaced by its innermost exception, so callers see an InvalidCastException directly.
        /// If no such method is found, the conversion falls back to AsType.
        /// </summary>
        internal static dynamic Cast(this object rObject, Type type)
        {
            try
            {
                var method = typeof(ClrUtils).GetMethods().SingleOrDefault(m => m.Name == "Cast" && m.IsGenericMethodDefinition);

                if (method == null)
                    return rObject.AsType(type);

                method = method.MakeGenericMethod((System.Type)type);
                return method.Invoke(null, new object[] { rObject });
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw ex.GetBaseException();
            }
        }

        internal static dynamic Cast(this object rObject, string TypeName) 
        {
            return rObject.Cast(ClrUtils.GetType(TypeName));
        }

        /// <summary>
        /// Any exception, including a failed type lookup, gives false with result null.
        /// </summary>
        internal static bool TryCast(this object rObject, Type type, out object result)
        {
            result = null;
            try
            {
                result = rObject.Cast(type);
                return true;
            }
            catch(System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Convert.ChangeType needs the value to implement IConvertible, and throws otherwise or on
        /// overflow. The result is typed dynamic.
        /// </summary>
        internal static dynamic ChangeType(object rObject, Type type)
        {
            return System.Convert.ChangeType(rObject, (System.Type)type);
        }

        /// <summary>
        /// type is the predicate's T. The value is unwrapped and passed to ToPredicate&lt;T&gt;, so
        /// it must be a Func&lt;T, bool&gt;. Only TargetInvocationException is unwrapped; a
        /// mismatched argument makes Invoke throw ArgumentException directly.
        /// </summary>
        internal static object ToPredicate(this object rObject, Type type)
        {
            try
            {
                var method = typeof(ClrUtils).GetMethods().SingleOrDefault(m => m.Name == "ToPredicate" && m.IsGenericMethodDefinition);
                if (method == null)
                {
                    throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(MethodInfo).Name, "ToPredicate"));
                }

                method = method.MakeGenericMethod((System.Type)type);
                return method.Invoke(null, new[] { rObject.UnwrapObject() });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.GetBaseException();
            }
        }

        /// <summary>
        /// Builds and compiles an expression tree on every call; the result equals default(T).
        /// </summary>
        internal static T GetDefaultValue<T>()
        {
            LambdaExpression expr = Expression.Lambda<Func<T>>(Expression.Default(typeof(T)));
            return ((Func<T>)expr.Compile())();
        }

        /// <summary>
        /// Boxes the default value of a runtime type: typeof(int) gives a boxed 0, and a reference
        /// type gives null. Each call compiles a new expression.
        /// </summary>
        internal static object GetDefaultValue(this System.Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            LambdaExpression expr = Expression.Lambda<Func<object>>(Expression.Convert(Expression.Default(type), typeof(object)));
            return ((Func<object>)expr.Compile())();
        }

        /// <summary>
        /// The steps run in order, and the first success wins. The same type returns the object.
        /// Enum targets try ToObject, then Parse. A wrapper is unwrapped and returned if its type
        /// equals the target or is a base of it. Built-in targets try ChangeType. Color targets try
        /// the color readings. Then come a constructor taking the value, op_Implicit, and, for
        /// non-built-in targets, ChangeType last. Null input returns null.
        /// </summary>
        private static object AsType(this object rObject, Type type, bool throwError = true)
        {
            if (type == null)
                throw new System.Exception("Type is null");

            if (rObject == null)
                return rObject;

            System.Type oType = type;

            var rObjectType = rObject.GetType();
            if (rObjectType == oType) return rObject;

            object enumValue;
            object obj = rObject;

            if (type.IsEnum)
            {
                if (TryEnumObject(obj, type, out enumValue))
                    return enumValue;
            }

            //if serializing marshalled object to net, return net type
            if (obj is IClrObject)
            {
                obj = ((IClrObject)obj).Unwrap();
                var objUnwrapType = obj.GetType();

                if (objUnwrapType == oType || objUnwrapType.IsAssignableFrom((System.Type)type))
                    return obj;
            }

            // For example, the string "42" converted to int has a built-in target, so ChangeType
            // yields 42 before any constructor is tried. For other targets, ChangeType runs only
            // after the constructor and op_Implicit attempts.
            var isInBuildType = oType.IsInbuiltType();
            if (isInBuildType && TryChangeType(obj, type, out enumValue))
                return enumValue;

            if (IsColorType(type))
            {
                if(obj is(System.Drawing.Color))
                {
                    return new VallaRel.Drawing.Color((System.Drawing.Color)obj);
                }

                if(obj is VallaRel.Drawing.Color)
                {
                    return (VallaRel.Drawing.Color)obj;
                }

                // Integer values go through TryGetColorFromInteger, so the int 255 becomes Win32
                // red. Text is parsed as ARGB instead, so "255" gives blue with alpha 0.
                if(obj.IsIntegerValue() && obj.TryGetColorFromInteger(out enumValue))
                {
                    return enumValue;
                }

                int colorValue;
                if(int.TryParse(obj.ToString(), out colorValue))
                    return new VallaRel.Drawing.Color(System.Drawing.Color.FromArgb(colorValue));

                uint ucolorValue;
                if(uint.TryParse(obj.ToString(), out ucolorValue))
                    return new VallaRel.Drawing.Color(System.Drawing.Color.FromArgb(System.Convert.ToInt32(ucolorValue)));
            }

            // A type with a one-argument constructor that accepts the value is handled here,
            // before op_Implicit is tried.
            var returnValue = CreateTypeCast(obj, type);
            if (returnValue != null)
                return returnValue;

            if (TryImplicitOpCast(obj, type, out enumValue))
                return enumValue;

            if (!isInBuildType && TryChangeType(obj, type, out enumValue))
                return enumValue;

            // The message names the original runtime type, before any unwrapping.
            if (throwError)
                throw new InvalidCastException(string.Format("Unable to cast object of type '{0}' to type '{1}'", rObjectType, type));

            return rObject;
        }

        /// <summary>
        /// First tries Activator with the value as the only argument. For types in ClrHost's
        /// namespace, it then retries that call for each non-public instance field whose type has
        /// the value's simple type name. Finally it tries each one-parameter constructor with the
        /// raw, unwrapped and wrapped value. Every failure yields null.
        /// </summary>
        private static object CreateTypeCast(object rObject, Type type)
        {
            try
            {
                var instance = CreateTypeInstance(rObject, type);
                if (instance != null)
                    return instance;

                if (type.Namespace != null && type.Namespace.StartsWith(typeof(ClrHost).Namespace))
                {
                    foreach (var field in ((System.Type)type).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    {
                        if (field.FieldType.Name.Equals(rObject.GetType().Name))
                        {
                            try
                            {
                                return System.Activator.CreateInstance((System.Type)type, new object[] { rObject });
                            }
                            catch
                            {
                            }
                        }
                    }

                    return CreateInstanceByConstructorInvoke((System.Type)type, new object[] { rObject }, new object[] { UnwrapObject(rObject) });
                }
            }
            catch
            {
            }

            return null;
        }

        private static object CreateTypeInstance(object rObject, Type type)
        {
            try
            {
                return System.Activator.CreateInstance((System.Type)type, new object[] { rObject });
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Takes the first public static op_Implicit declared on the target that returns the target
        /// type. Its parameter type is not matched, so Invoke throws when the value does not fit,
        /// and TryImplicitOpCast then reports false.
        /// </summary>
        private static object ImplicitOpCast(object rObject, Type type)
        {
            var implicitMethod = ((System.Type)type).GetMethods(BindingFlags.Static | BindingFlags.Public)
                .Where(mi => mi.Name == "op_Implicit" && mi.ReturnType == (System.Type)type)
                .FirstOrDefault();

            if (implicitMethod == null)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", "Implicit MethodInfo", "op_Implicit"));

            return implicitMethod.Invoke(null, new object[] { rObject });
        }

        private static bool TryImplicitOpCast(object rObject, Type type, out object result)
        {
            result = null;
            try
            {
                result = ImplicitOpCast(rObject, type);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A double headed for DateTime is read as an OLE Automation date, so 1.5 means one and a
        /// half days after the OLE base date. Everything else goes through Convert.ChangeType. Any
        /// exception gives false.
        /// </summary>
        private static bool TryChangeType(object rObject, Type type, out object data)
        {
            data = null;
            try
            {
                if (rObject.GetType() == typeof(double) && (System.Type)type == typeof(System.DateTime))
                    data = System.DateTime.FromOADate((double)rObject);
                else
                    data = ChangeType(rObject, type);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ToObject accepts integral values and maps them even when no member has that value, so 2
        /// becomes the member with value 2 or an unnamed value 2. When that throws, for example for
        /// a string, Enum.Parse reads names, including comma-separated flag lists such as "A, B".
        /// </summary>
        private static bool TryEnumObject(object enumObject, Type type, out object enumValue)
        {
            enumValue = null;
            if (!type.IsEnum)
                return false;

            try
            {
                enumValue = System.Enum.ToObject((System.Type)type, enumObject);
                if (enumValue != null)
                    return true;
            }
            catch
            {
            }

            try
            {
                enumValue = System.Enum.Parse((System.Type)type, enumObject.ToString());
                if (enumValue != null)
                    return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Turns AsType's exceptions into false with a null result.
        /// </summary>
        private static bool TryAsType(this object rObject, Type type, out object result)
        {
            result = null;
            try
            {
                result = rObject.AsType(type);
                return true;
            }
            catch(System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The unboxing cast requires AsType to have produced exactly T, or an object whose
        /// reference type is compatible with T.
        /// </summary>
        private static bool TryAsType<T>(this object rObject, out T result)
        {
            object objValue;

            if (rObject.TryAsType(typeof(T), out objValue))
            {
                result = (T)objValue;
                return true;
            }
            else
            {
                result = default(T);
                return false;
            }
        }

         /// <summary>
         /// When T is object, a value type outside IsInbuiltType, such as a struct, decimal or
         /// char, is boxed in a new ClrObject, while built-ins and reference types pass through
         /// unchanged. Any other T goes through WrapObject, which throws InvalidCastException when
         /// the conversion fails. Null gives default(T).
         /// </summary>
         internal static T Wrap<T>(this object rObject)
         {
            if (rObject == null)
                return default(T);

            if (typeof(T) == typeof(object))
            {
                var type = rObject.GetType();
                if (type.IsValueType)
                {
                    if (!type.IsInbuiltType())
                        rObject = new ClrObject(rObject);
                }
                return (T)rObject;
            }
            
            return (T)rObject.WrapObject(typeof(T));
         }

        /// <summary>
        /// If T implements an interface named IClrObject, the unwrapped value goes through
        /// Cast&lt;T&gt;, which can build a wrapper through a constructor. Otherwise a plain cast
        /// is used, and a mismatch throws InvalidCastException.
        /// </summary>
        internal static T UnWrap<T>(this object rObject)
         {
            if (rObject == null)
                return default(T);

            if (typeof(T).IsAssignableFromIClrObject())
                return ClrUtils.Cast<T>(rObject.UnwrapObject());
            else
                return (T)rObject.UnwrapObject();
         }

        /// <summary>
        /// Target types are compared by FullName. An object target returns the value as it is. An
        /// IClrObject target uses "as", so a plain value yields null. Any other target goes through
        /// TryCast, and InvalidCastException is thrown when that fails.
        /// </summary>
        internal static object WrapObject(this object rObject, Type type)
        {
            if (rObject == null)
                return null;

            if (type.FullName == typeof(object).FullName)
                return rObject;

            if (type.FullName == typeof(IClrObject).FullName)
                return rObject as IClrObject;

            object result;
            if (!TryWrapObject(rObject, type, out result))
                throw new InvalidCastException(string.Format("Unable to wrap object of type '{0}' with type '{1}'", rObject.GetType(), type));

            return result;
        }

        /// <summary>
        /// When the counts differ, the input array itself is returned. Otherwise a new array holds
        /// each element converted to the type at the same index.
        /// </summary>
        internal static object[] WrapObjects(this object[] arrObject, System.Type[] type)
         {
            if (arrObject.Length != type.Length)
                return arrObject;

            object[] result = new object[arrObject.Length];
            for (int i = 0; i < arrObject.Length; i++)
            {
                result[i] = arrObject[i].WrapObject((Type)type[i]);
            }

            return result;
         }

        /// <summary>
        /// Peels one wrapper layer; nulls and plain values pass through.
        /// </summary>
        internal static object UnwrapObject(this object rObject)
        {
            if (rObject == null)
                return rObject;

            if (rObject is IClrObject)
                return ((IClrObject)rObject).Unwrap();

            return rObject;
        }

        /// <summary>
        /// Edits the array in place and returns the same instance; null is returned as null.
        /// </summary>
        private static object[] UnwrapArray(this object[] array)
        {
            if (array != null)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = UnwrapObject(array[i]);
                }
            }

            return array;
        }

        internal static T[] UnWrapArray<T>(this object rArray)
        {
            return (T[])rArray.UnWrapArray();
        }

        /// <summary>
        /// Multidimensional arrays come back unchanged. An object[] is edited in place, with nested
        /// arrays converted recursively. For a typed array, a new array is built, and each element
        /// is unwrapped when the source element type implements IClrObject; otherwise it is
        /// converted through TryWrapObject, or kept if that fails. An empty typed array is returned
        /// as it is.
        /// </summary>
        internal static System.Array UnWrapArray(this object rArray)
        {
            if (rArray == null)
                return null;

            object obj;
            if (rArray is IClrObject)
                obj = ((IClrObject)rArray).Unwrap();
            else
                obj = rArray;

            System.Array unwrapArray = (System.Array)obj;
            if (unwrapArray.Rank > 1) return unwrapArray;

            System.Type eleType = unwrapArray.GetType().GetElementType();
            if (eleType == typeof(object))
            {
                for (int i = 0; i < unwrapArray.Length; i++)
                {
                    var unwrapItem = unwrapArray.GetValue(i);
                    if (unwrapItem.GetType().IsArray)
                    {
                        unwrapArray.SetValue(unwrapItem.UnWrapArray(), i);
                    }
                    else if (eleType.IsAssignableFromIClrObject())
                    {
                        unwrapArray.SetValue(unwrapItem.UnwrapObject(), i);
                    }
                }
            }
            else if (unwrapArray.Length > 0)
            {
                // Element 0 decides the element type of the result, so it must be non-null, and
                // the other elements must fit its unwrapped runtime type.
                System.Type nType = unwrapArray.GetValue(0).UnwrapObject().GetType();
                System.Array strArray = System.Array.CreateInstance(nType, unwrapArray.Length);

                for (int i = 0; i < unwrapArray.Length; i++)
                {
                    var unwrapItem = unwrapArray.GetValue(i);
                    if (unwrapItem.GetType().IsArray) 
                    {
                        strArray.SetValue(unwrapItem.UnWrapArray(), i);
                    }
                    else if (eleType.IsAssignableFromIClrObject())
                    {
                        strArray.SetValue(unwrapItem.UnwrapObject(), i);
                    }
                    else
                    {
                        object wrapItem;
                        if (TryWrapObject(unwrapItem, (Type)nType, out wrapItem))
                        {
                            strArray.SetValue(wrapItem, i);
                        }
                        else
                        {
                            strArray.SetValue(unwrapItem, i);
                        }
                    }
                }

                return strArray;
            }

            return unwrapArray;
        }

        /// <summary>
        /// Walks the array the same way as UnWrapArray, but with an explicit element type. Null
        /// input gives null, and a null target type returns the array unchanged. A typed array is
        /// rebuilt as toElementType[], with each element converted through TryWrapObject and the
        /// original element kept when conversion fails.
        /// </summary>
        internal static System.Array ChangeArrayElementType(this object rArray, Type toElementType) 
        {
            if (rArray == null)
                return null;

            if (toElementType == null)
                return (System.Array)rArray;

            object obj;
            if (rArray is IClrObject)
                obj = ((IClrObject)rArray).Unwrap();
            else
                obj = rArray;

            System.Array unwrapArray = (System.Array)obj;
            if (unwrapArray.Rank > 1) return unwrapArray;

            System.Type eleType = unwrapArray.GetType().GetElementType();
            if (eleType == typeof(object))
            {
                for (int i = 0; i < unwrapArray.Length; i++)
                {
                    var unwrapItem = unwrapArray.GetValue(i);
                    if (unwrapItem.GetType().IsArray)
                    {
                        unwrapArray.SetValue(unwrapItem.ChangeArrayElementType(toElementType), i);
                    }
                    else if (eleType.IsAssignableFromIClrObject()) 
                    {
                        object wrapItem;
                        if (TryWrapObject(unwrapItem, toElementType, out wrapItem))
                        {
                            unwrapArray.SetValue(wrapItem, i);  
                        }
                        else 
                        {
                            unwrapArray.SetValue(unwrapItem, i);
                        }
                    }
                }
            }
            else if (unwrapArray.Length > 0)
            {
                // SetValue throws InvalidCastException if a kept, unconverted element does not fit
                // toElementType.
                System.Array strArray = System.Array.CreateInstance((System.Type)toElementType, unwrapArray.Length);

                for (int i = 0; i < unwrapArray.Length; i++)
                {
                    var unwrapItem = unwrapArray.GetValue(i);
                    if (unwrapItem.GetType().IsArray)
                    {
                        strArray.SetValue(unwrapItem.ChangeArrayElementType(toElementType), i);
                    }
                    else if (eleType.IsAssignableFromIClrObject())
                    {
                        object wrapItem;
                        if (TryWrapObject(unwrapItem, toElementType, out wrapItem))
                        {
                            strArray.SetValue(wrapItem, i);
                        }
                        else
                        {
                            strArray.SetValue(unwrapItem, i);
                        }
                    }
                    else
                    {
                        object wrapItem;
                        if (TryWrapObject(unwrapItem, toElementType, out wrapItem))
                        {
                            strArray.SetValue(wrapItem, i);
                        }
                        else
                        {
                            strArray.SetValue(unwrapItem, i);
                        }
                    }
                }

                return strArray;
            }

            return unwrapArray;
        }

        /// <summary>
        /// Wrapping uses the same conversion as TryCast, so the full Cast&lt;T&gt; ladder applies.
        /// </summary>
        internal static bool TryWrapObject(object rObject, Type type, out object result)
        {
            return rObject.TryCast(type, out result);
        }

        /// <summary>
        /// Returns true as soon as any element is a wrapper; null elements are skipped.
        /// </summary>
        internal static bool HasClrObjectElement(this object[] array)
        {
            for (int index = 0; index < array.Length; index++)
            {
                object item = array.GetValue(index);
                if (item != null && item is IClrObject)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rewrites elements in place. Without types, every wrapper is unwrapped. With types,
        /// elements are matched by index, so elementTypes needs at least as many entries as array.
        /// A library-namespace target wraps a plain value when it can, and unwraps a wrapped value
        /// when the target is an array type. Other targets unwrap wrappers, and a plain value whose
        /// type differs is converted by WrapObject, which throws on failure.
        /// </summary>
        internal static void AnalyseArray(object[] array, TypeArray elementTypes)
        {
            for (int index = 0; index < array.Length; index++)
            {
                object item = array.GetValue(index);
                if (item != null)
                {
                    if (elementTypes == null || elementTypes.Length == 0)
                    {
                        if (item is IClrObject)
                        {
                            object newItem = ((IClrObject)item).Unwrap();
                            array.SetValue(newItem, index);
                        }
                    }
                    else
                    {
                        var elementType = elementTypes[index];
                        if (elementType.IsClrLibraryType())
                        {
                            if (!(item is IClrObject))
                            {
                                object result;
                                if(TryWrapObject(item, elementType, out result))
                                {
                                    array.SetValue(result, index);
                                }
                                else
                                {
                                    array.SetValue(item, index);
                                }
                            }
                            else if (elementTypes[index].IsArray)
                            {
                                array.SetValue(item.UnwrapObject(), index);
                            }
                        }
                        else if (item is IClrObject)
                        {
                            array.SetValue(((IClrObject)item).Unwrap(), index);
                        }
                        else if(item.GetType() != (System.Type)elementType)
                        {
                            array.SetValue(item.WrapObject(elementType), index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A by-ref parameter type is replaced by its element type. Only built-in targets trigger
        /// conversion, so a long 5 passed for an int&amp; parameter becomes an int 5, while other
        /// values pass unchanged.
        /// </summary>
        internal static object GetTypedObject(this object robject, Type elementType)
        {
            if (elementType == null || robject == null)
                return robject;

            if (elementType.IsByRef)
            {
                elementType = elementType.GetElementType();
            }

            if (IsInbuiltType((System.Type)elementType) && robject.GetType() != (System.Type)elementType)
            {
                return robject.WrapObject((Type)elementType);
            }

            return robject;
        }

        /// <summary>
        /// Edits the argument array in place to fit a call's parameter types, and returns it.
        /// Nothing changes when there are no element types or when the array's element type is not
        /// object. Null values are skipped, a null type entry is taken from the method's parameter
        /// at that index, and by-ref types are stripped. Delegates become registered callbacks,
        /// enums are converted, built-ins are wrapped to their type, arrays are rebuilt, and nested
        /// object arrays are unwrapped.
        /// </summary>
        internal static ObjectArray GetMethodParameterTypedObjectArray(this ObjectArray objectArray, TypeArray elementTypes, ClrObject targetObject, MethodInfo method)
        {
            if (elementTypes == null || elementTypes.Length == 0)
                return objectArray;

            if ((System.Type)objectArray.GetType().GetElementType() != typeof(object))
                return objectArray;

            //make sure the element array does not exceed the length of object array.
            //since it is possible for user to overload the array
            int eleLength = elementTypes.Length;

            for (int i = 0; i < objectArray.Length; i++)
            {
                var value = objectArray.GetValue(i);
                if (value == null)
                    continue;

                // Arguments before this point have already been converted; the first non-null
                // value beyond the typed positions ends the pass.
                if (i >= eleLength)
                    return objectArray;

                System.Type elementType = (System.Type)elementTypes[i];
                if (elementType == null && method != null)
                {
                    elementType = method.GetParameters()[i].ParameterType;
                }

                if (elementType == null) continue;

                if (elementType.IsByRef)
                {
                    elementType = elementType.GetElementType();
                }

                if (elementType.IsDelegate())
                {
                    var uwval = UnwrapObject(value);
                    // A managed delegate that already fits the method's parameter is passed on
                    // as it is.
                    if (method != null && method.GetParameters()[i].ParameterType.IsInstanceOfType(uwval))
                    {
                        objectArray.SetValue(uwval, i);
                        continue;
                    }
                    // Otherwise the value is read as a native pointer: IntPtr and nint are taken
                    // as they are, an int is widened, and other values go to the IntPtr
                    // constructor.
                    IntPtr ptr = uwval is IntPtr ?
                        (IntPtr)uwval :
                        uwval is nint ?
                            (IntPtr)(nint)uwval :
                        uwval is int ?
                            new IntPtr((int)uwval) :
                        new IntPtr(uwval);

                    // The pointer is registered on targetObject for the delegate type under the
                    // method's name, and whatever RegisterMethodCallBack returns replaces the
                    // argument.
                    value = targetObject.RegisterMethodCallBack(elementType, ptr, method.Name);
                    objectArray.SetValue(value, i);
                }
                else if (elementType.IsEnum && TryEnumObject(value, (Type)elementType, out object enumValue))
                {
                    // Reached when TryEnumObject converts the value. When it fails, the enum still
                    // counts as built-in and takes the next branch.
                    objectArray.SetValue(enumValue, i);
                }
                else if (elementType.IsInbuiltType())
                {
                    // Only values whose runtime type differs are converted, through WrapObject,
                    // which throws InvalidCastException if no conversion works.
                    if (value.GetType() != elementType)
                    {
                        objectArray.SetValue(value.WrapObject((Type)elementType), i);
                    }
                }
                else
                {

                    //if elementType is array need to wrap array
                    if (elementType.IsArray && elementType != value.GetType())
                    {
                        // An array parameter given an object[] or ObjectArray is rebuilt as an
                        // array of the parameter's element type. Each item is converted by
                        // WrapObject, and the result is stored through the ClrObject conversion.
                        var aryType = elementType.GetElementType();
                        if (aryType != typeof(object) || aryType != typeof(ClrObject))
                        {
                            object[] oValues = null;
                            Array array = null;

                            if (value is object[])
                            {
                                oValues = (object[])value;
                            }
                            else if (value is ObjectArray)
                            {
                                oValues = (object[])value;
                            }

                            if (oValues != null)
                            {
                                array = (Array)System.Array.CreateInstance(aryType, oValues.Length);
                                for (int j = 0; j < oValues.Length; j++)
                                {
                                    array.SetValue(oValues[j].WrapObject(aryType), j);
                                }

                                objectArray.SetValue((ClrObject)array, i);
                                continue;
                            }
                        }
                    }

                    // The remaining object arrays keep their type, but every item is unwrapped in
                    // place.
                    if (value is object[])
                    {
                        var value2 = (object[])value;
                        for (int j = 0; j < value2.Length; j++)
                        {
                            value2[j] = UnwrapObject(value2[j]);
                        }

                        objectArray.SetValue(value2, i);
                        continue;
                    }

                    if (value is ObjectArray)
                    {
                        var value3 = (ObjectArray)value;
                        for (int j = 0; j < value3.Length; j++)
                        {
                            value3[j] = UnwrapObject(value3[j]);
                        }

                        objectArray.SetValue((ClrObject)value3, i);
                        continue;
                    }
                }
            }

            return objectArray;
        }

        /// <summary>
        /// Null stays null; otherwise the array is passed to the TypeArray constructor.
        /// </summary>
        internal static TypeArray CreateTypeArray(params System.Type[] array)
        {
            if (array == null)
                return null;
            
            return new TypeArray(array);
        }
    }

    /// <summary>
    /// The extension form of ClrUtils.CreateTypeArray that callers use on a framework type array:
    /// new System.Type[] { ... }.CreateTypeArray().
    /// </summary>
    internal static class ClrTypeArrayExtensions
    {
        internal static TypeArray CreateTypeArray(this System.Type[] array)
        {
            return ClrUtils.CreateTypeArray(array);
        }
    }
}
