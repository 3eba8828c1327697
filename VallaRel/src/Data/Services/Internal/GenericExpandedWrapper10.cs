/*
 * Wraps an ExpandedWrapper<,,,,,,,,,> with ten type arguments, either adopting an existing
 * instance or creating a new one from ten types. All member access goes by name through the stored
 * ClrObject. The ten type arguments are kept only for the T1 to T10 properties and never shape
 * those calls. The internal constructor holds the shared checks, and the object,
 * GenericExpandedWrapper and ClrObject entry points all route through it, each with a parameter
 * name for error messages. The ten-type constructor skips those checks because it builds the
 * generic type itself.
 */
namespace VallaRel.Data.Services.Internal
{
    using System.Data.Services.Common;
    using System.Data.Services.Internal;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    public class GenericExpandedWrapper10 : IClrObject
    {
        /// <summary>
        /// The wrapped instance as a ClrObject. Every property and method below reaches the
        /// ExpandedWrapper through it, and only the constructors assign it.
        /// </summary>
        ClrObject _instance;

        /// <summary>
        /// These hold generic arguments 0 to 9 of the wrapped type in declaration order: _t1 holds
        /// index 0 and _t10 holds index 9.
        /// </summary>
        Type _t1;
        Type _t2;
        Type _t3;
        Type _t4;
        Type _t5;
        Type _t6;
        Type _t7;
        Type _t8;
        Type _t9;
        Type _t10;

        /// <summary>
        /// paramName only shapes the exceptions. It becomes the ArgumentNullException parameter
        /// name and the prefix of the ApplicationException messages, so a caller entering through
        /// the ClrObject conversion sees "CorObject" there.
        /// </summary>
        internal GenericExpandedWrapper10 (System.Object genericObject, System.String paramName)
        {
            if (genericObject == null)
                throw new System.ArgumentNullException(paramName);

            // Unlike GenericExpandedWrapper, this constructor does not unwrap its argument. The
            // public constructors and the conversion unwrap before calling it.
            System.Type unknownType = genericObject.GetType();
            if (!unknownType.IsGenericType)
                throw new System.ApplicationException(paramName + " is not a generic type");

            // The object is checked against the open ten-parameter definition. The indexes 0 to 9
            // read below rely on this check having passed.
            if (!ClrUtils.ValidateGenericType(unknownType, typeof(ExpandedWrapper<,,,,,,,,,>)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,,,,,>'");

            _instance = ClrUtils.AsClrObject(genericObject);
            // GetGenericArguments returns arguments in declaration order. For a wrapper closed
            // over types A through J, index 0 gives A for T1 and index 9 gives J for T10.
            _t1 = unknownType.GetGenericArguments()[0];
            _t2 = unknownType.GetGenericArguments()[1];
            _t3 = unknownType.GetGenericArguments()[2];
            _t4 = unknownType.GetGenericArguments()[3];
            _t5 = unknownType.GetGenericArguments()[4];
            _t6 = unknownType.GetGenericArguments()[5];
            _t7 = unknownType.GetGenericArguments()[6];
            _t8 = unknownType.GetGenericArguments()[7];
            _t9 = unknownType.GetGenericArguments()[8];
            _t10 = unknownType.GetGenericArguments()[9];
        }

        /// <summary>
        /// Unwraps the argument first and reports any failure under the name genericObject.
        /// </summary>
        public GenericExpandedWrapper10 (System.Object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Checks the object that ClrUtils.UnwrapObject returns for the given wrapper against the
        /// ten-argument definition. Any failure is reported under the name expandedwrapper.
        /// </summary>
        public GenericExpandedWrapper10 (GenericExpandedWrapper expandedwrapper) : this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper")
        {
        }

        public GenericExpandedWrapper10 (Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10)
        {
            // Builds a new ExpandedWrapper from the ten types. No extra args are passed, so the
            // instance comes from the parameterless constructor.
            CreateGenericExpandedWrapper10(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10);
        }

        public static implicit operator GenericExpandedWrapper10 (ClrObject rObject)
        {
            // A null ClrObject gives null. Anything else goes through the full checks, with
            // "CorObject" as the name in any exception.
            return rObject == null ? null : new GenericExpandedWrapper10(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject (GenericExpandedWrapper10 genericObj)
        {
            // Hands back the stored ClrObject field, not a new one.
            return genericObj == null ? null : genericObj._instance;
        }

        [DispId(0)]
        public Type T1
        {
            get { return _t1; }
        }

        [DispId(1)]
        public Type T2
        {
            get { return _t2; }
        }

        [DispId(2)]
        public Type T3
        {
            get { return _t3; }
        }

        [DispId(3)]
        public Type T4
        {
            get { return _t4; }
        }

        [DispId(4)]
        public Type T5
        {
            get { return _t5; }
        }

        [DispId(5)]
        public Type T6
        {
            get { return _t6; }
        }

        [DispId(6)]
        public Type T7
        {
            get { return _t7; }
        }

        [DispId(7)]
        public Type T8
        {
            get { return _t8; }
        }

        [DispId(8)]
        public Type T9
        {
            get { return _t9; }
        }

        [DispId(9)]
        public Type T10
        {
            get { return _t10; }
        }

        /// <summary>
        /// ProjectedProperty0 to ProjectedProperty8 each come as a pair. The plain version gets and
        /// sets the value as an object, and the underscore version asks GetPropertyValue for a
        /// ClrObject. Both write the same named property, so a value set through one is read back
        /// through the other.
        /// </summary>
        [DispId(10)]
        public System.Object ProjectedProperty0
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty0"); }
            set { _instance.SetPropertyValue("ProjectedProperty0", value); }
        }

        [DispId(11)]
        public ClrObject ProjectedProperty0_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty0"); }
            set { _instance.SetPropertyValue("ProjectedProperty0", value); }
        }

        [DispId(12)]
        public System.Object ProjectedProperty1
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty1"); }
            set { _instance.SetPropertyValue("ProjectedProperty1", value); }
        }

        [DispId(13)]
        public ClrObject ProjectedProperty1_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty1"); }
            set { _instance.SetPropertyValue("ProjectedProperty1", value); }
        }

        [DispId(14)]
        public System.Object ProjectedProperty2
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty2"); }
            set { _instance.SetPropertyValue("ProjectedProperty2", value); }
        }

        [DispId(15)]
        public ClrObject ProjectedProperty2_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty2"); }
            set { _instance.SetPropertyValue("ProjectedProperty2", value); }
        }

        [DispId(16)]
        public System.Object ProjectedProperty3
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty3"); }
            set { _instance.SetPropertyValue("ProjectedProperty3", value); }
        }

        [DispId(17)]
        public ClrObject ProjectedProperty3_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty3"); }
            set { _instance.SetPropertyValue("ProjectedProperty3", value); }
        }

        [DispId(18)]
        public System.Object ProjectedProperty4
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty4"); }
            set { _instance.SetPropertyValue("ProjectedProperty4", value); }
        }

        [DispId(19)]
        public ClrObject ProjectedProperty4_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty4"); }
            set { _instance.SetPropertyValue("ProjectedProperty4", value); }
        }

        [DispId(20)]
        public System.Object ProjectedProperty5
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty5"); }
            set { _instance.SetPropertyValue("ProjectedProperty5", value); }
        }

        [DispId(21)]
        public ClrObject ProjectedProperty5_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty5"); }
            set { _instance.SetPropertyValue("ProjectedProperty5", value); }
        }

        [DispId(22)]
        public System.Object ProjectedProperty6
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty6"); }
            set { _instance.SetPropertyValue("ProjectedProperty6", value); }
        }

        [DispId(23)]
        public ClrObject ProjectedProperty6_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty6"); }
            set { _instance.SetPropertyValue("ProjectedProperty6", value); }
        }

        [DispId(24)]
        public System.Object ProjectedProperty7
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty7"); }
            set { _instance.SetPropertyValue("ProjectedProperty7", value); }
        }

        [DispId(25)]
        public ClrObject ProjectedProperty7_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty7"); }
            set { _instance.SetPropertyValue("ProjectedProperty7", value); }
        }

        [DispId(26)]
        public System.Object ProjectedProperty8
        {
            get { return _instance.GetPropertyValue<System.Object>("ProjectedProperty8"); }
            set { _instance.SetPropertyValue("ProjectedProperty8", value); }
        }

        [DispId(27)]
        public ClrObject ProjectedProperty8_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ProjectedProperty8"); }
            set { _instance.SetPropertyValue("ProjectedProperty8", value); }
        }

        [DispId(28)]
        public System.String Description
        {
            get { return _instance.GetPropertyValue<System.String>("Description"); }
            set { _instance.SetPropertyValue("Description", value); }
        }

        /// <summary>
        /// ExpandedElement follows the same paired pattern as the projected properties, by name on
        /// the wrapped instance.
        /// </summary>
        [DispId(29)]
        public System.Object ExpandedElement
        {
            get { return _instance.GetPropertyValue<System.Object>("ExpandedElement"); }
            set { _instance.SetPropertyValue("ExpandedElement", value); }
        }

        [DispId(30)]
        public ClrObject ExpandedElement_
        {
            get { return _instance.GetPropertyValue<ClrObject>("ExpandedElement"); }
            set { _instance.SetPropertyValue("ExpandedElement", value); }
        }

        /// <summary>
        /// Closes the open ten-parameter definition over the given types and instantiates it.
        /// MakeGenericType throws if any type is null or breaks a constraint, and in that case
        /// neither _instance nor the type fields get set.
        /// </summary>
        private void CreateGenericExpandedWrapper10 (Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, params object[] args)
        {
            System.Type newExpandedType = typeof(ExpandedWrapper<,,,,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10);
            // The ten-type constructor passes no args, so the else branch runs for it. A non-empty
            // args would make Activator.CreateInstance pick a constructor matching those values.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(newExpandedType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(newExpandedType));

            // Copies the input types in the same order the checking constructor reads them from
            // GetGenericArguments, so T1 to T10 line up either way.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
            _t7 = t7;
            _t8 = t8;
            _t9 = t9;
            _t10 = t10;
        }

        [DispId(31)]
        public object GetExpandedPropertyValue (System.String name)
        {
            // The one-string type array picks the GetExpandedPropertyValue overload, and the name
            // reaches it unchanged.
            return _instance.InvokeMethod<System.Object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(System.String)), new System.Object[] { name });
        }

        [DispId(32)]
        public ClrObject GetExpandedPropertyValue_ (System.String name)
        {
            return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(System.String)), new System.Object[] { name });
        }

        [DispId(33)]
        public override string ToString ()
        {
            return _instance.InvokeMethod<System.String>("ToString");
        }

        [DispId(34)]
        public override bool Equals (object obj)
        {
            return _instance.InvokeMethod<System.Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new System.Object[] { obj });
        }

        [DispId(35)]
        public bool Equals (ClrObject obj)
        {
            return _instance.InvokeMethod<System.Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new System.Object[] { obj });
        }

        [DispId(36)]
        public override int GetHashCode ()
        {
            return _instance.InvokeMethod<System.Int32>("GetHashCode");
        }

        [DispId(37)]
        public new Type GetType ()
        {
            // Hides object.GetType and forwards to the stored ClrObject. GetWrappedType returns
            // this wrapper's own type instead.
            return _instance.GetType();
        }

        [DispId(38)]
        public GenericExpandedWrapper AsGenericExpandedWrapper ()
        {
            // Passes the ClrObject itself to ClrUtils.Wrap, whereas AsIExpandedResult below passes
            // the result of Unwrap.
            return ClrUtils.Wrap<GenericExpandedWrapper>(this._instance);
        }

        [DispId(39)]
        public IExpandedResult AsIExpandedResult ()
        {
            return ClrUtils.Wrap<IExpandedResult>(this.Unwrap());
        }

        [DispId(40)]
        public Type GetWrappedType ()
        {
            return base.GetType();
        }

        [DispId(41)]
        public object Unwrap ()
        {
            return _instance.Unwrap();
        }

        [DispId(42)]
        public VallaRel.IntPtr AsPointer ()
        {
            return _instance.AsPointer();
        }

        [DispId(43)]
        public ClrObject AsClrObject ()
        {
            return _instance.AsClrObject();
        }
    }
}
