/*
 * Wraps System.Tuple values of two, three, four and five elements in classes whose members carry
 * DispId dispatch identifiers. Each class can be built two ways: from an existing object that is
 * checked to be a Tuple of the matching arity, or from explicit element types plus item values,
 * from which a closed Tuple type is built by reflection. Either path stores the tuple in a
 * ClrObject and caches its type arguments. Item reads, Equals, GetHashCode and ToString are
 * forwarded to the wrapped tuple by name through that ClrObject. The four classes repeat the same
 * structure and differ only in arity and in how the DispId numbers are offset.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// Two-element wrapper. The DispId values run from 0 to 17 in declaration order; any added
    /// member needs an id not already used in this class.
    /// </summary>
    public class GenericTuple2 : IClrObject
    {
        /// <summary>
        /// The wrapped tuple. Every constructor sets it, and every item read, equality, hash,
        /// string and conversion call goes through it.
        /// </summary>
        private ClrObject _instance = null;
        /// <summary>
        /// Element types cached at construction, so T1 and T2 return them without further
        /// reflection.
        /// </summary>
        private Type _t1;
        private Type _t2;

        /// <summary>
        /// Adopts an existing tuple. It throws ArgumentNullException for null and
        /// ApplicationException when the object's type, or the base type used in its place, fails
        /// the Tuple&lt;,&gt; check.
        /// </summary>
        public GenericTuple2(object genericObject)
        {
            if (genericObject == null) throw new ArgumentNullException("genericObject");

            // The value is passed through UnwrapObject before its type is inspected, so the type
            // checks below run on what that call returns rather than on the argument as given.
            genericObject = ClrUtils.UnwrapObject(genericObject);

            Type genericType = genericObject.GetType();

            // A type that is not itself generic is still accepted when its direct base type is
            // generic. For example, a class deriving from Tuple<int, string> is checked and read
            // through Tuple<int, string>. Only one level of base type is examined.
            if (!genericType.IsGenericType)
            {
                if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
                    genericType = genericType.BaseType;
                else
                    throw new ApplicationException("Object is not a generic type");
            }

            // Only after this check are the generic arguments read. For a Tuple<int, string>, they
            // are int and string.
            if (!ClrUtils.ValidateGenericType(genericType, typeof(Tuple<,>)))
                throw new ApplicationException("Object is not of generic type 'System.Tuple<,>'");

            // Stored before the type arguments are cached; the instance is taken from the
            // unwrapped object, not from the original argument.
            _instance = ClrUtils.AsClrObject(genericObject);

            _t1 = genericType.GetGenericArguments()[0];
            _t2 = genericType.GetGenericArguments()[1];
        }

        /// <summary>
        /// Conversion from ClrObject builds a new wrapper through the checking constructor, so it
        /// throws for a non-tuple. A null ClrObject converts to null instead of throwing.
        /// </summary>
        public static implicit operator GenericTuple2(ClrObject rObject)
        {
            return rObject != null ? new GenericTuple2(ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Returns the stored ClrObject reference itself, so the result and this wrapper share one
        /// instance. A null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(GenericTuple2 genericObj)
        {
            return genericObj != null ? genericObj._instance : null;
        }

        /// <summary>
        /// Builds a new tuple from element types and values. For example, (typeof(int),
        /// typeof(string), 1, "a") creates a Tuple&lt;int, string&gt; holding 1 and "a". Each item
        /// is unwrapped first so that the values reach the Tuple constructor.
        /// </summary>
        public GenericTuple2(Type t1, Type t2, object item1, object item2)
        {
            CreateGenericTuple2(t1, t2, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2) });
        }

        /// <summary>
        /// Same as the object overload. The two overloads differ only in the static type of the
        /// items.
        /// </summary>
        public GenericTuple2(Type t1, Type t2, ClrObject item1, ClrObject item2)
        {
            CreateGenericTuple2(t1, t2, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2) });
        }

        /// <summary>
        /// The cached first type argument, not the runtime type of Item1. The two can differ when
        /// the stored value is of a derived type.
        /// </summary>
        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        /// <summary>
        /// Read by property name on each access rather than cached, so it always reflects the
        /// wrapped tuple.
        /// </summary>
        [DispId(2)]
        public object Item1 => _instance.GetPropertyValue<object>("Item1");

        /// <summary>
        /// Reads the same Item1 property as above but asks GetPropertyValue for a ClrObject result
        /// instead of a plain object.
        /// </summary>
        [DispId(3)]
        public ClrObject Item1_ => _instance.GetPropertyValue<ClrObject>("Item1");

        [DispId(4)]
        public object Item2 => _instance.GetPropertyValue<object>("Item2");

        [DispId(5)]
        public ClrObject Item2_ => _instance.GetPropertyValue<ClrObject>("Item2");

        /// <summary>
        /// Shared by both value constructors. It closes the open Tuple&lt;,&gt; over the given
        /// types and then creates the instance.
        /// </summary>
        private void CreateGenericTuple2(Type t1, Type t2, params object[] args)
        {
            // MakeGenericType throws if either type is null or cannot be used as a type argument.
            var instanceType = typeof(Tuple<,>).MakeGenericType(t1, t2);

            // Activator.CreateInstance picks the constructor that matches the argument types.
            // Values that do not fit t1 and t2, such as a string for typeof(int), make it throw
            // MissingMethodException. The types are cached only after creation succeeds.
            if (args.Length != 0) _instance = new ClrObject(System.Activator.CreateInstance(instanceType, args));
            else _instance = new ClrObject(System.Activator.CreateInstance(instanceType));

            _t1 = t1;
            _t2 = t2;
        }
        #region CLR Object methods
        /// <summary>
        /// Forwards to the tuple's Equals(object) overload, selected by an explicit parameter-type
        /// array. The argument is passed as given, so whether a wrapper or a raw tuple compares
        /// equal is decided by the wrapped tuple's Equals.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new[] { obj });
        }

        /// <summary>
        /// Passes the ClrObject itself to the tuple's Equals(object), without the UnwrapObject step
        /// that the constructors apply to their inputs.
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// Forwarded to the tuple, so the hash follows the tuple's element values and stays in step
        /// with the forwarded Equals.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(9)]
        public override string ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }

        /// <summary>
        /// This declaration hides object.GetType rather than overriding it. A call through a
        /// GenericTuple2 reference returns _instance.GetType(), while a call through an object
        /// reference still returns the wrapper's own type.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        #endregion

        #region IClrObject methods

        /// <summary>
        /// The three As… methods wrap the unwrapped tuple as the named interface through
        /// ClrUtils.Wrap; they do not check first whether the tuple implements it.
        /// </summary>
        [DispId(11)]
        public IStructuralEquatable AsIStructuralEquatable()
        {
            return ClrUtils.Wrap<IStructuralEquatable>(Unwrap());
        }

        [DispId(12)]
        public IStructuralComparable AsIStructuralComparable()
        {
            return ClrUtils.Wrap<IStructuralComparable>(Unwrap());
        }

        [DispId(13)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(Unwrap());
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper class,
        /// not of the tuple inside it.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject each delegate directly to the stored instance, with no
        /// extra handling here.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }

    /// <summary>
    /// Three-element version of the same wrapper. Its DispIds run from 0 to 20 because T3 and the
    /// Item3 pair shift the later ids up by three.
    /// </summary>
    public class GenericTuple3 : IClrObject
    {
        private ClrObject _instance = null;
        private Type _t1;
        private Type _t2;
        private Type _t3;

        /// <summary>
        /// Same checks as the two-element constructor, but against Tuple&lt;,,&gt;. A
        /// Tuple&lt;,&gt; passed here fails the check and throws ApplicationException.
        /// </summary>
        public GenericTuple3(object genericObject)
        {
            if (genericObject == null) throw new ArgumentNullException("genericObject");

            genericObject = ClrUtils.UnwrapObject(genericObject);

            Type genericType = genericObject.GetType();

            if (!genericType.IsGenericType)
            {
                if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
                    genericType = genericType.BaseType;
                else
                    throw new ApplicationException("Object is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(genericType, typeof(Tuple<,,>)))
                throw new ApplicationException("Object is not of generic type 'System.Tuple<,,>'");

            _instance = ClrUtils.AsClrObject(genericObject);

            // Arguments are read by index in declaration order, so _t1 to _t3 match Item1 to
            // Item3.
            _t1 = genericType.GetGenericArguments()[0];
            _t2 = genericType.GetGenericArguments()[1];
            _t3 = genericType.GetGenericArguments()[2];
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. A non-null one that is not a three-element tuple
        /// throws from the constructor.
        /// </summary>
        public static implicit operator GenericTuple3(ClrObject rObject)
        {
            return rObject != null ? new GenericTuple3(ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(GenericTuple3 genericObj)
        {
            return genericObj != null ? genericObj._instance : null;
        }

        /// <summary>
        /// For example, (typeof(int), typeof(int), typeof(string), 1, 2, "x") builds a
        /// Tuple&lt;int, int, string&gt;.
        /// </summary>
        public GenericTuple3(Type t1, Type t2, Type t3, object item1, object item2, object item3)
        {
            CreateGenericTuple3(t1, t2, t3, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3) });
        }

        public GenericTuple3(Type t1, Type t2, Type t3, ClrObject item1, ClrObject item2, ClrObject item3)
        {
            CreateGenericTuple3(t1, t2, t3, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3) });
        }

        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        [DispId(2)]
        public Type T3 => _t3;

        [DispId(3)]
        public object Item1 => _instance.GetPropertyValue<object>("Item1");

        [DispId(4)]
        public ClrObject Item1_ => _instance.GetPropertyValue<ClrObject>("Item1");

        [DispId(5)]
        public object Item2 => _instance.GetPropertyValue<object>("Item2");

        [DispId(6)]
        public ClrObject Item2_ => _instance.GetPropertyValue<ClrObject>("Item2");

        [DispId(7)]
        public object Item3 => _instance.GetPropertyValue<object>("Item3");

        [DispId(8)]
        public ClrObject Item3_ => _instance.GetPropertyValue<ClrObject>("Item3");

        /// <summary>
        /// The types are recorded only after CreateInstance returns, so a failed creation leaves
        /// the tuple and the type fields unset and the exception propagates.
        /// </summary>
        private void CreateGenericTuple3(Type t1, Type t2, Type t3, params object[] args)
        {
            var instanceType = typeof(Tuple<,,>).MakeGenericType(t1, t2, t3);

            if (args.Length != 0) _instance = new ClrObject(System.Activator.CreateInstance(instanceType, args));
            else _instance = new ClrObject(System.Activator.CreateInstance(instanceType));

            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
        }

        #region CLR Object methods
        /// <summary>
        /// Forwarded by name with an explicit object parameter type, as in the two-element class;
        /// only the DispId differs.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new[] { obj });
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(12)]
        public override string ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }

        /// <summary>
        /// Hides object.GetType in the same way as in the two-element class, so the result depends
        /// on the static type of the reference used.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        #endregion

        #region IClrObject methods

        [DispId(14)]
        public IStructuralEquatable AsIStructuralEquatable()
        {
            return ClrUtils.Wrap<IStructuralEquatable>(Unwrap());
        }

        [DispId(15)]
        public IStructuralComparable AsIStructuralComparable()
        {
            return ClrUtils.Wrap<IStructuralComparable>(Unwrap());
        }

        [DispId(16)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(Unwrap());
        }

        /// <summary>
        /// Returns the wrapper's own runtime type through object.GetType.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType() => base.GetType();

        [DispId(18)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }

    /// <summary>
    /// Four-element wrapper with DispIds 0 to 23. T1 to T4 come first, then the Item1 to Item4
    /// pairs, then the forwarded methods.
    /// </summary>
    public class GenericTuple4 : IClrObject
    {
        private ClrObject _instance = null;
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;

        /// <summary>
        /// Accepts only objects whose own type, or direct base type, passes the Tuple&lt;,,,&gt;
        /// check.
        /// </summary>
        public GenericTuple4(object genericObject)
        {
            if (genericObject == null) throw new ArgumentNullException("genericObject");

            genericObject = ClrUtils.UnwrapObject(genericObject);

            Type genericType = genericObject.GetType();

            if (!genericType.IsGenericType)
            {
                if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
                    genericType = genericType.BaseType;
                else
                    throw new ApplicationException("Object is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(genericType, typeof(Tuple<,,,>)))
                throw new ApplicationException("Object is not of generic type 'System.Tuple<,,,>'");

            _instance = ClrUtils.AsClrObject(genericObject);

            // Indices 0 to 3 are safe here only because the arity check above passed.
            _t1 = genericType.GetGenericArguments()[0];
            _t2 = genericType.GetGenericArguments()[1];
            _t3 = genericType.GetGenericArguments()[2];
            _t4 = genericType.GetGenericArguments()[3];
        }

        public static implicit operator GenericTuple4(ClrObject rObject)
        {
            return rObject != null ? new GenericTuple4(ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(GenericTuple4 genericObj)
        {
            return genericObj != null ? genericObj._instance : null;
        }

        /// <summary>
        /// Needs exactly four types and four items. Each item goes through UnwrapObject before it
        /// reaches the Tuple&lt;,,,&gt; constructor.
        /// </summary>
        public GenericTuple4(Type t1, Type t2, Type t3, Type t4, object item1, object item2, object item3, object item4)
        {
            CreateGenericTuple4(t1, t2, t3, t4, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4) });
        }

        public GenericTuple4(Type t1, Type t2, Type t3, Type t4, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4)
        {
            CreateGenericTuple4(t1, t2, t3, t4, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4) });
        }

        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        [DispId(2)]
        public Type T3 => _t3;

        [DispId(3)]
        public Type T4 => _t4;

        [DispId(4)]
        public object Item1 => _instance.GetPropertyValue<object>("Item1");

        [DispId(5)]
        public ClrObject Item1_ => _instance.GetPropertyValue<ClrObject>("Item1");

        [DispId(6)]
        public object Item2 => _instance.GetPropertyValue<object>("Item2");

        [DispId(7)]
        public ClrObject Item2_ => _instance.GetPropertyValue<ClrObject>("Item2");

        [DispId(8)]
        public object Item3 => _instance.GetPropertyValue<object>("Item3");

        [DispId(9)]
        public ClrObject Item3_ => _instance.GetPropertyValue<ClrObject>("Item3");

        [DispId(10)]
        public object Item4 => _instance.GetPropertyValue<object>("Item4");

        [DispId(11)]
        public ClrObject Item4_ => _instance.GetPropertyValue<ClrObject>("Item4");

        /// <summary>
        /// Builds the closed Tuple&lt;,,,&gt; from the four types, then creates it with the item
        /// array.
        /// </summary>
        private void CreateGenericTuple4(Type t1, Type t2, Type t3, Type t4, params object[] args)
        {
            var instanceType = typeof(Tuple<,,,>).MakeGenericType(t1, t2, t3, t4);

            if (args.Length != 0) _instance = new ClrObject(System.Activator.CreateInstance(instanceType, args));
            else _instance = new ClrObject(System.Activator.CreateInstance(instanceType));

            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
        }
        #region CLR Object methods
        /// <summary>
        /// From here on, the members match the three-element class, with DispIds moved up by three.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new[] { obj });
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(15)]
        public override string ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }

        [DispId(16)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        #endregion

        #region IClrObject methods

        [DispId(17)]
        public IStructuralEquatable AsIStructuralEquatable()
        {
            return ClrUtils.Wrap<IStructuralEquatable>(Unwrap());
        }

        [DispId(18)]
        public IStructuralComparable AsIStructuralComparable()
        {
            return ClrUtils.Wrap<IStructuralComparable>(Unwrap());
        }

        [DispId(19)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(Unwrap());
        }

        /// <summary>
        /// Returns the wrapper type, not the tuple type; use Unwrap to reach the tuple.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType() => base.GetType();

        [DispId(21)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }

    /// <summary>
    /// Five-element wrapper and the largest arity handled here. Its DispIds run from 0 to 26.
    /// </summary>
    public class GenericTuple5 : IClrObject
    {
        private ClrObject _instance = null;
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        private Type _t5;

        /// <summary>
        /// A wrapped tuple of any other arity fails the Tuple&lt;,,,,&gt; check and throws
        /// ApplicationException.
        /// </summary>
        public GenericTuple5(object genericObject)
        {
            if (genericObject == null) throw new ArgumentNullException("genericObject");

            genericObject = ClrUtils.UnwrapObject(genericObject);

            Type genericType = genericObject.GetType();

            if (!genericType.IsGenericType)
            {
                if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
                    genericType = genericType.BaseType;
                else
                    throw new ApplicationException("Object is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(genericType, typeof(Tuple<,,,,>)))
                throw new ApplicationException("Object is not of generic type 'System.Tuple<,,,,>'");

            _instance = ClrUtils.AsClrObject(genericObject);

            // The five cached types are read in the tuple's declaration order, so T5 describes
            // Item5.
            _t1 = genericType.GetGenericArguments()[0];
            _t2 = genericType.GetGenericArguments()[1];
            _t3 = genericType.GetGenericArguments()[2];
            _t4 = genericType.GetGenericArguments()[3];
            _t5 = genericType.GetGenericArguments()[4];
        }

        /// <summary>
        /// Converting a ClrObject that is not a five-element tuple throws ApplicationException from
        /// the constructor.
        /// </summary>
        public static implicit operator GenericTuple5(ClrObject rObject)
        {
            return rObject != null ? new GenericTuple5(ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(GenericTuple5 genericObj)
        {
            return genericObj != null ? genericObj._instance : null;
        }

        /// <summary>
        /// Needs five types and five items. For example, all typeof(int) with values 1 to 5 gives a
        /// Tuple&lt;int, int, int, int, int&gt;.
        /// </summary>
        public GenericTuple5(Type t1, Type t2, Type t3, Type t4, Type t5, object item1, object item2, object item3, object item4, object item5)
        {
            CreateGenericTuple5(t1, t2, t3, t4, t5, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5) });
        }

        public GenericTuple5(Type t1, Type t2, Type t3, Type t4, Type t5, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5)
        {
            CreateGenericTuple5(t1, t2, t3, t4, t5, new object[] { ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5) });
        }

        [DispId(0)]
        public Type T1 => _t1;

        [DispId(1)]
        public Type T2 => _t2;

        [DispId(2)]
        public Type T3 => _t3;

        [DispId(3)]
        public Type T4 => _t4;

        [DispId(4)]
        public Type T5 => _t5;

        [DispId(5)]
        public object Item1 => _instance.GetPropertyValue<object>("Item1");

        [DispId(6)]
        public ClrObject Item1_ => _instance.GetPropertyValue<ClrObject>("Item1");

        [DispId(7)]
        public object Item2 => _instance.GetPropertyValue<object>("Item2");

        [DispId(8)]
        public ClrObject Item2_ => _instance.GetPropertyValue<ClrObject>("Item2");

        [DispId(9)]
        public object Item3 => _instance.GetPropertyValue<object>("Item3");

        [DispId(10)]
        public ClrObject Item3_ => _instance.GetPropertyValue<ClrObject>("Item3");

        [DispId(11)]
        public object Item4 => _instance.GetPropertyValue<object>("Item4");

        [DispId(12)]
        public ClrObject Item4_ => _instance.GetPropertyValue<ClrObject>("Item4");

        [DispId(13)]
        public object Item5 => _instance.GetPropertyValue<object>("Item5");

        [DispId(14)]
        public ClrObject Item5_ => _instance.GetPropertyValue<ClrObject>("Item5");

        /// <summary>
        /// Builds the closed Tuple&lt;,,,,&gt; and creates the instance before recording the five
        /// types.
        /// </summary>
        private void CreateGenericTuple5(Type t1, Type t2, Type t3, Type t4, Type t5, params object[] args)
        {
            var instanceType = typeof(Tuple<,,,,>).MakeGenericType(t1, t2, t3, t4, t5);

            if (args.Length != 0) _instance = new ClrObject(System.Activator.CreateInstance(instanceType, args));
            else _instance = new ClrObject(System.Activator.CreateInstance(instanceType));

            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
        }
        #region CLR Object methods
        [DispId(15)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new[] { obj });
        }

        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// Forwarded to the wrapped tuple, in step with the forwarded Equals.
        /// </summary>
        [DispId(17)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(18)]
        public override string ToString()
        {
            return _instance.InvokeMethod<String>("ToString");
        }

        /// <summary>
        /// Hides object.GetType in the same way as in the other three classes.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        #endregion

        #region IClrObject methods

        [DispId(20)]
        public IStructuralEquatable AsIStructuralEquatable()
        {
            return ClrUtils.Wrap<IStructuralEquatable>(Unwrap());
        }

        [DispId(21)]
        public IStructuralComparable AsIStructuralComparable()
        {
            return ClrUtils.Wrap<IStructuralComparable>(Unwrap());
        }

        [DispId(22)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(Unwrap());
        }

        [DispId(23)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject delegate directly to the stored instance, as in the
        /// smaller arities.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }
}
