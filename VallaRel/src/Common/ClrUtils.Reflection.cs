/*
 * Resolves type names to types and converts values, colors, arrays and images between the shapes
 * that reflection calls expect. GetType(string) is the hub: it probes a fixed chain of assemblies
 * and, for generic names, parses the argument list and recurses on each part. GetTypesFromNames
 * and GetTypeAssembly build on it. CreateInstance and GetGenericMethod find a constructor or a
 * closed generic method and invoke it; ThrowException strips reflection wrappers from errors, and
 * the InvokeGeneric helpers convert results through Cast<T> from the Types part. The only shared
 * state is the RegisteredEventObjects list, which ClearRegisteredEventObject empties and then sets
 * to null.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using VallaRel.Diagnostics;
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
        /// Process-wide mutable list. After ClearRegisteredEventObject runs, the field holds null
        /// rather than an empty list, so code that adds to it has to run before that call.
        /// </summary>
        public static System.Collections.Generic.List<ClrObject> RegisteredEventObjects = new System.Collections.Generic.List<ClrObject>();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int GetVellaTroProductDaysToExpire();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool IsVellaTroProductATrialVersion();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool IsVellaTroProductRegistered();

        /// <summary>
        /// Raw kernel32 imports. LoadLibrary returns a module handle, or zero on failure;
        /// GetProcAddress looks up an export by name in that module; FreeLibrary releases the
        /// handle.
        /// </summary>
        private static class NativeMethods
        {
            [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
            public static extern nint LoadLibrary(string dllToLoad);

            [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
            public static extern nint GetProcAddress(nint hModule, string procedureName);

            [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
            public static extern bool FreeLibrary(nint hModule);
        }

        /// <summary>
        /// Reports the type of the underlying value rather than of a wrapper. UnwrapObject peels
        /// one IClrObject layer before GetType runs, and null input yields null instead of
        /// throwing.
        /// </summary>
        internal static Type GetUnwrapType(this object rObject)
        {
            if (rObject == null)
                return null;

            return UnwrapObject(rObject).GetType();
        }

        /// <summary>
        /// Tries these in order: the exact assembly-qualified name; Type.GetType on the bare name;
        /// a case-insensitive lookup in the core library, then in the assembly defining
        /// System.Net.Cookie, then in ClrHost's assembly; then every loaded assembly and their
        /// references. Only when all of these fail and the name contains a backtick is it parsed as
        /// a constructed generic. Failure returns null unless ThrowError is set.
        /// </summary>
        internal static Type GetType(string typeName, bool ThrowError = false)
        {
            System.Type type = null;
            // A trailing "&" marks a by-ref type. It is applied only on the generic path, where
            // MakeByRefType wraps the constructed result.
            var isReference = typeName.EndsWith("&");

            // Names that carry assembly details are first tried as given. The backtick test keeps
            // generic names out of this branch, because their argument lists contain commas of
            // their own.
            if (typeName.Contains("Version=") && !(typeName.Contains("`")))
            {
                type = System.Type.GetType(typeName);
                if (type != null) return (Type)type;

                // Drops everything from the first comma, so "System.Int32, mscorlib, Version=..."
                // continues as "System.Int32" against the assembly probes below.
                if (typeName.IndexOf(',') > -1)
                    typeName = typeName.Substring(0, typeName.IndexOf(','));
            }

            type = System.Type.GetType(typeName);
            if (type != null) return (Type)type;

            // ignoreCase is true here, so "system.int32" still resolves. The Type.GetType call
            // above and the search in GetTypeFromAssemblies are case-sensitive.
            type = typeof(int).Assembly.GetType(typeName, false, true);
            if (type != null) return (Type)type;

            type = typeof(System.Net.Cookie).Assembly.GetType(typeName, false, true);
            if (type != null) return (Type)type;

            type = typeof(ClrHost).Assembly.GetType(typeName, false, true);
            if (type != null) return (Type)type;

            type = (System.Type)GetTypeFromAssemblies(typeName, System.AppDomain.CurrentDomain.GetAssemblies());
            if (type != null) return (Type)type;

            // Parses a reflection-style generic name. For example,
            // "System.Collections.Generic.Dictionary`2[[System.String],[System.Int32]]" gives
            // MainType "System.Collections.Generic.Dictionary`2", ParamCount 2 and the argument
            // text "[System.String],[System.Int32]". Each argument is resolved recursively and
            // MakeGenericType builds the closed type. Any exception in this block is swallowed,
            // and the method falls through to the error or null result.
            if(type == null && typeName.Contains("`"))
            {
                try
                {
                    bool hasArray = false;
                    // Array brackets would end the lazy "\[(?<Type>.*?)\]" match too early. So
                    // "[]" is masked as "%" while parsing and restored inside each argument name.
                    if (typeName.Contains("[]")) 
                    {
                        typeName = typeName.Replace("[]", "%");
                        hasArray = true;
                    }

                    // With nested generics, the greedy ".+`" in the main pattern would run on to
                    // the last backtick. Every backtick except the first is therefore turned into
                    // "~", so MainType stops at the outer arity. For example, "A`1[[B`1[[C]]]]"
                    // becomes "A`1[[B~1[[C]]]]".
                    if (typeName.Count((char f) => f == '`') > 1)
                    {
                        var pos = typeName.IndexOf("`"); //find the first backtick...
                        typeName = typeName.ReplaceFrom(pos, '`', '~');
                    }

                    var regex = System.Text.RegularExpressions.Regex.Match(typeName, @"(?<MainType>.+`(?<ParamCount>[0-9]+))\[(?<Types>.*)\]");
                    if (regex.Success)
                    {
                        int paramCount = int.Parse(regex.Groups["ParamCount"].Value);
                        string allTypesText = regex.Groups["Types"].Value;
                        var nestedTypes = new System.Collections.Generic.List<string>(paramCount);

                        foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(allTypesText, @"\[(?<Type>.*?)\],?"))
                        {
                            if (match.Success)
                            {
                                var typeArgName = match.Groups["Type"].Value.Trim();
                                if (hasArray)
                                    typeArgName = typeArgName.Replace("%", "[]");

                                // The lazy match cuts a nested generic argument at its first "]".
                                // Closing brackets are appended until the bracket counts balance,
                                // and then the first "~" becomes a backtick again. For example,
                                // "B~1[[C" has two "[" and no "]"; it becomes "B~1[[C]]" and then
                                // "B`1[[C]]", which the recursive GetType call parses again.
                                if (typeArgName.Contains('~')) 
                                {
                                    var OpenBracket = typeArgName.Count((char f) => f == '[');
                                    var CloseBracket = typeArgName.Count((char f) => f == ']');
                                    if (OpenBracket != CloseBracket)
                                    {
                                        for (int i = OpenBracket - CloseBracket; i > 0; i--)
                                        {
                                            typeArgName += "]";
                                        }
                                    }

                                    var pos = typeArgName.IndexOf("~");
                                    typeArgName = typeArgName.ReplaceAt(pos, '`');
                                }

                                nestedTypes.Add(typeArgName);
                            }
                        }

                        // If any argument fails to resolve, no generic type is built and control
                        // falls to the error or null result below.
                        var nestedTypesFound = true;
                        var includeGenericType = new System.Type[nestedTypes.Count];
                        for (int i = 0; i < nestedTypes.Count; i++)
                        {
                            var includeType = GetType(nestedTypes[i], false);
                            if (includeType != null)
                                includeGenericType[i] = (System.Type)includeType;
                            else
                                nestedTypesFound = false;
                        }

                        if(nestedTypesFound)
                        {
                            var mainType = regex.Groups["MainType"].Value;
                            if (mainType.Contains("~"))
                            {
                                mainType = mainType.Replace("~", "`");
                            }

                            var t = GetType(mainType, false);

                            if (t != null)
                            {
                                // MakeGenericType throws if the argument count or the constraints
                                // do not fit the definition. The surrounding catch turns that into
                                // the not-found outcome.
                                type = (System.Type)t.MakeGenericType((TypeArray)includeGenericType);
                                if (type != null)
                                    return (Type)(isReference ? type.MakeByRefType() : type);
                            }
                        }
                    }
                }
                catch
                {

                }
            }

            // The message shows typeName after the comma cut and the "%" and "~" masking above,
            // which may differ from the caller's text.
            if (ThrowError)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(Type).Name, typeName));

            return null;
        }

        /// <summary>
        /// Searches the given assemblies from last to first, so a later entry wins when two define
        /// the same name. Only after that does it load each assembly's references by name and
        /// search them, ignoring load failures. Returns null for a null or empty list, or when
        /// nothing matches.
        /// </summary>
        private static Type GetTypeFromAssemblies(string typeName, Assembly[] domainAssemblies)
        {
            Type type = null;
            if (domainAssemblies != null && domainAssemblies.Length > 0)
            {
                for (var i = domainAssemblies.Length - 1; i >= 0; i--)
                {
                    type = (Type)domainAssemblies[i].GetType(typeName);
                    if (type != null)
                        return type;
                }

                foreach (Assembly a in domainAssemblies)
                {
                    foreach (var an in a.GetReferencedAssemblies())
                    {
                        try
                        {
                            type = (Type)System.Reflection.Assembly.Load(an).GetType(typeName);
                            if (type != null)
                                return type;
                        }
                        catch
                        { }
                    }
                }
            }

            return type;
        }

        /// <summary>
        /// Returns null when the name cannot be resolved, because GetType is called without
        /// ThrowError.
        /// </summary>
        internal static VallaRel.Reflection.Assembly GetTypeAssembly(string TypeName)
        {
            var type = GetType(TypeName);
            if (type == null)
                return null;

            return type.Assembly;
        }

        /// <summary>
        /// Maps the primitive TypeCodes to their types. Empty, DBNull, Object and any other code
        /// fall through to object.
        /// </summary>
        internal static Type GetType(System.TypeCode typeKind)
        {
            switch (typeKind)
            {
                case System.TypeCode.Boolean:
                    return typeof(bool);
                case System.TypeCode.Char:
                    return typeof(char);
                case System.TypeCode.SByte:
                    return typeof(sbyte);
                case System.TypeCode.Byte:
                    return typeof(byte);
                case System.TypeCode.Int16:
                    return typeof(short);
                case System.TypeCode.UInt16:
                    return typeof(ushort);
                case System.TypeCode.Int32:
                    return typeof(int);
                case System.TypeCode.UInt32:
                    return typeof(uint);
                case System.TypeCode.Int64:
                    return typeof(long);
                case System.TypeCode.UInt64:
                    return typeof(ulong);
                case System.TypeCode.Single:
                    return typeof(float);
                case System.TypeCode.Double:
                    return typeof(double);
                case System.TypeCode.Decimal:
                    return typeof(decimal);
                case System.TypeCode.DateTime:
                    return typeof(System.DateTime);
                case System.TypeCode.String:
                    return typeof(System.String);
                default:
                    return typeof(System.Object);
            }
        }

        /// <summary>
        /// Null gives TypeCode.Empty. A wrapper is classified by the type its own GetType reports,
        /// and anything else by its runtime type, so an enum yields the code of its underlying
        /// integer type.
        /// </summary>
        internal static System.TypeCode GetTypeCode(this object rObject)
        {
            if (rObject == null)
                return System.TypeCode.Empty;

            if (rObject is IClrObject)
                return System.Type.GetTypeCode((System.Type)((IClrObject)rObject).GetType());

            return System.Type.GetTypeCode(rObject.GetType());
        }

        internal static System.TypeCode GetTypeCode(this Type type)
        {
            if (type == null)
                return System.TypeCode.Empty;

            return System.Type.GetTypeCode((System.Type)type);
        }

        /// <summary>
        /// Splits a list of type names and resolves each one with GetType, throwing on any miss.
        /// Semicolons split first. A string with both "Version=" and "Culture=" and no semicolon is
        /// treated as one assembly-qualified name, whose commas must not split it. Otherwise commas
        /// split, so "System.Int32, System.String" gives two types. Null or empty input returns
        /// null.
        /// </summary>
        internal static TypeArray GetTypesFromNames(string TypeNames, bool ignoreErrorIfGenericDelegateTypeNotFound = false)
        {
            if (string.IsNullOrEmpty(TypeNames))
                return null;

            string[] Names;

            if (TypeNames.Contains(";"))
                Names = TypeNames.Split(';');
            else if (TypeNames.Contains("Version=") && TypeNames.Contains("Culture="))
                Names = new string[] { TypeNames };
            else if (TypeNames.Contains(","))
                Names = TypeNames.Split(',');
            else
                Names = new string[] { TypeNames };

            System.Type[] GenericArguments = new System.Type[Names.Length];
            for (var i = 0; i < Names.Length; i++)
            {
                var throwError = true;
                // With the flag set, a generic name that cannot be found leaves a null entry in
                // the result instead of throwing.
                if (ignoreErrorIfGenericDelegateTypeNotFound && Names[i].Contains("`"))
                {
                    throwError = false;
                }

                GenericArguments[i] = (System.Type)GetType(Names[i].Trim(), throwError);
            }

            return (TypeArray)GenericArguments;
        }

        /// <summary>
        /// Replaces the first namespace segment of the type's full name with ClrHost's namespace.
        /// For example, "System.Drawing.Color" is looked up as that namespace followed by
        /// ".Drawing.Color". Type.GetType returns null when no such type is found.
        /// </summary>
        internal static Type GetClrLibraryType(this Type type)
        {
            return (Type)System.Type.GetType(typeof(ClrHost).Namespace + type.FullName.Substring(type.FullName.IndexOf(".")));
        }

        /// <summary>
        /// A wrapper supplies its own ClrObject; any other non-null value gets a new ClrObject
        /// around it.
        /// </summary>
        internal static ClrObject AsClrObject(this object rObject)
        {
            if (rObject == null)
                return null;

            if (rObject is IClrObject)
            {
                return ((IClrObject)rObject).AsClrObject();
            }

            return new ClrObject(rObject);
        }

        /// <summary>
        /// The checks run in order: pointer values are converted directly, a wrapper produces its
        /// own pointer, and anything else is unwrapped and passed to the IntPtr constructor.
        /// </summary>
        internal static IntPtr AsPointer(this object rObject)
        {
            if (rObject == null)
                return null;

            if (rObject is IntPtr)
                return (IntPtr)rObject;

            if (rObject is nint)
                return (IntPtr)(nint)rObject;

            if (rObject is IClrObject)
                return ((IClrObject)rObject).AsPointer();

            return new IntPtr(UnwrapObject(rObject));
        }

        /// <summary>
        /// True for System.Delegate, System.MulticastDelegate and any type derived from them.
        /// </summary>
        internal static bool IsDelegate(this System.Type type)
        {
            return typeof(System.MulticastDelegate).IsAssignableFrom(type.BaseType) || typeof(System.MulticastDelegate).IsAssignableFrom(type) || typeof(System.Delegate).IsAssignableFrom(type);
        }

        /// <summary>
        /// True for System.EventArgs and any type derived from it.
        /// </summary>
        internal static bool IsEventArgs(this System.Type type)
        {
            return typeof(System.EventArgs).IsAssignableFrom(type.BaseType) || typeof(System.EventArgs).IsAssignableFrom(type) || typeof(System.EventArgs) == type;
        }

        /// <summary>
        /// These are the values that pass through without wrapping: the listed primitives, string,
        /// object, void, System.Enum, the native-sized integers and every enum. char and decimal
        /// are not in the list, so Wrap&lt;object&gt; boxes them in a ClrObject.
        /// </summary>
        internal static bool IsInbuiltType(this System.Type type)
        {
            return type == typeof(int) || type == typeof(bool) || type == typeof(System.DateTime) || type == typeof(byte)
                   || type == typeof(short) || type == typeof(long) || type == typeof(object) || type == typeof(sbyte)
                   || type == typeof(float) || type == typeof(string) || type == typeof(uint) || type == typeof(ushort) || type == typeof(ulong)
                   || type == typeof(double) || type == typeof(System.Enum) || type == typeof(void) || type.IsEnum || type == typeof(nint) || type == typeof(nuint);
        }

        /// <summary>
        /// Tests the namespace as a text prefix against ClrHost's namespace, so any namespace that
        /// begins with the same text counts as a library type.
        /// </summary>
        internal static bool IsClrLibraryType(this Type type)
        {
            return type.Namespace.StartsWith(typeof(ClrHost).Namespace);
        }

        /// <summary>
        /// Looks for an implemented interface by the simple name "IClrObject", ignoring case, so
        /// any interface with that name matches whatever its namespace.
        /// </summary>
        internal static bool IsAssignableFromIClrObject(this System.Type type)
        {
            return type.GetInterface("IClrObject", true) != null;
        }

        /// <summary>
        /// Returns the exception to rethrow rather than throwing it, so callers write "throw
        /// ThrowException(ex)". A TargetInvocationException is replaced by its inner exception; if
        /// that is also a TargetInvocationException, the innermost base exception is used instead.
        /// For example, a wrapper around an ArgumentException yields the ArgumentException. Other
        /// exceptions pass through unchanged.
        /// </summary>
        internal static System.Exception ThrowException(System.Exception ex)
        {
            if (ex is TargetInvocationException)
            {
                if (ex.InnerException != null && !(ex.InnerException is TargetInvocationException))
                    return ex.InnerException;

                if (ex.GetBaseException() != null && !(ex.GetBaseException() is TargetInvocationException))
                    return ex.GetBaseException();

                return ex;
            }

            return ex;
        }

        /// <summary>
        /// Reads each pair of hex digits as one byte, so "0AFF" gives { 0x0A, 0xFF }. The input
        /// needs an even length, with no prefix and no separators.
        /// </summary>
        internal static byte[] StringToByteArray(string hex) 
        {
            return Enumerable.Range(0, hex.Length)
                     .Where(x => x % 2 == 0)
                     .Select(x => System.Convert.ToByte(hex.Substring(x, 2), 16))
                     .ToArray();
        }

        /// <summary>
        /// Null and built-in values are returned unchanged. Anything else is handed to COM interop
        /// for its IDispatch pointer, and any failure is rethrown with reflection wrappers
        /// stripped.
        /// </summary>
        internal static object GetDispatch(this object rObject)
        {
            if (rObject == null)
                return rObject;

            if (ClrUtils.IsInbuiltType(rObject.GetType()))
                return rObject;

            try
            {
                return Marshal.GetIDispatchForObject(rObject);
            }
            catch (System.Exception ex)
            {
                throw ThrowException(ex);
            }
        }

        /// <summary>
        /// Sizes each dimension as its upper bound plus one and copies element [i, j] to [i][j].
        /// For example, a 2x3 array becomes two rows of three elements.
        /// </summary>
        internal static T[][] ToJaggedArray<T>(this T[,] twoDimensionalArray)
        {
            int rowsFirstIndex = twoDimensionalArray.GetLowerBound(0);
            int rowsLastIndex = twoDimensionalArray.GetUpperBound(0);
            int numberOfRows = rowsLastIndex + 1;

            int columnsFirstIndex = twoDimensionalArray.GetLowerBound(1);
            int columnsLastIndex = twoDimensionalArray.GetUpperBound(1);
            int numberOfColumns = columnsLastIndex + 1;

            T[][] jaggedArray = new T[numberOfRows][];
            for (int i = rowsFirstIndex; i <= rowsLastIndex; i++)
            {
                jaggedArray[i] = new T[numberOfColumns];

                for (int j = columnsFirstIndex; j <= columnsLastIndex; j++)
                {
                    jaggedArray[i][j] = twoDimensionalArray[i, j];
                }
            }
            return jaggedArray;
        }

        /// <summary>
        /// Row lengths are grouped and exactly one group is required, so an empty outer array also
        /// makes Single throw. For example, two rows of length 3 give a 2x3 array.
        /// </summary>
        internal static T[,] To2DimArray<T>(this T[][] jaggedArray)
        {
            int rowsCount = jaggedArray.Length;
            int colsCount = jaggedArray.GroupBy(row => row.Length).Single().Key; // throws InvalidOperationException if input is not rectangular
            var arrayBidim = new T[rowsCount, colsCount];
            for (int i = 0; i < rowsCount; i++)
            {
                for (int j = 0; j < colsCount; j++)
                {
                    arrayBidim[i, j] = jaggedArray[i][j];
                }
            }
            return arrayBidim;
        }

        internal static void ClearRegisteredEventObject()
        {
            ClrUtils.RegisteredEventObjects.Clear();
            ClrUtils.RegisteredEventObjects = null;
        }

        /// <summary>
        /// genericType is an open definition such as List&lt;&gt;. The check looks at the type
        /// itself, then its base chain recursively, then for an interface with the definition's
        /// name, such as "IList`1". For example, a class deriving from List&lt;int&gt; matches
        /// List&lt;&gt; through its base type.
        /// </summary>
        internal static bool IsGenericTypeOf(this Type genericType, Type type)
        {
            if (type.IsGenericType && genericType == type.GetGenericTypeDefinition())
            {
                return true;
            }

            if (type.BaseType != null && IsGenericTypeOf(genericType, type.BaseType))
            {
                return true;
            }

            return type.GetInterface(genericType.Name) != null;
        }

        /// <summary>
        /// Unlike IsGenericTypeOf, this requires the checked type itself to be a constructed
        /// generic, so a non-generic subclass of a generic base is rejected.
        /// </summary>
        internal static void ValidateGenericTypeOf(Type genericType, Type type)
        {
            if (!type.IsGenericType)
            {
                throw new ApplicationException("Object is not a generic type");
            }

            if (!genericType.IsGenericTypeOf(type))
            {
                throw new ApplicationException(string.Format("Object type '{0}' is not of type or inherited from type '{1}'",
                                                             type.GetGenericTypeDefinition(), genericType));
            }
        }

        /// <summary>
        /// Copies the elements in enumeration order into a one-dimensional object array, boxing
        /// value types. For example, a 2x2 array yields four items, row by row.
        /// </summary>
        internal static ObjectArray ToObjectArray(System.Array array)
        {
            ArrayList result = new ArrayList();
            foreach (var item in array)
            {
                result.Add(item);
            }

            return (ObjectArray)result.ToArray();
        }

        /// <summary>
        /// Only a generic objType can pass. First its definition is compared with validatedType.
        /// When validatedType is an interface, an interface of the definition with the same full
        /// name also counts. Finally objType's base chain is walked up to object, comparing each
        /// base and its generic definition.
        /// </summary>
        internal static bool ValidateGenericType(this System.Type objType, System.Type validatedType)
        {
            System.Type thisType = objType.IsGenericType ? objType.GetGenericTypeDefinition() : null;

            if (thisType == null)
                return false;

            if (thisType == validatedType)
            {
                return true;
            }

            if (validatedType.IsInterface && thisType.GetInterface(validatedType.FullName) != null)
            {
                return true;
            }

            System.Type current = objType.BaseType;
            System.Type lowestType = typeof(object);

            while (current != null && current != lowestType)
            {
                if (current == validatedType ||
                    (current.IsGenericType && current.GetGenericTypeDefinition() == validatedType))
                {
                    return true;
                }

                current = current.BaseType;
            }

            return false;
        }

        /// <summary>
        /// True only for boxed sbyte, byte, short, ushort, int, uint, long and ulong; char, bool
        /// and decimal give false.
        /// </summary>
        internal static bool IsIntegerValue(this object value)
        {
            return value is sbyte || value is byte || value is short ||
                   value is ushort || value is int || value is uint ||
                   value is long || value is ulong;
        }

        /// <summary>
        /// Both the framework Color and the library's own Color count as color targets.
        /// </summary>
        internal static bool IsColorType(this Type type)
        {
            System.Type oType = type;
            return (oType == typeof(System.Drawing.Color) || oType == typeof(VallaRel.Drawing.Color));
        }

        /// <summary>
        /// Reads the integer as a Win32 COLORREF laid out as 0x00BBGGRR, so 255 gives pure red. It
        /// fails when the value cannot be converted to Int32, for example a long above
        /// Int32.MaxValue.
        /// </summary>
        internal static bool TryColorFromWin32(this object value, out object color)
        {
            color = null;

            try
            {
                int int32Value = System.Convert.ToInt32(value);
                color = new VallaRel.Drawing.Color(System.Drawing.ColorTranslator.FromWin32(int32Value));
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Packs the color into 0xAARRGGBB, so opaque red (A 255, R 255) gives 0xFFFF0000.
        /// TryGetColorFromUInt32 reverses this layout.
        /// </summary>
        internal static uint ToUint(this System.Drawing.Color c)
        {
            return (uint)(
                    (c.A << 24) |
                    (c.R << 16) |
                    (c.G << 8) |
                    c.B);
        }

        /// <summary>
        /// Accepts only a boxed uint and splits it into bytes from the top. For example, 0xFFFF0000
        /// gives alpha 255, red 255, green 0 and blue 0.
        /// </summary>
        internal static bool TryGetColorFromUInt32(this object value, out object color)
        {
            color = null;

            try
            {
                if (value is uint)
                {
                    uint argb = (uint)value;
                    System.Drawing.Color systemColor = System.Drawing.Color.FromArgb(
                        (byte)((argb >> 24) & 0xff),
                        (byte)((argb >> 16) & 0xff),
                        (byte)((argb >> 8) & 0xff),
                        (byte)(argb & 0xff));
                    color = new VallaRel.Drawing.Color(systemColor);
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Uses the framework's 32-bit ARGB reading, so 0x000000FF gives blue with alpha 0.
        /// </summary>
        private static bool TryGetColorFromArgb(this object value, out object color)
        {
            color = null;
            try
            {
                int argb = System.Convert.ToInt32(value);
                System.Drawing.Color systemColor = System.Drawing.Color.FromArgb(argb);
                color = new VallaRel.Drawing.Color(systemColor);
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Takes the first three bytes from BitConverter as red, green and blue, with full alpha.
        /// On a little-endian machine, 0x1_000000FF gives red 255.
        /// </summary>
        private static bool TryGetColorFromInt64(this object value, out object color)
        {
            color = null;
            try
            {
                byte[] colorBytes = System.BitConverter.GetBytes(System.Convert.ToInt64(value));
                byte red = colorBytes[0];
                byte green = colorBytes[1];
                byte blue = colorBytes[2];

                color = new VallaRel.Drawing.Color(System.Drawing.Color.FromArgb(red, green, blue));
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// The readings are tried in order (Win32, then ARGB, then uint ARGB, then the bytes of a
        /// long), and the first success wins. A uint above Int32.MaxValue fails both Int32-based
        /// readings and is read as ARGB. A long such as 0x1_000000FF fails them too and reaches the
        /// byte reading.
        /// </summary>
        internal static bool TryGetColorFromInteger(this object value, out object color)
        {
            color = null;

            if (!value.TryColorFromWin32(out color) &&
                !value.TryGetColorFromArgb(out color) &&
                !value.TryGetColorFromUInt32(out color) &&
                !value.TryGetColorFromInt64(out color))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both images must have equal sizes. The second is locked in the first image's pixel
        /// format so that both buffers share one layout. Each row is compared over its pixel bytes
        /// and the stride padding is skipped. Both locks are released on every path.
        /// </summary>
        internal static unsafe bool CompareBitmapImages(System.Drawing.Bitmap bmp1, System.Drawing.Bitmap bmp2)
        {
            if (bmp1 == null || bmp2 == null) return false;
            if (bmp1.Size != bmp2.Size) return false;

            var rectangle = new System.Drawing.Rectangle(0, 0, bmp1.Width, bmp1.Height);
            var bmpData1 = bmp1.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadOnly, bmp1.PixelFormat);
            try
            {
                var bmpData2 = bmp2.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadOnly, bmp1.PixelFormat);
                try
                {
                    var ptr1 = (byte*)bmpData1.Scan0.ToPointer();
                    var ptr2 = (byte*)bmpData2.Scan0.ToPointer();
                    // This is the row length in bytes, rounded up for formats with fewer than 8
                    // bits per pixel. For example, 10 pixels at 24 bits give (240 + 7) / 8 = 30
                    // bytes, and 10 pixels at 1 bit give 2 bytes.
                    var width = (rectangle.Width * System.Drawing.Image.GetPixelFormatSize(bmp1.PixelFormat) + 7) / 8;
                    for (int y = 0; y < rectangle.Height; y++)
                    {
                        for (int x = 0; x < width; x++)
                        {
                            if (*ptr1 != *ptr2) return false;
                            ptr1++;
                            ptr2++;
                        }

                        ptr1 += bmpData1.Stride - width;
                        ptr2 += bmpData2.Stride - width;
                    }
                }
                finally { bmp2.UnlockBits(bmpData2); }
            }
            finally { bmp1.UnlockBits(bmpData1); }
            return true;
        }

        /// <summary>
        /// Copies each image into a Bitmap so that the pixel comparison can lock its bits. Null or
        /// mismatched sizes return false before any copy is made.
        /// </summary>
        internal static bool CompareBitmapImages(System.Drawing.Image bmp1, System.Drawing.Image bmp2)
        {
            if (bmp1 == null || bmp2 == null) return false;
            if (bmp1.Size != bmp2.Size) return false;
            return CompareBitmapImages(new System.Drawing.Bitmap(bmp1), new System.Drawing.Bitmap(bmp2));
        }

        /// <summary>
        /// Replaces every occurrence of oldStr, then writes oldStr back at position, whatever stood
        /// there before. For example, "A`1[[B`1]]" with position 1 gives "A`1[[B~1]]". GetType uses
        /// this to keep only the first backtick.
        /// </summary>
        internal static string ReplaceFrom(this string str, int position, char oldStr, char newStr)
        {
            var sb = new StringBuilder(str);
            var cnstr = sb.Replace(oldStr, newStr);
            cnstr[position] = oldStr;
            return cnstr.ToString();
        }

        /// <summary>
        /// Sets the single character at index through the StringBuilder indexer in an object
        /// initializer. index must lie inside the string.
        /// </summary>
        internal static string ReplaceAt(this string str, int index, char newStr)
        {
            return new StringBuilder(str)
            {
                [index] = newStr
            }.ToString();
        }

        /// <summary>
        /// Works in three stages: Activator with the given arguments, Activator with wrappers
        /// unwrapped, and then direct invocation of each constructor with the right parameter
        /// count. Only a MissingMethodException moves on to the last stage. Every failure that
        /// leaves the method goes through ThrowException.
        /// </summary>
        internal static object CreateInstance(Type type, object[] arguments)
        {
            object[] unwrapArgs = null;

            try
            {
                try
                {
                    // unwrapArgs is an out parameter, so it already holds the unwrapped copy when
                    // the inner method's second Activator call throws. That lets the fallback
                    // retry with those values.
                    return CreateInstance(type, arguments, out unwrapArgs);
                }
                catch (System.MissingMethodException)
                {
                    var result = CreateInstanceByConstructorInvoke((System.Type)type, arguments, unwrapArgs);
                    // The bare throw rethrows the MissingMethodException when no constructor
                    // produced an instance and none reported an error of its own.
                    if (result == null) throw;
                    return result;
                }
            }
            catch (System.Exception ex)
            {
                throw ThrowException(ex);
            }
        }

        private static object CreateInstance(Type type, object[] args, out object[] unwrapArgs)
        {
            try
            {
                unwrapArgs = null;
                return System.Activator.CreateInstance((System.Type)type, args);
            }
            catch (System.MissingMethodException)
            {
                // Copies the arguments before unwrapping, because UnwrapArray edits in place; this
                // keeps the caller's array unchanged.
                unwrapArgs = new object[args.Length];
                for (int i = 0; i < args.Length; i++)
                {
                    unwrapArgs[i] = args[i];
                }

                unwrapArgs = UnwrapArray(unwrapArgs);
                return System.Activator.CreateInstance((System.Type)type, unwrapArgs);
            }
        }

        /// <summary>
        /// The candidates are the public constructors with exactly args.Length parameters, or with
        /// none when args is null. Each is tried with the raw arguments, then the unwrapped ones,
        /// then arguments wrapped to its parameter types, and the first instance wins. Binding
        /// mismatches are ignored. An exception raised inside a constructor body is kept, with the
        /// latest overwriting earlier ones, and is thrown if nothing succeeded.
        /// </summary>
        private static object CreateInstanceByConstructorInvoke(System.Type type, object[] args, object[] unwrapArgs)
        {
            System.Reflection.ConstructorInfo[] constructors;
            if (args != null)
                constructors = System.Array.FindAll(type.GetConstructors(), fnd => fnd.GetParameters().Length == args.Length);
            else
                constructors = System.Array.FindAll(type.GetConstructors(), fnd => fnd.GetParameters().Length == 0);

            System.Exception exception = null;
            foreach (var constructor in constructors)
            {
                var result = InvokeConstructor(constructor, args, ref exception);
                if (result == null)
                    result = InvokeConstructor(constructor, unwrapArgs, ref exception);

                if (result == null)
                    result = InvokeConstructorWithWrapParams(constructor, args, ref exception);

                if (result != null)
                    return result;
            }

            if (exception != null)
                throw exception;

            return null;
        }

        /// <summary>
        /// WrapObjects converts each argument to the matching parameter type. If a conversion
        /// throws InvalidCastException, this argument set is dropped and null is returned without
        /// recording an error.
        /// </summary>
        private static object InvokeConstructorWithWrapParams(System.Reflection.ConstructorInfo constructor, object[] arguments, ref System.Exception exception)
        {
            try
            {
                var wrapArgs = arguments.WrapObjects(constructor.GetParameters().Select(s => s.ParameterType).ToArray());
                return InvokeConstructor(constructor, wrapArgs, ref exception);
            }
            catch (TargetParameterCountException) { }
            catch (TargetException) { }
            catch (System.InvalidOperationException) { }
            catch (System.MethodAccessException) { }
            catch (System.MemberAccessException) { }
            catch (System.NotSupportedException) { }
            catch (System.InvalidCastException) { }
            catch (System.ArgumentException) { }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException != null)
                    exception = ex.InnerException;
            }
            catch (System.Exception ex)
            {
                exception = ex;
            }

            return null;
        }

        /// <summary>
        /// Argument-binding and access failures return null silently. A TargetInvocationException
        /// records the constructor's own inner exception, and any other exception is recorded as it
        /// is, for the caller to throw later.
        /// </summary>
        private static object InvokeConstructor(System.Reflection.ConstructorInfo constructor, object[] arguments, ref System.Exception exception)
        {
            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetParameterCountException) { }
            catch (TargetException) { }
            catch (System.InvalidOperationException) { }
            catch (System.MethodAccessException) { }
            catch (System.MemberAccessException) { }
            catch (System.NotSupportedException) { }
            catch (System.ArgumentException) { }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException != null)
                    exception = ex.InnerException;
            }
            catch (System.Exception ex)
            {
                exception = ex;
            }

            return null;
        }

        /// <summary>
        /// Searches declaringType's public methods for one with the given name, generic arity and
        /// parameter count, closing each candidate with typeArgs as the query runs. With no
        /// argTypes, the first candidate in GetMethods order is returned. Otherwise every closed
        /// parameter type must equal the argument type at its position or share its simple name.
        /// Null argTypes counts as empty; null typeArgs throws.
        /// </summary>
        internal static VallaRel.Reflection.MethodInfo GetGenericMethod(System.Type declaringType, string methodName, System.Type[] typeArgs, System.Type[] argTypes)
        {
            if (argTypes == null)
                argTypes = new System.Type[] { };

            if (typeArgs == null)
                throw new System.Exception("Generic Type has not been supplied.");

            if (argTypes.Length == 0)
            {
                var bMethods = (from m in declaringType.GetMethods()
                                where m.Name == methodName
                                    && typeArgs.Length == m.GetGenericArguments().Length
                                    && m.GetParameters().Length == 0
                                select m.MakeGenericMethod(typeArgs));

                foreach (var m in bMethods)
                {
                    return (VallaRel.Reflection.MethodInfo)m;
                }
            }
            else
            {
                var bMethods = from m in declaringType.GetMethods()
                               where m.Name == methodName
                                   && typeArgs.Length == m.GetGenericArguments().Length
                                   && argTypes.Length == m.GetParameters().Length
                               select m.MakeGenericMethod(typeArgs);

                foreach (var m in bMethods)
                {
                    //handle without parameters...
                    if (argTypes.Length == 0)
                        return (VallaRel.Reflection.MethodInfo)m;

                    // The Name fallback compares simple names only. So "List`1" matches a List of
                    // any element type, and equal names from different namespaces also match.
                    if ((from p in m.GetParameters() select p.ParameterType == argTypes[p.Position] || p.ParameterType.Name == argTypes[p.Position].Name).All(x => x == true))
                        return (VallaRel.Reflection.MethodInfo)m;
                }
            }

            return null;
        }

        internal static VallaRel.Reflection.MethodInfo GetGenericMethod(System.Type declaringType, string methodName, System.Type[] typeArgs)
        {
            return GetGenericMethod(declaringType, methodName, typeArgs, null);
        }

        /// <summary>
        /// Resolves a method that is generic over one type argument and has the parameter types
        /// methodParamTypes, invokes it on instance, and converts the result through Cast&lt;T&gt;,
        /// which gives default(T) for null. A method that cannot be found raises an exception
        /// naming methodName.
        /// </summary>
        internal static T InvokeGenericMethod<T>(System.Type instanceType, object instance, string methodName, System.Type[] methodParamTypes, System.Type genericType, params object[] parameters)
        {
            var miConstructed = GetGenericMethod(instanceType, methodName, new System.Type[] { genericType }, methodParamTypes);
            if (miConstructed == null)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(System.Reflection.MethodInfo).Name, methodName));

            return Cast<T>(miConstructed.Invoke(instance, parameters));
        }

        /// <summary>
        /// Same flow with several type arguments, given in the order the method declares them.
        /// </summary>
        internal static T InvokeGenericMethod<T>(System.Type instanceType, object instance, string methodName, System.Type[] methodParamTypes, System.Type[] genericTypes, params object[] parameters)
        {
            var miConstructed = GetGenericMethod(instanceType, methodName, genericTypes, methodParamTypes);
            if (miConstructed == null)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(System.Reflection.MethodInfo).Name, methodName));

            return Cast<T>(miConstructed.Invoke(instance, parameters));
        }

        /// <summary>
        /// Passes an empty argTypes, so the first matching method with no parameters is chosen and
        /// invoked with a null argument list.
        /// </summary>
        internal static T InvokeGenericMethod<T>(System.Type instanceType, object instance, string methodName, System.Type genericType)
        {
            var miConstructed = GetGenericMethod(instanceType, methodName, new System.Type[] { genericType }, new System.Type[] { });
            if (miConstructed == null)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(System.Reflection.MethodInfo).Name, methodName));

            return Cast<T>(miConstructed.Invoke(instance, null));
        }

        /// <summary>
        /// The static forms invoke with GetDefault&lt;object&gt;(), which is a null target.
        /// </summary>
        internal static T InvokeGenericStaticMethod<T>(System.Type staticType, string methodName, System.Type[] methodParamTypes, System.Type genericType, params object[] parameters)
        {
            var miConstructed = GetGenericMethod(staticType, methodName, new System.Type[] { genericType }, methodParamTypes);
            if (miConstructed == null)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(System.Reflection.MethodInfo).Name, methodName));

            return Cast<T>(miConstructed.Invoke(GetDefault<object>(), parameters));
        }

        internal static T InvokeGenericStaticMethod<T>(System.Type staticType, string methodName, System.Type[] methodParamTypes, System.Type[] genericTypes, params object[] parameters)
        {
            var miConstructed = GetGenericMethod(staticType, methodName, genericTypes, methodParamTypes);
            if (miConstructed == null)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(System.Reflection.MethodInfo).Name, methodName));

            return Cast<T>(miConstructed.Invoke(GetDefault<object>(), parameters));
        }

        internal static T InvokeGenericStaticMethod<T>(System.Type staticType, string methodName, System.Type genericType)
        {
            var miConstructed = GetGenericMethod(staticType, methodName, new System.Type[] { genericType }, new System.Type[] { });
            if (miConstructed == null)
                throw new System.Exception(string.Format("{0} cannot be found: {1}", typeof(System.Reflection.MethodInfo).Name, methodName));

            return Cast<T>(miConstructed.Invoke(GetDefault<object>(), null));
        }

        /// <summary>
        /// GetAssemblyName reads the file's assembly manifest without loading the assembly. A
        /// missing file, a native image or any other failure gives false.
        /// </summary>
        private static bool IsDotNetAssembly(string fileName)
        {
            try
            {
                AssemblyName.GetAssemblyName(fileName);
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// True while at least one running process has the name "bds"; GetProcessesByName matches
        /// the name without an extension.
        /// </summary>
        private static bool GetIsInternalAccess()
        {
            return System.Diagnostics.Process.GetProcessesByName("bds").Length != 0;
        }

        internal static void InternalAccess()
        {
        }

        /// <summary>
        /// Deletes the file when it exists. Any I/O or permission error is swallowed, so the caller
        /// cannot tell whether the file was removed.
        /// </summary>
        private static void DeleteFileIfExit(string fileName)
        {
            try
            {
                if (System.IO.File.Exists(fileName))
                    System.IO.File.Delete(fileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the RootDir value from the current user's registry key for productName and checks
        /// for a fixed executable under its Bin folder. Registry.GetValue yields null for a missing
        /// key and the empty default for a missing value; in both cases the path starts at "\Bin".
        /// The result is true only if that file exists.
        /// </summary>
        private static bool IsAppInstalled(string productName)
        {
            object defaultValue = "";
            var rootDir = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\VellaTro Technologies\\" + productName, "RootDir", defaultValue);
            return System.IO.File.Exists(rootDir?.ToString() + "\\Bin\\IxreRix.exe");
        }

        /// <summary>
        /// True if any of the three product entries passes IsAppInstalled. They are checked left to
        /// right, and evaluation stops at the first success.
        /// </summary>
        private static bool IsAnyProductAccess()
        {
            return IsAppInstalled(".Net Runtime Library for Delphi") ||
                   IsAppInstalled(".Net VCL for Delphi") ||
                   IsAppInstalled("ADO.Net DAC for Delphi");
        }
    }
}
