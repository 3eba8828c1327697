/*
 * Wraps a six-item System.Tuple so its items, type arguments and object members can be reached
 * through ClrObject-based calls under fixed dispatch IDs. An instance is built in one of two ways.
 * The single-argument constructor checks and adopts an existing tuple. The two typed constructors
 * build a new closed Tuple from six types and six values through CreateGenericTuple6. Every path
 * fills _instance and the six cached types. Item properties, Equals, GetHashCode and ToString all
 * forward to the wrapped tuple when called, rather than keeping copies.
 */
using VallaRel.Common;
using VallaRel.Collections;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    
    public class GenericTuple6 : IClrObject
    {
        /// <summary>
        /// Holds the wrapped tuple and is set by every constructor. Item properties and all
        /// forwarded object members read from it.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// Generic type arguments in tuple order, recorded once at construction. T1 to T6 return
        /// them as stored, without re-reading _instance.
        /// </summary>
        private Type _t1, _t2, _t3, _t4, _t5, _t6;


        /// <summary>
        /// Adopts an existing tuple given in any form ClrUtils.UnwrapObject accepts. A null
        /// argument throws ArgumentNullException before any unwrapping.
        /// </summary>
        public GenericTuple6(object genericObject)
        {
            if (genericObject == null)
                throw new ArgumentNullException("genericObject");

            object obj = ClrUtils.UnwrapObject(genericObject);

            System.Type objType = obj.GetType();

            // A non-generic runtime type is accepted only when its direct base type is generic,
            // such as a class deriving from Tuple<int,string,bool,int,int,int>. Only one level up
            // is checked.
            if (!objType.IsGenericType)
            {
                if (objType.BaseType != null && objType.BaseType.IsGenericType)
                    objType = objType.BaseType;
                else
                    throw new ApplicationException("Object is not a generic type");
            }

            // A generic type built on another definition, such as a four-item Tuple, throws
            // ApplicationException here.
            if (!ClrUtils.ValidateGenericType(objType, typeof(Tuple<,,,,,>)))
                throw new ApplicationException("Object is not of generic type 'System.Tuple<,,,,,>'");

            this._instance = obj.AsClrObject();
            // objType may be the base type chosen above, so the arguments come from the validated
            // Tuple type and not from obj's own runtime type.
            this._t1 = (Type)objType.GetGenericArguments()[0];
            this._t2 = (Type)objType.GetGenericArguments()[1];
            this._t3 = (Type)objType.GetGenericArguments()[2];
            this._t4 = (Type)objType.GetGenericArguments()[3];
            this._t5 = (Type)objType.GetGenericArguments()[4];
            this._t6 = (Type)objType.GetGenericArguments()[5];
        }
        /// <summary>
        /// Builds a new tuple from explicit types and values. Each value is unwrapped first, so raw
        /// objects reach the Tuple constructor.
        /// </summary>
        public GenericTuple6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, object item1, object item2, object item3, object item4, object item5, object item6)
        {
            object obj1 = ClrUtils.UnwrapObject(item1);
            object obj2 = ClrUtils.UnwrapObject(item2);
            object obj3 = ClrUtils.UnwrapObject(item3);
            object obj4 = ClrUtils.UnwrapObject(item4);
            object obj5 = ClrUtils.UnwrapObject(item5);
            object obj6 = ClrUtils.UnwrapObject(item6);
            this.CreateGenericTuple6(t1, t2, t3, t4, t5, t6, obj1, obj2, obj3, obj4, obj5, obj6);
        }
        /// <summary>
        /// ClrObject overload of the constructor above. It ends in the same CreateGenericTuple6
        /// call with the same argument order.
        /// </summary>
        public GenericTuple6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5, ClrObject item6)
        {
            object obj1 = ClrUtils.UnwrapObject(item1);
            object obj2 = ClrUtils.UnwrapObject(item2);
            object obj3 = ClrUtils.UnwrapObject(item3);
            object obj4 = ClrUtils.UnwrapObject(item4);
            object obj5 = ClrUtils.UnwrapObject(item5);
            object obj6 = ClrUtils.UnwrapObject(item6);
            this.CreateGenericTuple6(t1, t2, t3, t4, t5, t6, obj1, obj2, obj3, obj4, obj5, obj6);
        }
        
        /// <summary>
        /// Implicit conversion between `ClrObject` and `GenericTuple6` instances
        /// </summary>
        /// <param name="rObject">a `ClrObject` instance</param>
        public static implicit operator GenericTuple6(ClrObject rObject)
        {
            // A null ClrObject converts to null rather than throwing. A non-null one goes through
            // the checking constructor, so a wrapped non-tuple throws ApplicationException.
            if (rObject != null)
            {
                var obj = ClrUtils.UnwrapObject(rObject);
                return new GenericTuple6(obj);
            }
            return null;
        }

        public static implicit operator ClrObject(GenericTuple6 genericObj)
        {
            // Returns the same ClrObject held in _instance, or null for a null wrapper.
            return genericObj == null ? null : genericObj._instance;
        }

        /// <summary>
        /// Dispatch IDs run from 0 to 29 in declaration order, and each must stay unique within the
        /// class.
        /// </summary>
        [DispId(0)]
        public Type T1 => this._t1;

        [DispId(1)]
        public Type T2 => this._t2;

        [DispId(2)]
        public Type T3 => this._t3;

        [DispId(3)]
        public Type T4 => this._t4;

        [DispId(4)]
        public Type T5 => this._t5;

        [DispId(5)]
        public Type T6 => this._t6;

        /// <summary>
        /// Every access reads the property by name from the tuple. Item1 returns the value as
        /// object and Item1_ returns the same value as a ClrObject.
        /// </summary>
        [DispId(6)]
        public object Item1 => this._instance.GetPropertyValue<object>("Item1");

        [DispId(7)]
        public ClrObject Item1_ => this._instance.GetPropertyValue<ClrObject>("Item1");

        [DispId(8)]
        public object Item2 => this._instance.GetPropertyValue<object>("Item2");

        [DispId(9)]
        public ClrObject Item2_ => this._instance.GetPropertyValue<ClrObject>("Item2");

        [DispId(10)]
        public object Item3 => this._instance.GetPropertyValue<object>("Item3");

        [DispId(11)]
        public ClrObject Item3_ => this._instance.GetPropertyValue<ClrObject>("Item3");

        [DispId(12)]
        public object Item4 => this._instance.GetPropertyValue<object>("Item4");

        [DispId(13)]
        public ClrObject Item4_ => this._instance.GetPropertyValue<ClrObject>("Item4");

        [DispId(14)]
        public object Item5 => this._instance.GetPropertyValue<object>("Item5");

        [DispId(15)]
        public ClrObject Item5_ => this._instance.GetPropertyValue<ClrObject>("Item5");

        [DispId(16)]
        public object Item6 => this._instance.GetPropertyValue<object>("Item6");

        [DispId(17)]
        public ClrObject Item6_ => this._instance.GetPropertyValue<ClrObject>("Item6");

        /// <summary>
        /// Closes the Tuple definition over the six types and calls its constructor through
        /// Activator with the values. Each value must fit its matching type, or no constructor
        /// matches and Activator throws.
        /// </summary>
        private void CreateGenericTuple6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, params object[] args)
        {
            // For int, string, bool, double, long and char this yields
            // Tuple<int,string,bool,double,long,char>. A null type makes MakeGenericType throw
            // before any field is assigned.
            System.Type type = typeof(Tuple<,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6);

            if (args.Length > 0)
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(type));

            // The types are stored only after creation succeeds, so T1 to T6 describe the type
            // actually built.
            this._t1 = t1;
            this._t2 = t2;
            this._t3 = t3;
            this._t4 = t4;
            this._t5 = t5;
            this._t6 = t6;
        }

        #region ** ClrObject Members
        [DispId(18)]
        public override bool Equals(object obj)
        {
            // The explicit parameter-type list of object selects the tuple's Equals(object)
            // overload. obj is passed on as given, without unwrapping.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            // Takes the same route as Equals(object), handing the ClrObject argument to the
            // tuple's Equals(object).
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(20)]
        public override int GetHashCode()
        {
            // Hash and text both come from the wrapped tuple, so they match the tuple's own
            // item-by-item Equals.
            return this._instance.InvokeMethod<int>("GetHashCode");
        }
        [DispId(21)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }
        #endregion

        #region ** IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns whatever _instance.GetType() gives, not this wrapper's
        /// class.
        /// </summary>
        [DispId(22)]
        public new Type GetType() { return this._instance.GetType(); }
        /// <summary>
        /// The As* methods unwrap the raw tuple and rewrap it under the named interface through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(23)]
        public IStructuralEquatable AsIStructuralEquatable() { return ClrUtils.Wrap<IStructuralEquatable>(this.Unwrap()); }
        [DispId(24)]
        public IStructuralComparable AsIStructuralComparable() { return ClrUtils.Wrap<IStructuralComparable>(this.Unwrap()); }
        [DispId(25)]
        public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(this.Unwrap()); }
        /// <summary>
        /// Calls object.GetType through base, bypassing the hiding GetType above, so it reports
        /// this wrapper's own runtime type.
        /// </summary>
        [DispId(26)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(27)]
        public object Unwrap() { return this._instance.Unwrap(); }
        [DispId(28)]
        public IntPtr AsPointer() { return this._instance.AsPointer(); }
        [DispId(29)]
        public ClrObject AsClrObject() { return this._instance.AsClrObject(); }
        #endregion
    }
}
