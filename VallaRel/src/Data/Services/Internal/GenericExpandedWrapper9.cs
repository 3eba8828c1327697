/*
 * Wraps an ExpandedWrapper object with nine type arguments and reaches every one of its members by
 * name, through reflection-style calls on a ClrObject. An instance is built in one of two ways. It
 * can adopt an existing object, which is checked to be an ExpandedWrapper<,,,,,,,,>. Or it can
 * create a new one from nine Type values with MakeGenericType and Activator. Either way the nine
 * type arguments are cached once at construction. After that each property and method forwards to
 * _instance with GetPropertyValue, SetPropertyValue or InvokeMethod. Members whose names end in an
 * underscore read the same underlying member but return it typed as ClrObject instead of object.
 */
using VallaRel.Common;
using System;
using System.Data.Services.Internal;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Internal
{
    public class GenericExpandedWrapper9 : IClrObject
    {
        /// <summary>
        /// Holds the wrapped ExpandedWrapper. Every member below goes through it, so a constructor
        /// must set it before any other call.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t1 through _t9 cache the generic arguments in declaration order. They are assigned only
        /// during construction and exposed read-only through T1 to T9.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        private Type _t5;
        private Type _t6;
        private Type _t7;
        private Type _t8;
        private Type _t9;

        /// <summary>
        /// The checks run in order. A null object throws ArgumentNullException, a non-generic type
        /// throws ApplicationException, and a generic type that ClrUtils.ValidateGenericType
        /// rejects throws ApplicationException. paramName only labels these errors.
        /// </summary>
        internal GenericExpandedWrapper9(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);
            Type oType = genericObject.GetType();
            if (!oType.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");
            if (!ClrUtils.ValidateGenericType(oType, typeof(ExpandedWrapper<,,,,,,,,>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,,,,>'");
            // Generic argument position n goes to field _t(n+1), so index 0 fills _t1 and index 8
            // fills _t9.
            _instance = ClrUtils.AsClrObject(genericObject);
            _t1 = oType.GetGenericArguments()[0];
            _t2 = oType.GetGenericArguments()[1];
            _t3 = oType.GetGenericArguments()[2];
            _t4 = oType.GetGenericArguments()[3];
            _t5 = oType.GetGenericArguments()[4];
            _t6 = oType.GetGenericArguments()[5];
            _t7 = oType.GetGenericArguments()[6];
            _t8 = oType.GetGenericArguments()[7];
            _t9 = oType.GetGenericArguments()[8];
        }

        /// <summary>
        /// ClrUtils.UnwrapObject runs before the checks above, so those checks apply to what it
        /// returns rather than to the argument as passed.
        /// </summary>
        public GenericExpandedWrapper9(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        /// <summary>
        /// Same path as the object overload, but errors are labelled "expandedwrapper".
        /// </summary>
        public GenericExpandedWrapper9(GenericExpandedWrapper expandedwrapper) : this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper") { }

        /// <summary>
        /// Creates a fresh underlying instance. No extra arguments are passed, so the parameterless
        /// constructor of the closed generic type is used.
        /// </summary>
        public GenericExpandedWrapper9(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9)
        {
              CreateGenericExpandedWrapper9(t1, t2, t3, t4, t5, t6, t7, t8, t9);
        }

        /// <summary>
        /// A null ClrObject gives null. Any other value goes through the full validation, with
        /// errors labelled "CorObject".
        /// </summary>
        public static implicit operator GenericExpandedWrapper9(ClrObject rObject)
        {
            return rObject == null ? null : new GenericExpandedWrapper9(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        /// <summary>
        /// Hands back the stored _instance itself rather than building a new ClrObject.
        /// </summary>
        public static implicit operator ClrObject(GenericExpandedWrapper9 genericObj)
        {
            return genericObj == null ? null : genericObj._instance;
        }

        /// <summary>
        /// T1 to T9 only return the cached types, under dispatch ids 0 through 8.
        /// </summary>
        [DispId(0)]
        public Type T1 { get => _t1; }
        [DispId(1)]
        public Type T2 { get => _t2; }
        [DispId(2)]
        public Type T3 { get => _t3; }
        [DispId(3)]
        public Type T4 { get => _t4; }
        [DispId(4)]
        public Type T5 { get => _t5; }
        [DispId(5)]
        public Type T6 { get => _t6; }
        [DispId(6)]
        public Type T7 { get => _t7; }
        [DispId(7)]
        public Type T8 { get => _t8; }
        [DispId(8)]
        public Type T9 { get => _t9; }
        /// <summary>
        /// ProjectedProperty0 through ProjectedProperty7 come in pairs. The plain member and its
        /// underscore twin read and write the same underlying property, and a set through either
        /// one is seen by both.
        /// </summary>
        [DispId(9)]
        public object ProjectedProperty0
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty0"); }
            set { _instance.SetPropertyValue("ProjectedProperty0", value); }
        }
        /// <summary>
        /// Asks GetPropertyValue for a ClrObject, so the value comes back in its wrapped form
        /// rather than as a plain object.
        /// </summary>
        [DispId(10)]
        public ClrObject ProjectedProperty0_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty0"); }
            set { _instance.SetPropertyValue("ProjectedProperty0", value); }
        }
        [DispId(11)]
        public object ProjectedProperty1
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty1"); }
            set { _instance.SetPropertyValue("ProjectedProperty1", value); }
        }
        [DispId(12)]
        public ClrObject ProjectedProperty1_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty1"); }
            set { _instance.SetPropertyValue("ProjectedProperty1", value); }
        }
        [DispId(13)]
        public object ProjectedProperty2
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty2"); }
            set { _instance.SetPropertyValue("ProjectedProperty2", value); }
        }
        [DispId(14)]
        public ClrObject ProjectedProperty2_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty2"); }
            set { _instance.SetPropertyValue("ProjectedProperty2", value); }
        }
        [DispId(15)]
        public object ProjectedProperty3
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty3"); }
            set { _instance.SetPropertyValue("ProjectedProperty3", value); }
        }
        [DispId(16)]
        public ClrObject ProjectedProperty3_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty3"); }
            set { _instance.SetPropertyValue("ProjectedProperty3", value); }
        }
        [DispId(17)]
        public object ProjectedProperty4
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty4"); }
            set { _instance.SetPropertyValue("ProjectedProperty4", value); }
        }
        [DispId(18)]
        public ClrObject ProjectedProperty4_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty4"); }
            set { _instance.SetPropertyValue("ProjectedProperty4", value); }
        }
        [DispId(19)]
        public object ProjectedProperty5
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty5"); }
            set { _instance.SetPropertyValue("ProjectedProperty5", value); }
        }
        [DispId(20)]
        public ClrObject ProjectedProperty5_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty5"); }
            set { _instance.SetPropertyValue("ProjectedProperty5", value); }
        }
        [DispId(21)]
        public object ProjectedProperty6
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty6"); }
            set { _instance.SetPropertyValue("ProjectedProperty6", value); }
        }
        [DispId(22)]
        public ClrObject ProjectedProperty6_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty6"); }
            set { _instance.SetPropertyValue("ProjectedProperty6", value); }
        }
        [DispId(23)]
        public object ProjectedProperty7
        {
            get { return _instance.GetPropertyValue<object>("ProjectedProperty7"); }
            set { _instance.SetPropertyValue("ProjectedProperty7", value); }
        }
        [DispId(24)]
        public ClrObject ProjectedProperty7_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty7"); }
            set { _instance.SetPropertyValue("ProjectedProperty7", value); }
        }
        [DispId(25)]
        public string Description
        {
            get { return _instance.GetPropertyValue<string>("Description"); }
            // The setter writes through the object overload of SetPropertyValue while the getter reads a string,
            // so a non-string value is passed on unchecked here.
            set { _instance.SetPropertyValue("Description", value); }
        }
        /// <summary>
        /// ExpandedElement follows the same pairing as the projected properties, with dispatch ids
        /// 26 and 27.
        /// </summary>
        [DispId(26)]
        public object ExpandedElement
        {
            get { return _instance.GetPropertyValue<object>("ExpandedElement"); }
            set { _instance.SetPropertyValue("ExpandedElement", value); }
        }
        [DispId(27)]
        public ClrObject ExpandedElement_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ExpandedElement"); }
            set { _instance.SetPropertyValue("ExpandedElement", value); }
        }
        /// <summary>
        /// MakeGenericType closes the open generic with the nine types, and it throws if the types
        /// do not fit the type's constraints. A non-empty args array makes Activator pick a
        /// matching constructor, and an empty one uses the default constructor. The type fields are
        /// assigned only after creation succeeds, so if creation throws they stay null.
        /// </summary>
        private void CreateGenericExpandedWrapper9(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, params object[] args)
        {
            Type genType = typeof(ExpandedWrapper<,,,,,,,,>).MakeGenericType(t1, t2, t3, t4, t5, t6, t7, t8, t9);
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(genType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(genType));
            
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
            _t7 = t7;
            _t8 = t8;
            _t9 = t9;
        }
        /// <summary>
        /// The explicit one-element parameter type array (string) makes InvokeMethod resolve the
        /// GetExpandedPropertyValue(string) overload.
        /// </summary>
        [DispId(28)]
        public object GetExpandedPropertyValue(string name)
        {
            return _instance.InvokeMethod<object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), name);
        }

        [DispId(29)]
        public ClrObject GetExpandedPropertyValue_(string name)
        {
            return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), name);
        }
        /// <summary>
        /// ToString, Equals and GetHashCode are all answered by the wrapped object, so wrappers
        /// compare and hash by the rules of the underlying instance.
        /// </summary>
        [DispId(30)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }
        [DispId(31)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        /// <summary>
        /// Passes the ClrObject argument into the Equals(object) overload of the wrapped instance,
        /// as chosen by the type array.
        /// </summary>
        [DispId(32)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(33)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        /// <summary>
        /// Hides object.GetType with "new" and answers from _instance. GetWrappedType reports this
        /// wrapper's own type through base.GetType().
        /// </summary>
        [DispId(34)]
        public new Type GetType()
        {
            return _instance.GetType();
        }
        /// <summary>
        /// Wraps _instance as it is.
        /// </summary>
        [DispId(35)]
        public GenericExpandedWrapper AsGenericExpandedWrapper()
        {
            return ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
        }
        /// <summary>
        /// Wraps the unwrapped underlying object rather than _instance.
        /// </summary>
        [DispId(36)]
        public IExpandedResult AsIExpandedResult()
        {
            return ClrUtils.Wrap<IExpandedResult>(Unwrap());
        }
        [DispId(37)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all pass straight through to _instance.
        /// </summary>
        [DispId(38)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }
        [DispId(39)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [DispId(40)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
