/*
 * Wraps a single .NET object, or a type with no instance for static access, so that COM callers
 * can use it through late-bound dispatch calls. Members are looked up by name at call time:
 * fields, properties, methods and events are found on the wrapped type, mostly with
 * case-insensitive fallbacks. Arguments and values pass through ClrUtils helpers before reflection
 * is invoked. The results come back either raw or wrapped again as ClrObject, the variants ending
 * in an underscore. Event subscriptions made through proxies are kept in a per-instance list, so
 * that the same delegate instance can later be removed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using EventInfo = VallaRel.Reflection.EventInfo;
using FieldInfo = VallaRel.Reflection.FieldInfo;
using MethodInfo = VallaRel.Reflection.MethodInfo;
using PropertyInfo = VallaRel.Reflection.PropertyInfo;
using ParameterInfoArray = VallaRel.Reflection.ParameterInfoArray;
using VallaRel.Common;

namespace VallaRel
{
    /// <summary>
    /// Derives from MarshalByRefObject, so callers in another application domain hold a proxy to
    /// this instance rather than a copy. ComVisible with explicit DispId values gives each public
    /// member a fixed dispatch id for late-bound COM clients.
    /// </summary>
    [global::System.Serializable()]
    [ComVisible(true)]
    public class ClrObject : System.MarshalByRefObject, IClrObject
    {
        /// <summary>
        /// Ownership flag read by the finalizer and by Dispose to decide whether m_object is
        /// released. Init sets it to true, and only the internal IsOwner property changes it.
        /// </summary>
        private bool m_isOwner;

        /// <summary>
        /// The type that every member lookup runs against. It is the runtime type of m_object for
        /// instance wrappers, the given type for static wrappers, and the closed generic type after
        /// CreateGenericInstance.
        /// </summary>
        private System.Type m_type;
        /// <summary>
        /// Cast_ records here, on the wrapper it returns, the type that the value was cast to.
        /// </summary>
        private System.Type m_castType;
        /// <summary>
        /// The value exactly as it was handed in, before unwrapping. AsWrapObject returns it when
        /// it is set.
        /// </summary>
        private object m_wrapObject;

        /// <summary>
        /// The object that reflection calls operate on. A null here together with a non-null m_type
        /// is what makes the wrapper static.
        /// </summary>
        private object m_object;
        /// <summary>
        /// Opaque pointer exposed through UnManagedObject. This class only stores it and resets it
        /// to zero.
        /// </summary>
        private IntPtr m_unmanagedObject;

        /// <summary>
        /// Callbacks registered through proxies, kept so that a later unregister can find the
        /// delegate instance that was added to the event.
        /// </summary>
        private System.Collections.Generic.List<ClrCallBack> m_callBacks;

        /// <summary>
        /// Type arguments used by CreateGenericInstance to close m_type.
        /// </summary>
        private TypeArray m_genericTypes;

        /// <summary>
        /// Shared by the public object constructor and the primitive constructors. The unwrap flag
        /// chooses whether the value is passed through ClrUtils.UnwrapObject before m_type is taken
        /// from it. A null value is rejected before any field is set.
        /// </summary>
        internal ClrObject(object rObj, bool unwrap)
        {
            if (rObj == null)
            {
                throw new Exception("Runtime Object is null");
            }

            m_wrapObject = rObj;
            if (unwrap)
            {
                m_object = ClrUtils.UnwrapObject(m_wrapObject);
            }
            else
            {
                m_object = m_wrapObject;
            }
            m_type = m_object.GetType();

            Init();
        }

        /// <summary>
        /// Builds a static wrapper. m_object stays null, so IsStatic is true, and member calls pass
        /// a null target, which reflection uses for static members.
        /// </summary>
        public ClrObject(System.Type staticType, System.IntPtr reserved)
        {
            m_type = staticType;
            m_object = null;

            Init();
        }

        /// <summary>
        /// Wraps a fresh plain object, so m_type is System.Object and the TypeCode is Object.
        /// </summary>
        public ClrObject()
        {
            m_type = typeof(object);
            m_object = new object();

            Init();
        }

        /// <summary>
        /// Public entry point for arbitrary values. It always asks for unwrapping.
        /// </summary>
        public ClrObject(object obj)
            : this(obj, true) { }

        /// <summary>
        /// Creates the instance through Activator, then runs Init. If creation throws, the wrapper
        /// is never returned.
        /// </summary>
        public ClrObject(Type type, ObjectArray Parameters)
        {
            m_type = (System.Type)type;
            CreateInstance(Parameters);

            Init();
        }

        /// <summary>
        /// Stores the generic arguments before CreateGenericInstance, which reads m_genericTypes to
        /// close m_type.
        /// </summary>
        public ClrObject(Type type, TypeArray genericTypes, ObjectArray Parameters)
        {
            m_type = (System.Type)type;

            m_genericTypes = genericTypes;
            CreateGenericInstance(Parameters);

            Init();
        }

        /// <summary>
        /// Each primitive overload boxes its value into a new object. Only the Char and Decimal
        /// overloads request unwrapping; the others store the boxed value as is.
        /// </summary>
        public ClrObject(string value) : this((object)value, false) { }
        public ClrObject(bool value) : this((object)value, false) { }
        public ClrObject(byte value) : this((object)value, false) { }
        public ClrObject(sbyte value) : this((object)value, false) { }
        public ClrObject(Char value) : this((object)value, true) { }
        public ClrObject(Decimal value) : this((object)value, true) { }
        public ClrObject(double value) : this((object)value, false) { }
        public ClrObject(float value) : this((object)value, false) { }
        public ClrObject(int value) : this((object)value, false) { }
        public ClrObject(uint value) : this((object)value, false) { }
        public ClrObject(long value) : this((object)value, false) { }
        public ClrObject(ulong value) : this((object)value, false) { }
        public ClrObject(short value) : this((object)value, false) { }
        public ClrObject(ushort value) : this((object)value, false) { }
        public ClrObject(DateTime value) : this((object)value, false) { }

        /// <summary>
        /// Drops references when the wrapper is collected. m_object is released only when this
        /// wrapper owns it and m_type is not one of the types ClrUtils.IsInbuiltType accepts.
        /// </summary>
        ~ClrObject()
        {
            m_callBacks = null;

            if ((IsOwner) && (!ClrUtils.IsInbuiltType(m_type)))
                m_object = null;

            m_type = null;
            m_genericTypes = null;
            m_unmanagedObject = System.IntPtr.Zero;
        }

        /// <summary>
        /// Defined as the negation of the == operator, so the null and identity rules are the same.
        /// </summary>
        public static bool operator !=(ClrObject value1, ClrObject value2)
        {
            return !(value1 == value2);
        }

        /// <summary>
        /// Identical references or two nulls are equal, and exactly one null is unequal. Otherwise
        /// m_object is compared with object ==, which is a reference comparison. For example, new
        /// ClrObject(5) == new ClrObject(5) is false, because each constructor boxes 5 separately.
        /// Two static wrappers are equal because both m_object fields are null, whatever their
        /// types.
        /// </summary>
        public static bool operator ==(ClrObject value1, ClrObject value2)
        {
            if ((object)value1 == (object)value2)
            {
                return true;
            }

            if (((object)value1 == null) || ((object)value2 == null))
            {
                return false;
            }

            return (value1.m_object == value2.m_object);
        }

        /// <summary>
        /// Internal switch for ownership. The finalizer and Dispose read it before releasing
        /// m_object.
        /// </summary>
        internal bool IsOwner
        {
            get => m_isOwner;
            set => m_isOwner = value;
        }

        /// <summary>
        /// Set to true by Init on every construction path.
        /// </summary>
        internal bool UnwrapMethodParams
        {
            get;
            set;
        }

        /// <summary>
        /// Plain storage with no effect on the wrapped object.
        /// </summary>
        [DispId(0)]
        public IntPtr UnManagedObject
        {
            get => m_unmanagedObject;
            set => m_unmanagedObject = value;
        }

        /// <summary>
        /// Recomputed on each read from m_object and m_type.
        /// </summary>
        [DispId(1)]
        public TypeCode TypeCode
        {
            get => GetTypeCode();
        }

        /// <summary>
        /// True only when there is a type but no instance, which is the state left by the static
        /// constructor. A wrapper with neither has IsStatic false.
        /// </summary>
        [DispId(2)]
        public bool IsStatic
        {
            get => (m_object == null) && (m_type != null);
        }

        /// <summary>
        /// Reads m_type.IsGenericType, so it is true for open and closed generic types alike.
        /// </summary>
        [DispId(3)]
        public bool IsGeneric
        {
            get => m_type.IsGenericType;
        }

        [DispId(4)]
        public bool IsArray
        {
            get => m_type.IsArray;
        }

        /// <summary>
        /// Called last by every constructor. It gives each instance its own empty callback list,
        /// marks it as owner and enables UnwrapMethodParams.
        /// </summary>
        private void Init()
        {
            m_callBacks = new System.Collections.Generic.List<ClrCallBack>();
            m_isOwner = true;

            UnwrapMethodParams = true;
        }

        /// <summary>
        /// Builds m_object for the non-generic constructor. Generic types are rejected here and
        /// must go through the constructor that takes generic type arguments. All failures,
        /// including the two thrown here, leave through ClrUtils.ThrowException, which returns the
        /// exception that is then thrown.
        /// </summary>
        private void CreateInstance(ObjectArray parameters)
        {
            try
            {
                if (m_type == null)
                {
                    throw new Exception("Type is null");
                }
                else if (IsGeneric)
                {
                    throw new Exception("The Type is generic and an instance cannot be created using this constructor");
                }
                else
                {
                    // With no arguments, the parameterless constructor is used. Otherwise
                    // Activator picks the constructor matching the runtime types of the arguments.
                    if ((parameters == null) || (parameters.Length == 0))
                    {
                        m_object = System.Activator.CreateInstance(m_type);
                    }
                    else
                    {
                        m_object = System.Activator.CreateInstance(m_type, (object[])parameters);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Handles both generic and plain types. For a plain type the generic arguments are ignored
        /// and creation is the same as in CreateInstance.
        /// </summary>
        private void CreateGenericInstance(ObjectArray parameters)
        {
            try
            {
                if (m_type == null)
                {
                    throw new Exception("Type is null");
                }
                else if (IsGeneric)
                {
                    // Replaces m_type with the closed type, so later lookups see the constructed
                    // type. For example, an open list type with generic arguments [int] becomes
                    // the int list. MakeGenericType throws if the argument count differs, or if
                    // m_type is already closed and so not a generic type definition.
                    m_type = m_type.MakeGenericType((System.Type[])m_genericTypes);

                    if ((parameters == null) || (parameters.Length == 0))
                    {
                        m_object = System.Activator.CreateInstance(m_type);
                    }
                    else
                    {
                        m_object = System.Activator.CreateInstance(m_type, (object[])parameters);
                    }
                }
                else
                {
                    if ((parameters == null) || (parameters.Length == 0))
                    {
                        m_object = System.Activator.CreateInstance(m_type);
                    }
                    else
                    {
                        m_object = System.Activator.CreateInstance(m_type, (object[])parameters);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Empty means no instance, which covers static wrappers. Otherwise the code comes from
        /// m_type: an int gives Int32, a string gives String, and any other class gives Object.
        /// </summary>
        private System.TypeCode GetTypeCode()
        {
            if (m_object == null)
            {
                return TypeCode.Empty;
            }
            else
            {
                return System.Type.GetTypeCode(m_type);
            }
        }

        /// <summary>
        /// Creates a proxy delegate for the callback and stores it on the callback with
        /// SetEventHook before subscribing. UnhookEvent later removes that same stored delegate
        /// instance, which is what RemoveEventHandler needs to match the subscription.
        /// </summary>
        private void HookEvent(ClrCallBack callBack)
        {
            ClrEventProxy proxy = new ClrEventProxy(callBack);

            System.Delegate del = (System.Delegate)proxy.CreateDelegate();

            callBack.SetEventHook(del);

            callBack.EventInfo.AddEventHandler(m_object, del);
        }

        /// <summary>
        /// Uses the delegate stored by HookEvent, then clears it from the callback. Clearing the
        /// local parameter has no effect outside this method.
        /// </summary>
        private void UnhookEvent(ClrCallBack callBack)
        {
            callBack.EventInfo.RemoveEventHandler(m_object, callBack.GetEventHook());
            callBack.SetEventHook(null);
            callBack = null;
        }

        /// <summary>
        /// Rebinds the source delegate's target and method to the requested delegate type, so a
        /// handler of one delegate type can be attached to an event declared with a compatible
        /// other type.
        /// </summary>
        private System.Delegate ConvertDelegate(Delegate sourceDelegate, Type targetType)
        {
            return System.Delegate.CreateDelegate((System.Type)targetType, sourceDelegate.Target, (System.Reflection.MethodInfo)sourceDelegate.Method);
        }

        /// <summary>
        /// Scans only the public fields returned by GetFields, matching names case-insensitively,
        /// and returns the first match or null.
        /// </summary>
        private FieldInfo GetField(System.Type type, string FieldName)
        {
            return (FieldInfo)System.Array.Find<System.Reflection.FieldInfo>(type.GetFields(), delegate (System.Reflection.FieldInfo fnd) { return fnd.Name.Equals(FieldName, StringComparison.CurrentCultureIgnoreCase); });
        }

        /// <summary>
        /// Converts the semicolon-style name list into types with ClrUtils.GetTypesFromNames and
        /// forwards to the TypeArray overload.
        /// </summary>
        private PropertyInfo GetProperty(System.Type type, string PropertyName, string TypeNames)
        {
            return GetProperty(type, PropertyName, ClrUtils.GetTypesFromNames(TypeNames, false));
        }

        /// <summary>
        /// With no types, returns the first public property whose name matches case-insensitively,
        /// whatever its index parameters are. With types, it first tries the exact, case-sensitive
        /// Type.GetProperty lookup on the index parameter types. If that finds nothing, it falls
        /// back to a case-insensitive scan whose index parameters match the given types one for
        /// one.
        /// </summary>
        private PropertyInfo GetProperty(System.Type type, string PropertyName, TypeArray Types)
        {
            PropertyInfo pi;

            if ((Types == null)
                || (Types.Length == 0))
            {
                pi = (PropertyInfo)type.GetProperties().Where(p => p.Name.Equals(PropertyName, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            }
            else
            {
                pi = (PropertyInfo)type.GetProperty(PropertyName, (System.Type[])Types);

                if (pi == null)
                {
                    // Example: for an indexer Item(int) requested as "item" with [int], the exact
                    // lookup fails on case and this scan returns it. Parameter types must be equal
                    // exactly, so a base type or interface does not match.
                    foreach (System.Reflection.PropertyInfo p in type.GetProperties().Where(p => p.Name.Equals(PropertyName, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        System.Reflection.ParameterInfo[] pits = p.GetIndexParameters();
                        if (pits.Length == Types.Length)
                        {
                            int paramCount = 0;
                            for (int i = 0; i < Types.Length; i++)
                            {
                                if (pits[i].ParameterType.Equals((System.Type)Types[i]))
                                {
                                    paramCount++;
                                }
                            }

                            if (paramCount == Types.Length)
                            {
                                return (PropertyInfo)p;
                            }
                        }
                    }
                }
            }

            return pi;
        }

        /// <summary>
        /// Method lookups pass true as the second argument to GetTypesFromNames, whereas property
        /// lookups pass false.
        /// </summary>
        private MethodInfo GetMethod(System.Type type, string MethodName, string TypeNames)
        {
            return GetMethod(type, MethodName, ClrUtils.GetTypesFromNames(TypeNames, true));
        }

        /// <summary>
        /// With no types, a single case-insensitive name match is returned directly; among several
        /// overloads the first one taking no parameters is chosen. With types, an exact lookup runs
        /// first unless a type is null. After that comes a scan in which a null type acts as a
        /// wildcard. It matches a delegate-typed parameter, or any parameter when only one method
        /// has that name.
        /// </summary>
        private MethodInfo GetMethod(System.Type type, string MethodName, TypeArray Types)
        {
            MethodInfo mi = null;

            try
            {
                if ((Types == null)
                    || (Types.Length == 0))
                {
                    System.Collections.Generic.List<System.Reflection.MethodInfo> methodInfos = type.GetMethods().Where(m => m.Name.Equals(MethodName, StringComparison.CurrentCultureIgnoreCase)).ToList();
                    if (methodInfos.Count == 1)
                    {
                        mi = (MethodInfo)methodInfos[0];
                    }
                    else
                    {
                        foreach (System.Reflection.MethodInfo item in methodInfos)
                        {
                            MethodInfo minfo = (MethodInfo)item;
                            if (minfo.GetParameters().Length == 0)
                            {
                                mi = minfo;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Type.GetMethod rejects null entries in the type array, so the exact lookup
                    // is skipped when any type is unknown. Its own failures are swallowed, leaving
                    // mi null for the scan below.
                    if (!((System.Type[])Types).Any(x => x == null))
                    {
                        try
                        {
                            mi = (MethodInfo)type.GetMethod(MethodName, (System.Type[])Types);
                        }
                        catch { }
                    }

                    if (mi == null)
                    {
                        // Generic methods are skipped here; they are reached through
                        // GetGenericMethod. Example: with Types [int, null] and Run(int, Action),
                        // the int matches exactly and the null matches because Action is a
                        // delegate, giving a count of 2 out of 2.
                        var sameNamed = type.GetMethods().Where(m => m.Name.Equals(MethodName, StringComparison.CurrentCultureIgnoreCase));
                        int sameNamedCount = sameNamed.Count();
                        foreach (System.Reflection.MethodInfo item in sameNamed)
                        {
                            if (!item.IsGenericMethod)
                            {
                                System.Reflection.ParameterInfo[] mpits = item.GetParameters();
                                if (mpits.Length == Types.Length)
                                {
                                    int paramCount = 0;
                                    for (int i = 0; i < Types.Length; i++)
                                    {
                                        if (((Types[i] == null) && ((ClrUtils.IsDelegate(mpits[i].ParameterType)) || (sameNamedCount == 1)))
                                            || (mpits[i].ParameterType.Equals((System.Type)Types[i])))
                                        {
                                            paramCount++;
                                        }
                                    }

                                    if (paramCount == Types.Length)
                                    {
                                        return (MethodInfo)item;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (AmbiguousMatchException)//When there is ambiguous match, have to match name and parameter length.
            {
                // Fallback for an ambiguous lookup in the no-types branch: the first
                // case-insensitive name match with zero parameters, or null.
                mi = (MethodInfo)type.GetMethods().ToList().Find(fnd => fnd.Name.Equals(MethodName, StringComparison.CurrentCultureIgnoreCase) && fnd.GetParameters().Length == 0);
            }
     
            return mi;
        }

        /// <summary>
        /// Case-insensitive scan of the public events. Every event registration and removal below
        /// resolves its event through this overload.
        /// </summary>
        private EventInfo GetEvent(System.Type type, string EventName)
        {
            return (EventInfo)System.Array.Find<System.Reflection.EventInfo>(type.GetEvents(), delegate (System.Reflection.EventInfo fnd) { return fnd.Name.Equals(EventName, StringComparison.CurrentCultureIgnoreCase); });
        }

        /// <summary>
        /// Unlike the overload above, this passes the name straight to Type.GetEvent, so case is
        /// matched unless the flags ask otherwise.
        /// </summary>
        private EventInfo GetEvent(System.Type type, string EventName, BindingFlags BindingFlags)
        {
            return (EventInfo)type.GetEvent(EventName, BindingFlags);
        }

        /// <summary>
        /// Guards members that need a real instance; the message is what the caller sees.
        /// </summary>
        private void CheckIfObjectIsNull()
        {
            if (m_object == null)
                throw new Exception("ClrObject internal object is null. The operation has been terminated.");
        }

        /// <summary>
        /// Direct cast, so callers check IsArray first.
        /// </summary>
        private System.Array GetSystemArray()
        {
            return (System.Array)m_object;
        }

        /// <summary>
        /// Retry path for a method whose call raised NotSupportedException. It finds the first
        /// same-named method whose last parameter carries ParamArrayAttribute, converts the
        /// arguments, and packs the trailing ones into a typed array for that parameter. Any
        /// failure returns false, so the caller rethrows the original exception.
        /// </summary>
        private bool InvokeMethod_NotSupported(MethodInfo methodInfo, TypeArray parameterTypes, ObjectArray arguments, out object result)
        {
            result = null;

            try
            {
                MethodInfo paramsMethodInfo = null;
                foreach (System.Reflection.MethodInfo m in m_type.GetMethods().Where(m => m.Name.Equals(methodInfo.Name, StringComparison.CurrentCultureIgnoreCase) && (m.GetParameters().Length != 0)))
                {
                    System.Reflection.ParameterInfo[] pits = m.GetParameters();
                    object[] paramAttrs = pits[pits.Length - 1].GetCustomAttributes(typeof(ParamArrayAttribute), false/*inherit*/);

                    if ((paramAttrs != null) && (paramAttrs.Length > 0))
                    {
                        paramsMethodInfo = (MethodInfo)m;
                        break;
                    }
                }

                if (paramsMethodInfo == null)
                    return false;

                ParameterInfoArray pis = paramsMethodInfo.GetParameters();

                //Process params object[]
                object[] ParameterAndArguments = (object[])ClrUtils.GetMethodParameterTypedObjectArray(arguments, parameterTypes, this, (System.Reflection.MethodInfo)paramsMethodInfo);

                // Example: for Log(string fmt, params object[] args) called with three arguments,
                // paramsIndex is 1. Argument 0 is copied through unchanged, and the other two go
                // into a new object array of length 2.
                int paramsIndex = (pis.Length - 1); //Find the source index of params Array; Remaining elements have to be added to the params array.

                object[] Arguments = new object[pis.Length]; //pis Contains Parameters First

                for (int i = 0; i < paramsIndex; i++)
                {
                    Arguments[i] = ParameterAndArguments[i];
                }

                // The array length is the number of converted arguments beyond the fixed ones.
                // With fewer arguments than fixed parameters the length is negative,
                // CreateInstance throws, and the catch below returns false.
                System.Array paramArray = System.Array.CreateInstance((System.Type)pis[paramsIndex].ParameterType.GetElementType(), (ParameterAndArguments.Length - paramsIndex));

                for (int i = 0; i < paramArray.Length; i++)
                {
                    paramArray.SetValue(ParameterAndArguments[(i + paramsIndex)], i);
                }

                Arguments[paramsIndex] = paramArray;
                ParameterAndArguments = Arguments;

                result = paramsMethodInfo.Invoke(this.m_object, (ObjectArray)ParameterAndArguments);
                return true;
            }
            catch (System.Exception)
            {
                return false; //There was an issue invoking directly - treat it as a NotSupportedException.
            }
        }

        /// <summary>
        /// Returns the runtime type of the wrapper itself, not of the wrapped value; GetType
        /// reports m_type instead.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// A static wrapper equals only a value that unwraps to the same System.Type. An instance
        /// wrapper compares through the (object, object) overload, which unwraps both sides first.
        /// A wrapper with no instance is never equal to anything.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            if (this.IsStatic)
            {
                if (obj != null)
                {
                    System.Type t = ClrUtils.UnwrapObject(obj) as System.Type;
                    if (t != null)
                    {
                        return (t == m_type);
                    }
                }
                return false;
            }
            else
            {
                if (m_object == null)
                {
                    return false; //fix for null value on parameter
                }

                return Equals(m_object, obj);
            }
        }

        /// <summary>
        /// Two static wrappers are equal when their types are identical. For instances, the
        /// ClrObject argument goes to the (object, object) overload, which unwraps it before
        /// Object.Equals.
        /// </summary>
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            if (this.IsStatic)
            {
                return ((obj != null) && (obj.IsStatic) && (obj.m_type == m_type));
            }
            else
            {
                if (m_object == null)
                {
                    return false; //fix for null value on parameter
                }
                return Equals(m_object, obj);
            }
        }

        /// <summary>
        /// Both sides pass through ClrUtils.UnwrapObject, so a wrapper and the value it holds can
        /// compare equal.
        /// </summary>
        [DispId(17)]
        public bool Equals(object objA, object objB)
        {
            return Object.Equals(ClrUtils.UnwrapObject(objA), ClrUtils.UnwrapObject(objB));
        }

        [DispId(18)]
        public bool Equals(ClrObject objA, ClrObject objB)
        {
            return Object.Equals(ClrUtils.UnwrapObject(objA), ClrUtils.UnwrapObject(objB));
        }

        /// <summary>
        /// Static wrappers have no instance to hash, so they throw. Otherwise the hash is the
        /// wrapped object's, which fits Equals comparing unwrapped values.
        /// </summary>
        [DispId(19)]
        public override int GetHashCode()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            return m_object.GetHashCode();
        }

        /// <summary>
        /// Hides Object.GetType so that dispatch callers see the wrapped type, not ClrObject.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return (Type)m_type;
        }

        /// <summary>
        /// MemberwiseClone copies the fields only, so the copy shares m_object and the same
        /// m_callBacks list with this wrapper before ClrUtils.AsClrObject receives it.
        /// </summary>
        [DispId(21)]
        public ClrObject Clone()
        {
            return ClrUtils.AsClrObject(base.MemberwiseClone());
        }

        /// <summary>
        /// Compares the unwrapped values with object ==, which is reference identity. Two
        /// separately boxed equal numbers are therefore not reference-equal.
        /// </summary>
        [DispId(22)]
        public bool ReferenceEquals(object objA, object objB)
        {
            return (ClrUtils.UnwrapObject(objA) == ClrUtils.UnwrapObject(objB));
        }

        [DispId(23)]
        public bool ReferenceEquals(ClrObject objA, ClrObject objB)
        {
            return (ClrUtils.UnwrapObject(objA) == ClrUtils.UnwrapObject(objB));
        }

        /// <summary>
        /// Static wrappers print their type name. Instances go through AsString, so the result is
        /// the value's string conversion.
        /// </summary>
        [DispId(24)]
        public override string ToString()
        {
            if (this.IsStatic)
            {
                return m_type.ToString();
            }
            else
            {
                return AsString();
            }
        }

        /// <summary>
        /// Releases m_object only when owned and classified as a general object, so strings and
        /// primitives keep their value. It then clears the type data and forces a full garbage
        /// collection. Members that read m_type need it to be non-null.
        /// </summary>
        [DispId(25)]
        public void Dispose()
        {
            if ((IsOwner) && (this.TypeCode == System.TypeCode.Object))
                m_object = null;

            m_type = null;
            m_genericTypes = null;
            m_unmanagedObject = System.IntPtr.Zero;

            System.GC.Collect();
        }

        /// <summary>
        /// False for primitives, strings, DateTime and static wrappers, whose TypeCode is Empty.
        /// </summary>
        [DispId(26)]
        public bool IsObject()
        {
            return (this.TypeCode == System.TypeCode.Object);
        }

        /// <summary>
        /// Unwraps the argument first, so passing a ClrObject tests the value it holds.
        /// </summary>
        [DispId(27)]
        public bool IsInstanceOfType(object Obj)
        {
            return m_type.IsInstanceOfType(ClrUtils.UnwrapObject(Obj));
        }

        [DispId(28)]
        public bool IsInstanceOfType(ClrObject Obj)
        {
            return m_type.IsInstanceOfType(ClrUtils.UnwrapObject(Obj));
        }

        [DispId(29)]
        public bool IsClass()
        {
            return m_type.IsClass;
        }

        [DispId(30)]
        public bool IsEnum()
        {
            return m_type.IsEnum;
        }

        [DispId(31)]
        public bool IsValueType()
        {
            return m_type.IsValueType;
        }

        /// <summary>
        /// Static wrappers and a missing instance throw before ClrUtils.Cast is reached.
        /// </summary>
        [DispId(32)]
        public object Cast(Type type)
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            CheckIfObjectIsNull();

            return ClrUtils.Cast(m_object, type);
        }

        /// <summary>
        /// Wraps the cast result and records the requested type on the new wrapper, leaving this
        /// wrapper unchanged.
        /// </summary>
        [DispId(33)]
        public ClrObject Cast_(Type type)
        {
            ClrObject clrObject = ClrUtils.AsClrObject(Cast(type));
            if (clrObject != null)
            {
                clrObject.m_castType = (System.Type)type;
            }
            return clrObject;
        }

        /// <summary>
        /// Throws rather than returning false for static wrappers or a missing instance; only the
        /// cast itself is tried without throwing.
        /// </summary>
        [DispId(34)]
        public bool TryCast(Type type, out object result)
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            CheckIfObjectIsNull();

            return ClrUtils.TryCast(m_object, type, out result);
        }

        [DispId(35)]
        public bool TryCast(Type type, out ClrObject result)
        {
            object res;
            bool ret = TryCast(type, out res);
            result = ClrUtils.AsClrObject(res);
            return ret;
        }

        /// <summary>
        /// Discards the cast result and keeps only whether TryCast succeeded, so it throws under
        /// the same conditions.
        /// </summary>
        [DispId(36)]
        public bool IsType(Type type)
        {
            object tmp = null;
            return TryCast(type, out tmp);
        }

        /// <summary>
        /// Each As method returns a value that already has the target type without conversion, and
        /// otherwise uses System.Convert. Convert raises its own exceptions for values it cannot
        /// convert or that overflow; for example, an int 300 passed to AsByte throws
        /// OverflowException.
        /// </summary>
        [DispId(37)]
        public bool AsBoolean()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is bool)
            {
                return (bool)m_object;
            }
            return System.Convert.ToBoolean(m_object);
        }

        [DispId(38)]
        public byte AsByte()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is byte)
            {
                return (byte)m_object;
            }
            return System.Convert.ToByte(m_object);
        }

        [DispId(39)]
        public sbyte AsSByte()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is sbyte)
            {
                return (sbyte)m_object;
            }
            return System.Convert.ToSByte(m_object);
        }

        /// <summary>
        /// Char and char are the same type, so the first check already covers boxed chars.
        /// </summary>
        [DispId(40)]
        public Char AsChar()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is Char)
            {
                return (Char)m_object;
            }
            if (m_object is char)
            {
                return (Char)(char)m_object;
            }
            return (Char)System.Convert.ToChar(m_object);
        }

        /// <summary>
        /// decimal and Decimal are the same type, so the first check already covers boxed decimals.
        /// </summary>
        [DispId(41)]
        public Decimal AsDecimal()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is decimal)
            {
                return (Decimal)(decimal)m_object;
            }
            if (m_object is Decimal)
            {
                return (Decimal)m_object;
            }

            return (Decimal)System.Convert.ToDecimal(m_object);
        }

        [DispId(42)]
        public double AsDouble()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is double)
            {
                return (double)m_object;
            }
            return System.Convert.ToDouble(m_object);
        }

        [DispId(43)]
        public float AsSingle()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is float)
            {
                return (float)m_object;
            }
            return System.Convert.ToSingle(m_object);
        }

        [DispId(44)]
        public int AsInt32()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is int)
            {
                return (int)m_object;
            }
            return System.Convert.ToInt32(m_object);
        }

        [DispId(45)]
        public uint AsUInt32()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is uint)
            {
                return (uint)m_object;
            }
            return System.Convert.ToUInt32(m_object);
        }

        [DispId(46)]
        public long AsInt64()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is long)
            {
                return (long)m_object;
            }
            return System.Convert.ToInt64(m_object);
        }

        [DispId(47)]
        public ulong AsUInt64()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is ulong)
            {
                return (ulong)m_object;
            }
            return System.Convert.ToUInt64(m_object);
        }

        /// <summary>
        /// Returns m_object with no checks, so a static wrapper gives null.
        /// </summary>
        [DispId(48)]
        public object AsObject()
        {
            return m_object;
        }

        /// <summary>
        /// Returns a COM IUnknown pointer for the instance from Marshal.GetIUnknownForObject, boxed
        /// as object.
        /// </summary>
        [DispId(49)]
        public object AsUnknown()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            CheckIfObjectIsNull();

            return Marshal.GetIUnknownForObject(m_object);
        }

        /// <summary>
        /// Same as AsUnknown but asks Marshal for an IDispatch pointer.
        /// </summary>
        [DispId(50)]
        public object AsDispatch()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            CheckIfObjectIsNull();

            return Marshal.GetIDispatchForObject(m_object);
        }

        [DispId(51)]
        public short AsInt16()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is short)
            {
                return (short)m_object;
            }
            return System.Convert.ToInt16(m_object);
        }

        [DispId(52)]
        public ushort AsUInt16()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is ushort)
            {
                return (ushort)m_object;
            }
            return System.Convert.ToUInt16(m_object);
        }

        /// <summary>
        /// Convert.ToString on a null m_object gives an empty string.
        /// </summary>
        [DispId(53)]
        public string AsString()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is string)
            {
                return (string)m_object;
            }
            return System.Convert.ToString(m_object);
        }

        /// <summary>
        /// The value goes through Convert.ToInt64 first. In a 32-bit process the IntPtr constructor
        /// throws OverflowException for values outside the Int32 range.
        /// </summary>
        [DispId(54)]
        public IntPtr AsPointer()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            return new IntPtr(System.Convert.ToInt64(m_object));
        }

        /// <summary>
        /// Returns 0 for a non-array instance instead of throwing, unlike the other array members.
        /// For multi-dimensional arrays Length is the total element count.
        /// </summary>
        [DispId(55)]
        public int GetArrayLength()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (!IsArray)
            {
                return 0;
            }
            return GetSystemArray().Length;
        }

        /// <summary>
        /// Array.GetValue with one index works only on one-dimensional arrays; other ranks throw.
        /// </summary>
        [DispId(56)]
        public object GetArrayElement(int Index)
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (!IsArray)
            {
                throw new Exception("Object is not an array");
            }
            return GetSystemArray().GetValue(Index);
        }

        [DispId(5600)]
        public ClrObject GetArrayElement_(int Index)
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (!IsArray)
            {
                throw new Exception("Object is not an array");
            }
            return ClrUtils.AsClrObject(GetSystemArray().GetValue(Index));
        }

        /// <summary>
        /// The value is unwrapped before storing, so a ClrObject element is stored as the value it
        /// holds. The array enforces its element type.
        /// </summary>
        [DispId(57)]
        public void SetArrayElement(int Index, object Value)
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (!IsArray)
            {
                throw new Exception("Object is not an array");
            }
            GetSystemArray().SetValue(ClrUtils.UnwrapObject(Value), Index);
        }

        [DispId(58)]
        public void SetArrayElement(int Index, ClrObject Value)
        {
            SetArrayElement(Index, ClrUtils.UnwrapObject(Value));
        }

        [DispId(59)]
        public Array AsArray()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (!IsArray)
            {
                throw new Exception("Object is not an array");
            }
            return (Array)GetSystemArray();
        }

        /// <summary>
        /// Same result as AsObject.
        /// </summary>
        [DispId(60)]
        public object Unwrap()
        {
            return m_object;
        }

        /// <summary>
        /// Wrappers built without a wrapped value, such as static wrappers or created instances,
        /// fall back to m_object.
        /// </summary>
        [DispId(61)]
        public object AsWrapObject()
        {
            if (m_wrapObject == null)
            {
                return m_object;
            }
            return m_wrapObject;
        }

        /// <summary>
        /// Rebinds this wrapper to a new value and recomputes m_type from it. Ownership and
        /// m_callBacks are unchanged, so handlers registered earlier stay attached to the previous
        /// object.
        /// </summary>
        [DispId(62)]
        public void SetObject(object newObject)
        {
            if (newObject == null)
            {
                throw new Exception("Runtime Object is null");
            }
            m_wrapObject = newObject;
            m_object = ClrUtils.UnwrapObject(m_wrapObject);
            m_type = m_object.GetType();
        }

        [DispId(63)]
        public void SetObject(ClrObject newObject)
        {
            SetObject(ClrUtils.UnwrapObject(newObject));
        }

        [DispId(64)]
        public FieldInfo GetField(string FieldName)
        {
            return GetField(m_type, FieldName);
        }

        /// <summary>
        /// Static wrappers always add BindingFlags.Static to the given flags. For example,
        /// NonPublic | Instance becomes NonPublic | Instance | Static. Type.GetField matches the
        /// name case-sensitively unless IgnoreCase is in the flags.
        /// </summary>
        [DispId(65)]
        public FieldInfo GetField(string FieldName, BindingFlags bindingAttr)
        {
            if (this.IsStatic)
            {
                return (FieldInfo)m_type.GetField(FieldName, bindingAttr | BindingFlags.Static);
            }
            else
            {
                return (FieldInfo)m_type.GetField(FieldName, bindingAttr);
            }
        }

        /// <summary>
        /// Uses the case-insensitive public field search. For static wrappers m_object is null,
        /// which reflection accepts only for static fields.
        /// </summary>
        [DispId(66)]
        public object GetFieldValue(string FieldName)
        {
            FieldInfo fi = GetField(FieldName);
            if (fi == null)
            {
                throw new Exception(string.Format("{0} cannot be found: {1}", "FieldInfo", FieldName));
            }
            return fi.GetValue(m_object);
        }

        [DispId(67)]
        public ClrObject GetFieldValue_(string FieldName)
        {
            return ClrUtils.AsClrObject(GetFieldValue(FieldName));
        }

        [DispId(68)]
        public object GetFieldValue(string FieldName, BindingFlags bindingAttr)
        {
            FieldInfo fi = GetField(FieldName, bindingAttr);
            if (fi == null)
            {
                throw new Exception(string.Format("{0} cannot be found: {1}", "FieldInfo", FieldName));
            }
            return fi.GetValue(m_object);
        }

        /// <summary>
        /// Checks for the field itself before delegating, so a missing field raises the same
        /// message as the object-returning overload.
        /// </summary>
        [DispId(69)]
        public ClrObject GetFieldValue_(string FieldName, BindingFlags bindingAttr)
        {
            if (GetField(FieldName, bindingAttr) == null)
            {
                throw new Exception(string.Format("{0} cannot be found: {1}", "FieldInfo", FieldName));
            }
            return ClrUtils.AsClrObject(GetFieldValue(FieldName, bindingAttr));
        }

        /// <summary>
        /// The value is converted to the field type with ClrUtils.GetTypedObject before SetValue.
        /// </summary>
        [DispId(70)]
        public void SetFieldValue(string FieldName, object Value)
        {
            FieldInfo fi = GetField(FieldName);
            if (fi == null)
            {
                throw new Exception(string.Format("{0} cannot be found: {1}", "FieldInfo", FieldName));
            }
            fi.SetValue(m_object, ClrUtils.GetTypedObject(Value, fi.FieldType));
        }

        [DispId(71)]
        public void SetFieldValue(string FieldName, ClrObject Value)
        {
            SetFieldValue(FieldName, ClrUtils.UnwrapObject(Value));
        }

        [DispId(72)]
        public void SetFieldValue(string FieldName, BindingFlags bindingAttr, object Value)
        {
            FieldInfo fi = GetField(FieldName, bindingAttr);
            if (fi == null)
            {
                throw new Exception(string.Format("{0} cannot be found: {1}", "FieldInfo", FieldName));
            }
            fi.SetValue(m_object, ClrUtils.GetTypedObject(Value, fi.FieldType));
        }

        [DispId(73)]
        public void SetFieldValue(string FieldName, BindingFlags bindingAttr, ClrObject Value)
        {
            SetFieldValue(FieldName, bindingAttr, ClrUtils.UnwrapObject(Value));
        }

        /// <summary>
        /// Passes an empty name list, which leads to the first case-insensitive name match whatever
        /// its index parameters are.
        /// </summary>
        [DispId(74)]
        public PropertyInfo GetProperty(string PropertyName)
        {
            return GetProperty(m_type, PropertyName, string.Empty);
        }

        [DispId(75)]
        public PropertyInfo GetProperty(string PropertyName, string TypeNames)
        {
            return GetProperty(m_type, PropertyName, TypeNames);
        }

        [DispId(76)]
        public PropertyInfo GetProperty(string PropertyName, TypeArray Types)
        {
            return GetProperty(m_type, PropertyName, Types);
        }

        /// <summary>
        /// Reads without index arguments. Any failure, including a missing property, goes through
        /// ClrUtils.ThrowException.
        /// </summary>
        [DispId(77)]
        public object GetPropertyValue(string PropertyName)
        {
            try
            {
                PropertyInfo pi = GetProperty(PropertyName);
                if (pi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                }
                return pi.GetValue(m_object, null);
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(78)]
        public ClrObject GetPropertyValue_(string PropertyName)
        {
            return ClrUtils.AsClrObject(GetPropertyValue(PropertyName));
        }

        /// <summary>
        /// A null or DBNull index means no index, and the plain read is used. Otherwise the index
        /// is turned into an argument array. An ObjectArray is used as is. A ClrObject holding an
        /// array supplies its elements. Any other ClrObject, or a scalar, becomes a single
        /// argument, and a raw array is cast to object[]. That cast accepts only reference-type
        /// arrays, so an int[] index throws.
        /// </summary>
        [DispId(79)]
        public object GetPropertyValue(string PropertyName, object Index)
        {
            try
            {
                if (Index == null || Index == System.DBNull.Value)
                {
                    return GetPropertyValue(PropertyName);
                }
                else
                {
                    // The property is found by name alone, so with several indexers the first
                    // same-named one is used.
                    PropertyInfo pi = GetProperty(PropertyName);
                    if (pi == null)
                    {
                        throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                    }
                    if (Index is ObjectArray)
                    {
                        return pi.GetValue(m_object, (ObjectArray)Index);
                    }
                    if (Index is ClrObject)
                    {
                        ClrObject objIndex = Index as ClrObject;
                        if (objIndex.IsArray)
                        {
                            return pi.GetValue(m_object, (ObjectArray)(object[])objIndex.Unwrap());
                        }
                        return pi.GetValue(m_object, (ObjectArray)new object[] { objIndex.Unwrap() });
                    }
                    if (Index.GetType().IsArray)
                    {
                        return pi.GetValue(m_object, (ObjectArray)(object[])ClrUtils.UnwrapObject(Index));
                    }
                    return pi.GetValue(m_object, (ObjectArray)new object[] { ClrUtils.UnwrapObject(Index) });
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(80)]
        public ClrObject GetPropertyValue_(string PropertyName, object Index)
        {
            return ClrUtils.AsClrObject(GetPropertyValue(PropertyName, Index));
        }

        /// <summary>
        /// Resolves the index parameter types from names so that overloaded indexers can be told
        /// apart, then uses the TypeArray overload.
        /// </summary>
        [DispId(81)]
        public object GetPropertyValue(string PropertyName, string TypeNames, object Index)
        {
            return GetPropertyValue(PropertyName, ClrUtils.GetTypesFromNames(TypeNames, false), Index);
        }

        [DispId(82)]
        public ClrObject GetPropertyValue_(string PropertyName, string TypeNames, object Index)
        {
            return ClrUtils.AsClrObject(GetPropertyValue(PropertyName, ClrUtils.GetTypesFromNames(TypeNames, false), Index));
        }

        /// <summary>
        /// Same index handling as the name-only overload, except that the property is chosen by its
        /// index parameter types. This overload has no null or DBNull shortcut.
        /// </summary>
        [DispId(83)]
        public object GetPropertyValue(string PropertyName, TypeArray Types, object Index)
        {
            try
            {
                PropertyInfo pi = GetProperty(PropertyName, Types);
                if (pi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                }
                if (Index is ObjectArray)
                {
                    return pi.GetValue(m_object, (ObjectArray)Index);
                }
                if (Index is ClrObject)
                {
                    ClrObject objIndex = Index as ClrObject;
                    if (objIndex.IsArray)
                    {
                        return pi.GetValue(m_object, (ObjectArray)(object[])objIndex.Unwrap());
                    }
                    return pi.GetValue(m_object, (ObjectArray)new object[] { objIndex.Unwrap() });
                }
                if (Index.GetType().IsArray)
                {
                    return pi.GetValue(m_object, (ObjectArray)(object[])ClrUtils.UnwrapObject(Index));
                }
                return pi.GetValue(m_object, (ObjectArray)new object[] { ClrUtils.UnwrapObject(Index) });
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// The index is already an argument array and is passed to reflection unchanged.
        /// </summary>
        [DispId(84)]
        public object GetPropertyValue(string PropertyName, TypeArray Types, ObjectArray Index)
        {
            try
            {
                PropertyInfo pi = GetProperty(PropertyName, Types);
                if (pi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                }
                return pi.GetValue(m_object, Index);
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(85)]
        public ClrObject GetPropertyValue_(string PropertyName, TypeArray Types, object Index)
        {
            return ClrUtils.AsClrObject(GetPropertyValue(PropertyName, Types, Index));
        }

        /// <summary>
        /// The value is converted for the property type with ClrUtils.WrapObject before it is set
        /// without an index.
        /// </summary>
        [DispId(86)]
        public void SetPropertyValue(string PropertyName, object Value)
        {
            try
            {
                PropertyInfo pi = GetProperty(PropertyName);
                if (pi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                }
                pi.SetValue(m_object, ClrUtils.WrapObject(Value, pi.PropertyType), null);
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Passes a null index, so the object-index overload falls through to the plain setter.
        /// </summary>
        [DispId(87)]
        public void SetPropertyValue(string PropertyName, ClrObject Value)
        {
            SetPropertyValue(PropertyName, ClrUtils.UnwrapObject(Value), null);
        }

        [DispId(88)]
        public void SetPropertyValue(string PropertyName, string TypeNames, object Value, object Index)
        {
            SetPropertyValue(PropertyName, ClrUtils.GetTypesFromNames(TypeNames, false), Value, Index);
        }

        [DispId(89)]
        public void SetPropertyValue(string PropertyName, string TypeNames, ClrObject Value, object Index)
        {
            SetPropertyValue(PropertyName, ClrUtils.GetTypesFromNames(TypeNames, false), ClrUtils.UnwrapObject(Value), Index);
        }

        /// <summary>
        /// The value is converted once, before the index shape is examined. The index shapes are
        /// the same as for reads, except that a raw array index is cast to object[] without
        /// unwrapping.
        /// </summary>
        [DispId(90)]
        public void SetPropertyValue(string PropertyName, TypeArray Types, object Value, object Index)
        {
            try
            {
                PropertyInfo pi = GetProperty(PropertyName, Types);
                if (pi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                }
                object val = ClrUtils.WrapObject(Value, pi.PropertyType);
                if (Index is ObjectArray)
                {
                    pi.SetValue(m_object, val, (ObjectArray)Index);
                }
                else if (Index is ClrObject)
                {
                    ClrObject objIndex = Index as ClrObject;
                    if (objIndex.IsArray)
                    {
                        pi.SetValue(m_object, val, (ObjectArray)(object[])objIndex.Unwrap());
                    }
                    else
                    {
                        pi.SetValue(m_object, val, (ObjectArray)new object[] { objIndex.Unwrap() });
                    }
                }
                else if (Index.GetType().IsArray)
                {
                    pi.SetValue(m_object, val, (ObjectArray)(object[])Index);
                }
                else
                {
                    pi.SetValue(m_object, val, (ObjectArray)new object[] { Index });
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(91)]
        public void SetPropertyValue(string PropertyName, TypeArray Types, object Value, ObjectArray Index)
        {
            try
            {
                PropertyInfo pi = GetProperty(PropertyName, Types);
                if (pi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                }
                pi.SetValue(m_object, ClrUtils.WrapObject(Value, pi.PropertyType), Index);
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(92)]
        public void SetPropertyValue(string PropertyName, TypeArray Types, ClrObject Value)
        {
            SetPropertyValue(PropertyName, Types, ClrUtils.UnwrapObject(Value), null);
        }

        /// <summary>
        /// A null or DBNull index gives a plain set. Otherwise the property is chosen by name only,
        /// and the index is shaped as in the matching read overload, with raw arrays unwrapped
        /// first.
        /// </summary>
        [DispId(93)]
        public void SetPropertyValue(string PropertyName, object Value, object Index)
        {
            try
            {
                if (Index == null || Index == System.DBNull.Value)
                {
                    SetPropertyValue(PropertyName, Value);
                }
                else
                {
                    PropertyInfo pi = GetProperty(PropertyName);
                    if (pi == null)
                    {
                        throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                    }
                    object val = ClrUtils.WrapObject(Value, pi.PropertyType);
                    if (Index is ObjectArray)
                    {
                        pi.SetValue(m_object, val, (ObjectArray)Index);
                    }
                    else if (Index is ClrObject)
                    {
                        ClrObject objIndex = Index as ClrObject;
                        if (objIndex.IsArray)
                        {
                            pi.SetValue(m_object, val, (ObjectArray)(object[])objIndex.Unwrap());
                        }
                        else
                        {
                            pi.SetValue(m_object, val, (ObjectArray)new object[] { objIndex.Unwrap() });
                        }
                    }
                    else if (Index.GetType().IsArray)
                    {
                        pi.SetValue(m_object, val, (ObjectArray)(object[])ClrUtils.UnwrapObject(Index));
                    }
                    else
                    {
                        pi.SetValue(m_object, val, (ObjectArray)new object[] { ClrUtils.UnwrapObject(Index) });
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(94)]
        public void SetPropertyValue(string PropertyName, ClrObject Value, object Index)
        {
            SetPropertyValue(PropertyName, ClrUtils.UnwrapObject(Value), Index);
        }

        [DispId(96)]
        public void SetPropertyValue(string PropertyName, TypeArray Types, ClrObject Value, object Index)
        {
            SetPropertyValue(PropertyName, Types, ClrUtils.UnwrapObject(Value), Index);
        }

        /// <summary>
        /// This overload has the same dispatch id as the TypeArray, object-value, ObjectArray
        /// overload above.
        /// </summary>
        [DispId(91)]
        public void SetPropertyValue(string PropertyName, TypeArray Types, ClrObject Value, ObjectArray Index)
        {
            try
            {
                PropertyInfo pi = GetProperty(PropertyName, Types);
                if (pi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "PropertyInfo", PropertyName));
                }
                pi.SetValue(m_object, ClrUtils.WrapObject(Value, pi.PropertyType), Index);
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// The empty type list leads to the name-based choice: the only overload with that name, or
        /// else the first one with no parameters.
        /// </summary>
        [DispId(97)]
        public MethodInfo GetMethod(string MethodName)
        {
            return GetMethod(m_type, MethodName, string.Empty);
        }

        [DispId(98)]
        public MethodInfo GetMethod(string MethodName, string ParameterTypeNames)
        {
            return GetMethod(m_type, MethodName, ParameterTypeNames);
        }

        [DispId(99)]
        public MethodInfo GetMethod(string MethodName, TypeArray ParameterTypes)
        {
            return GetMethod(m_type, MethodName, ParameterTypes);
        }

        /// <summary>
        /// Invokes with no arguments, on m_object, which is null for static wrappers.
        /// </summary>
        [DispId(100)]
        public object InvokeMethod(string MethodName)
        {
            try
            {
                MethodInfo mi = GetMethod(MethodName, string.Empty);
                if (mi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "MethodInfo", MethodName));
                }
                return mi.Invoke(m_object, null);
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(101)]
        public ClrObject InvokeMethod_(string MethodName)
        {
            return ClrUtils.AsClrObject(InvokeMethod(MethodName));
        }

        /// <summary>
        /// Method type names are resolved with the method flavour of GetTypesFromNames before the
        /// typed overload is called.
        /// </summary>
        [DispId(102)]
        public object InvokeMethod(string MethodName, string ParameterTypeNames, ObjectArray Parameters)
        {
            return InvokeMethod(MethodName, ClrUtils.GetTypesFromNames(ParameterTypeNames, true), Parameters);
        }

        [DispId(103)]
        public ClrObject InvokeMethod_(string MethodName, string ParameterTypeNames, ObjectArray Parameters)
        {
            return ClrUtils.AsClrObject(InvokeMethod(MethodName, ClrUtils.GetTypesFromNames(ParameterTypeNames, true), Parameters));
        }

        /// <summary>
        /// Null parameters mean a call with no arguments. Otherwise the arguments are converted to
        /// the chosen method's parameters by ClrUtils.GetMethodParameterTypedObjectArray. A
        /// NotSupportedException is retried as a params-array call. A NotSupportedException that is
        /// not handled there leaves directly, because an exception thrown inside one catch is not
        /// caught by the catch that follows it.
        /// </summary>
        [DispId(104)]
        public object InvokeMethod(string MethodName, TypeArray ParameterTypes, ObjectArray Parameters)
        {
            MethodInfo pm = null;

            try
            {
                pm = GetMethod(MethodName, ParameterTypes);
                if (pm == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "MethodInfo", MethodName));
                }

                if (Parameters == null)
                {
                    return pm.Invoke(m_object, null);
                }

                return pm.Invoke(m_object, ClrUtils.GetMethodParameterTypedObjectArray(Parameters, ParameterTypes, this, (System.Reflection.MethodInfo)pm));
            }
            catch (System.NotSupportedException nsex) //Probable params Parameter
            {
                object result;

                // The retry runs only when a method was found and its signature text ends with an
                // object-typed trailing argument followed by "...". Otherwise the original
                // exception is rethrown.
                if ((pm != null) && (pm.ToString().EndsWith("System.Object, ...)")) && (this.InvokeMethod_NotSupported(pm, ParameterTypes, Parameters, out result)))
                {
                    return result;
                }
                else
                {
                    throw nsex;
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(105)]
        public ClrObject InvokeMethod_(string MethodName, TypeArray ParameterTypes, ObjectArray Parameters)
        {
            return ClrUtils.AsClrObject(InvokeMethod(MethodName, ParameterTypes, Parameters));
        }

        /// <summary>
        /// All three overloads look up generic methods through ClrUtils.GetGenericMethod on m_type,
        /// passing the generic arguments and, when given, the parameter types.
        /// </summary>
        [DispId(106)]
        public MethodInfo GetGenericMethod(string MethodName, TypeArray GenericTypes, TypeArray ParameterTypes)
        {
            return ClrUtils.GetGenericMethod(m_type, MethodName, (System.Type[])GenericTypes, (System.Type[])ParameterTypes);
        }

        [DispId(107)]
        public MethodInfo GetGenericMethod(string MethodName, TypeArray GenericTypes)
        {
            return ClrUtils.GetGenericMethod(m_type, MethodName, (System.Type[])GenericTypes);
        }

        [DispId(108)]
        public MethodInfo GetGenericMethod(string MethodName, TypeArray GenericTypes, string ParameterTypeNames)
        {
            return ClrUtils.GetGenericMethod(m_type, MethodName, (System.Type[])GenericTypes, (System.Type[])ClrUtils.GetTypesFromNames(ParameterTypeNames, false));
        }

        /// <summary>
        /// Invokes the generic method with no arguments.
        /// </summary>
        [DispId(109)]
        public object InvokeGenericMethod(string MethodName, TypeArray GenericTypes)
        {
            try
            {
                MethodInfo mi = GetGenericMethod(MethodName, GenericTypes);
                if (mi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "MethodInfo", MethodName));
                }
                return mi.Invoke(m_object, null);
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(110)]
        public ClrObject InvokeGenericMethod_(string MethodName, TypeArray GenericTypes)
        {
            return ClrUtils.AsClrObject(InvokeGenericMethod(MethodName, GenericTypes));
        }

        [DispId(111)]
        public object InvokeGenericMethod(string MethodName, TypeArray GenericTypes, string ParameterTypeNames, ObjectArray Parameters)
        {
            return InvokeGenericMethod(MethodName, GenericTypes, ClrUtils.GetTypesFromNames(ParameterTypeNames, false), Parameters);
        }

        [DispId(112)]
        public ClrObject InvokeGenericMethod_(string MethodName, TypeArray GenericTypes, string ParameterTypeNames, ObjectArray Parameters)
        {
            return ClrUtils.AsClrObject(InvokeGenericMethod(MethodName, GenericTypes, ClrUtils.GetTypesFromNames(ParameterTypeNames, false), Parameters));
        }

        /// <summary>
        /// Arguments are converted against the closed generic method, the same way InvokeMethod
        /// converts them.
        /// </summary>
        [DispId(113)]
        public object InvokeGenericMethod(string MethodName, TypeArray GenericTypes, TypeArray ParameterTypes, ObjectArray Parameters)
        {
            try
            {
                MethodInfo mi = GetGenericMethod(MethodName, GenericTypes, ParameterTypes);
                if (mi == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "MethodInfo", MethodName));
                }
                return mi.Invoke(m_object, ClrUtils.GetMethodParameterTypedObjectArray(Parameters, ParameterTypes, this, (System.Reflection.MethodInfo)mi));
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        [DispId(114)]
        public ClrObject InvokeGenericMethod_(string MethodName, TypeArray GenericTypes, TypeArray ParameterTypes, ObjectArray Parameters)
        {
            return ClrUtils.AsClrObject(InvokeGenericMethod(MethodName, GenericTypes, ParameterTypes, Parameters));
        }

        /// <summary>
        /// Case-insensitive lookup over the public events.
        /// </summary>
        [DispId(115)]
        public EventInfo GetEvent(string EventName)
        {
            return GetEvent(m_type, EventName);
        }

        [DispId(116)]
        public EventInfo GetEvent(string EventName, BindingFlags BindingFlags)
        {
            return GetEvent(m_type, EventName, BindingFlags);
        }

        /// <summary>
        /// Subscribes a native function pointer through a proxy delegate. The pair of event name
        /// and pointer is registered at most once: a repeat call finds the existing entry and does
        /// nothing. The callback is hooked before it is added to the list, so a failed hook leaves
        /// no entry behind.
        /// </summary>
        [DispId(117)]
        public void RegisterEventCallBack(string EventName, IntPtr FunctionPointer)
        {
            try
            {
                EventInfo ei = GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                ClrCallBack callBack = m_callBacks.Find(delegate (ClrCallBack fnd) { return fnd.EventName == EventName && fnd.CallBackFunction == FunctionPointer; });
                if (callBack == null)
                {
                    callBack = new ClrCallBack(this, (System.Reflection.EventInfo)ei, FunctionPointer);
                    HookEvent(callBack);
                    m_callBacks.Add(callBack);
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Unknown pairs are ignored. A match is removed from the list first and then detached,
        /// using the delegate stored when it was hooked.
        /// </summary>
        [DispId(118)]
        public void UnRegisterEventCallBack(string EventName, IntPtr FunctionPointer)
        {
            try
            {
                EventInfo ei = GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                ClrCallBack callBack = m_callBacks.Find(delegate (ClrCallBack fnd) { return fnd.EventName == EventName && fnd.CallBackFunction == FunctionPointer; });
                if (callBack != null)
                {
                    m_callBacks.Remove(callBack);
                    UnhookEvent(callBack);
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Same de-duplication as the pointer overload, keyed on the event name and the managed
        /// delegate that the callback holds.
        /// </summary>
        [DispId(119)]
        public void RegisterEventCallBack(string EventName, Delegate EventHandler)
        {
            try
            {
                EventInfo ei = GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                ClrCallBack callBack = m_callBacks.Find(delegate (ClrCallBack fnd) { return fnd.EventName == EventName && (Delegate)fnd.GetCallBackDelegate() == EventHandler; });
                if (callBack == null)
                {
                    callBack = new ClrCallBack(this, (System.Reflection.EventInfo)ei, EventHandler);
                    HookEvent(callBack);
                    m_callBacks.Add(callBack);
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Mirror of the delegate registration: the entry is removed from the list, then the stored
        /// proxy is detached from the event.
        /// </summary>
        [DispId(120)]
        public void UnRegisterEventCallBack(string EventName, Delegate EventHandler)
        {
            try
            {
                EventInfo ei = GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                ClrCallBack callBack = m_callBacks.Find(delegate (ClrCallBack fnd) { return fnd.EventName == EventName && (Delegate)fnd.GetCallBackDelegate() == EventHandler; });
                if (callBack != null)
                {
                    m_callBacks.Remove(callBack);
                    UnhookEvent(callBack);
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Attaches a delegate built from the native pointer straight to the event, with no proxy
        /// and no entry in m_callBacks, so GetHookEventCount does not count it. A zero pointer
        /// returns quietly.
        /// </summary>
        [DispId(121)]
        public void RegisterEventCallBackDirect(string EventName, IntPtr FunctionPointer)
        {
            try
            {
                System.IntPtr ptr = (System.IntPtr)FunctionPointer;
                if (ptr == System.IntPtr.Zero)
                {
                    return;
                }
                EventInfo ei = GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                System.Delegate delEventHandler = Marshal.GetDelegateForFunctionPointer(ptr, (System.Type)ei.EventHandlerType);

                if (delEventHandler != null)
                {
                    ei.AddEventHandler(m_object, (Delegate)delEventHandler);
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Builds a fresh delegate from the pointer for removal. Nothing is kept from the
        /// registration, and a zero pointer returns quietly.
        /// </summary>
        [DispId(122)]
        public void UnRegisterEventCallBackDirect(string EventName, IntPtr FunctionPointer)
        {
            try
            {
                System.IntPtr ptr = (System.IntPtr)FunctionPointer;
                if (ptr == System.IntPtr.Zero)
                {
                    return;
                }

                EventInfo ei = GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                System.Delegate delEventHandler = Marshal.GetDelegateForFunctionPointer(ptr, (System.Type)ei.EventHandlerType);

                if (delEventHandler != null)
                {
                    ei.RemoveEventHandler(m_object, (Delegate)delEventHandler);
                }
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Rebinds the handler to the event's own delegate type before adding it. Nothing is
        /// recorded in m_callBacks.
        /// </summary>
        [DispId(123)]
        public void RegisterEventCallBackDirect(string EventName, Delegate EventHandler)
        {
            try
            {
                System.Reflection.EventInfo ei = (System.Reflection.EventInfo)GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                ei.AddEventHandler(m_object, ConvertDelegate(EventHandler, (Type)ei.EventHandlerType));
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Rebinds the handler the same way as registration, so the removed delegate has the
        /// event's type and the same target and method.
        /// </summary>
        [DispId(124)]
        public void UnRegisterEventCallBackDirect(string EventName, Delegate EventHandler)
        {
            try
            {
                EventInfo ei = GetEvent(EventName);
                if (ei == null)
                {
                    throw new Exception(string.Format("{0} cannot be found: {1}", "EventInfo", EventName));
                }

                ei.RemoveEventHandler(m_object, (Delegate)ConvertDelegate(EventHandler, ei.EventHandlerType));
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// The typed helpers below call the matching untyped member and pass the result through
        /// ClrUtils.Wrap&lt;T&gt;, or unwrap the value before setting it.
        /// </summary>
        public T GetFieldValue<T>(string FieldName)
        {
            return ClrUtils.Wrap<T>(GetFieldValue(FieldName));
        }

        public T GetFieldValue<T>(string FieldName, BindingFlags bindingAttr)
        {
            return ClrUtils.Wrap<T>(GetFieldValue(FieldName, bindingAttr));
        }

        public void SetFieldValue<T>(string FieldName, T Value)
        {
            this.SetFieldValue(FieldName, ClrUtils.UnwrapObject(Value));
        }

        public void SetFieldValue<T>(string FieldName, BindingFlags bindingAttr, T Value)
        {
            SetFieldValue(FieldName, bindingAttr, ClrUtils.UnwrapObject(Value));
        }

        public T GetPropertyValue<T>(string PropertyName)
        {
            return ClrUtils.Wrap<T>(GetPropertyValue(PropertyName));
        }

        public T GetPropertyValue<T>(string PropertyName, string TypeNames)
        {
            return ClrUtils.Wrap<T>(GetPropertyValue(PropertyName, TypeNames));
        }

        public T GetPropertyValue<T>(string PropertyName, TypeArray Types)
        {
            return ClrUtils.Wrap<T>(GetPropertyValue(PropertyName, Types));
        }

        public T GetPropertyValue<T>(string PropertyName, object Index)
        {
            return ClrUtils.Wrap<T>(GetPropertyValue(PropertyName, Index));
        }

        public T GetPropertyValue<T>(string PropertyName, string TypeNames, object Index)
        {
            return ClrUtils.Wrap<T>(GetPropertyValue(PropertyName, TypeNames, Index));
        }

        public T GetPropertyValue<T>(string PropertyName, TypeArray Types, object Index)
        {
            return ClrUtils.Wrap<T>(GetPropertyValue(PropertyName, Types, Index));
        }

        public T InvokeMethod<T>(string MethodName)
        {
            return ClrUtils.Wrap<T>(InvokeMethod(MethodName));
        }

        public T InvokeMethod<T>(string MethodName, string TypeNames, ObjectArray Parameters)
        {
            return ClrUtils.Wrap<T>(InvokeMethod(MethodName, TypeNames, Parameters));
        }

        public T InvokeMethod<T>(string MethodName, TypeArray Types, ObjectArray Parameters)
        {
            return ClrUtils.Wrap<T>(InvokeMethod(MethodName, Types, Parameters));
        }

        /// <summary>
        /// A null params array stays null, which InvokeMethod treats as a call with no arguments.
        /// Otherwise the values are wrapped in an ObjectArray.
        /// </summary>
        public T InvokeMethod<T>(string MethodName, string TypeNames, params object[] Parameters)
        {
            return this.InvokeMethod<T>(MethodName, TypeNames, Parameters == null ? null : new ObjectArray(Parameters));
        }

        public T InvokeMethod<T>(string MethodName, TypeArray Types, params object[] Parameters)
        {
            return this.InvokeMethod<T>(MethodName, Types, Parameters == null ? null : new ObjectArray(Parameters));
        }

        public T InvokeMethod<T>(string MethodName, string TypeNames)
        {
            return ClrUtils.Wrap<T>(InvokeMethod(MethodName, TypeNames));
        }

        /// <summary>
        /// Here the result is first wrapped with ClrUtils.AsClrObject before ClrUtils.Wrap&lt;T&gt;
        /// receives it.
        /// </summary>
        public T InvokeMethod<T>(string MethodName, TypeArray Types)
        {
            return ClrUtils.Wrap<T>(ClrUtils.AsClrObject(InvokeMethod(MethodName, Types)));
        }

        public T InvokeGenericMethod<T>(string MethodName, TypeArray GenericTypes)
        {
            return ClrUtils.Wrap<T>(InvokeGenericMethod(MethodName, GenericTypes));
        }

        public T InvokeGenericMethod<T>(string MethodName, TypeArray GenericTypes, TypeArray ParameterTypes, ObjectArray Parameters)
        {
            return ClrUtils.Wrap<T>(InvokeGenericMethod(MethodName, GenericTypes, ParameterTypes, Parameters));
        }

        public T InvokeGenericMethod<T>(string MethodName, TypeArray GenericTypes, TypeArray ParameterTypes, params object[] Parameters)
        {
            return ClrUtils.Wrap<T>(InvokeGenericMethod(MethodName, GenericTypes, ParameterTypes, Parameters == null ? null : new ObjectArray(Parameters)));
        }

        /// <summary>
        /// Joins the names with semicolons; for example, ["System.Int32", "System.String"] becomes
        /// "System.Int32;System.String" for the string overload.
        /// </summary>
        internal MethodInfo GetMethod(string MethodName, params string[] TypeNames)
        {
            return GetMethod(MethodName, string.Join(";", TypeNames));
        }

        internal MethodInfo GetMethod(string MethodName, params System.Type[] Types)
        {
            return GetMethod(MethodName, (TypeArray)Types);
        }

        /// <summary>
        /// The ObjectArray is built with the type names as well as the values, unlike the public
        /// typed helpers.
        /// </summary>
        internal object InvokeMethod(string MethodName, string TypeNames, params object[] Parameters)
        {
            return InvokeMethod(MethodName, TypeNames, Parameters == null ? null : new ObjectArray(Parameters, TypeNames));
        }

        internal object InvokeMethod(string MethodName, TypeArray Types, params object[] Parameters)
        {
            return InvokeMethod(MethodName, Types, Parameters == null ? null : new ObjectArray(Parameters, Types));
        }

        /// <summary>
        /// The null cast selects the ObjectArray overload, so the method is called with no
        /// arguments.
        /// </summary>
        internal object InvokeMethod(string MethodName, string TypeNames)
        {
            return InvokeMethod(MethodName, TypeNames, (ObjectArray)null);
        }

        internal object InvokeMethod(string MethodName, TypeArray Types)
        {
            return InvokeMethod(MethodName, Types, (ObjectArray)null);
        }

        /// <summary>
        /// Counts only the proxy-based callbacks in m_callBacks, not handlers attached through the
        /// direct registration methods.
        /// </summary>
        internal int GetHookEventCount()
        {
            return this.m_callBacks.Count();
        }

        /// <summary>
        /// Builds a proxy delegate for a native function pointer without subscribing it to any
        /// event or adding it to m_callBacks. The caller owns the returned delegate.
        /// </summary>
        internal Delegate RegisterMethodCallBack(Type eventHandlerType, IntPtr FunctionPointer, string methodName)
        {
            try
            {
                ClrCallBack callBack = new ClrCallBack(this, eventHandlerType, FunctionPointer, methodName);
                ClrEventProxy proxy = new ClrEventProxy(callBack);
                System.Delegate del = (System.Delegate)proxy.CreateDelegate();
                callBack.SetEventHook(del);

                return (Delegate)del;
            }
            catch (System.Exception ex)
            {
                throw ClrUtils.ThrowException(ex);
            }
        }

        /// <summary>
        /// Returns this same instance, not a copy.
        /// </summary>
        [DispId(125)]
        public ClrObject AsClrObject()
        {
            return this;
        }

        /// <summary>
        /// A double is read as an OLE Automation date: 1.5 gives a day and a half after that epoch.
        /// Other values go through Convert.ToDateTime, which parses strings and throws for numeric
        /// types other than double.
        /// </summary>
        [DispId(126)]
        public DateTime AsDateTime()
        {
            if (this.IsStatic)
                throw new Exception("Operation is not allowed for static type object");

            if (m_object is double)
            {
                return DateTime.FromOADate((double)m_object);
            }
            return System.Convert.ToDateTime(m_object);
        }
    }
}
