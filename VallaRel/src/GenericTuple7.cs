/*
 * Wraps a seven-item System.Tuple and exposes its seven types, its items and its object members
 * through fixed dispatch IDs. Construction either adopts an existing tuple after checking its
 * generic definition, or creates a new one from seven types and values in CreateGenericTuple7.
 * Both paths leave _instance pointing at the tuple and record the seven type arguments. Later
 * reads of items, equality, hashing and text are all forwarded to that tuple at call time.
 */
using VallaRel.Common;
using VallaRel.Collections;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    
    public class GenericTuple7 : IClrObject
    {
        /// <summary>
        /// The tuple that every read and forwarded call goes through. Each constructor assigns it
        /// before returning.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// Type arguments in tuple order. They are fixed at construction and returned by T1 to T7
        /// without asking the tuple again.
        /// </summary>
        private Type _t1, _t2, _t3, _t4, _t5, _t6, _t7;


        /// <summary>
        /// Adopts an existing tuple. Null throws ArgumentNullException, while a wrapped value is
        /// first reduced to the raw object by ClrUtils.UnwrapObject.
        /// </summary>
        public GenericTuple7(object genericObject)
        {
            if (genericObject == null)
                throw new ArgumentNullException("genericObject");

            object obj = ClrUtils.UnwrapObject(genericObject);

            System.Type objType = obj.GetType();

            // When the runtime type itself is not generic, its immediate base type is tried, as
            // for a class deriving from a seven-item Tuple. Deeper ancestors are not searched, and
            // anything else throws ApplicationException.
            if (!objType.IsGenericType)
            {
                if (objType.BaseType != null && objType.BaseType.IsGenericType)
                    objType = objType.BaseType;
                else
                    throw new ApplicationException("Object is not a generic type");
            }

            // Only the seven-parameter Tuple definition passes. A six- or eight-item tuple is
            // rejected with ApplicationException.
            if (!ClrUtils.ValidateGenericType(objType, typeof(Tuple<,,,,,,>)))
                throw new ApplicationException("Object is not of generic type 'System.Tuple<,,,,,,>'");

            this._instance = obj.AsClrObject();
            // The seven types are taken from objType after the check. They therefore come from the
            // base Tuple type when the fallback above was used.
            this._t1 = (Type)objType.GetGenericArguments()[0];
            this._t2 = (Type)objType.GetGenericArguments()[1];
            this._t3 = (Type)objType.GetGenericArguments()[2];
            this._t4 = (Type)objType.GetGenericArguments()[3];
            this._t5 = (Type)objType.GetGenericArguments()[4];
            this._t6 = (Type)objType.GetGenericArguments()[5];
            this._t7 = (Type)objType.GetGenericArguments()[6];
        }
        /// <summary>
        /// Creates a fresh tuple from seven types and seven values. Every value is unwrapped before
        /// the Tuple constructor sees it.
        /// </summary>
        public GenericTuple7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, object item1, object item2, object item3, object item4, object item5, object item6, object item7)
        {
            object obj1 = ClrUtils.UnwrapObject(item1);
            object obj2 = ClrUtils.UnwrapObject(item2);
            object obj3 = ClrUtils.UnwrapObject(item3);
            object obj4 = ClrUtils.UnwrapObject(item4);
            object obj5 = ClrUtils.UnwrapObject(item5);
            object obj6 = ClrUtils.UnwrapObject(item6);
            object obj7 = ClrUtils.UnwrapObject(item7);
            this.CreateGenericTuple7(t1, t2, t3, t4, t5, t6, t7, obj1, obj2, obj3, obj4, obj5, obj6, obj7);
        }
        /// <summary>
        /// ClrObject form of the previous constructor. The unwrapped values and types reach
        /// CreateGenericTuple7 in the same order.
        /// </summary>
        public GenericTuple7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5, ClrObject item6, ClrObject item7)
        {
            object obj1 = ClrUtils.UnwrapObject(item1);
            object obj2 = ClrUtils.UnwrapObject(item2);
            object obj3 = ClrUtils.UnwrapObject(item3);
            object obj4 = ClrUtils.UnwrapObject(item4);
            object obj5 = ClrUtils.UnwrapObject(item5);
            object obj6 = ClrUtils.UnwrapObject(item6);
            object obj7 = ClrUtils.UnwrapObject(item7);
            this.CreateGenericTuple7(t1, t2, t3, t4, t5, t6, t7, obj1, obj2, obj3, obj4, obj5, obj6, obj7);
        }
        
        /// <summary>
        /// Implicit conversion between `ClrObject` and `GenericTuple7` instances
        /// </summary>
        /// <param name="rObject">a `ClrObject` instance</param>
        public static implicit operator GenericTuple7(ClrObject rObject)
        {
            // Null stays null on conversion. Any other ClrObject is passed to the checking
            // constructor and can throw ApplicationException if it does not hold a seven-item
            // tuple.
            if (rObject != null)
            {
                var obj = ClrUtils.UnwrapObject(rObject);
                return new GenericTuple7(obj);
            }
            return null;
        }

        public static implicit operator ClrObject(GenericTuple7 genericObj)
        {
            // Exposes the stored _instance directly rather than building a new ClrObject.
            return genericObj == null ? null : genericObj._instance;
        }

        /// <summary>
        /// IDs 0 to 6 cover the types, 7 to 20 the items and 21 to 32 the object and IClrObject
        /// members. Each ID must stay unique in the class.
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

        [DispId(6)]
        public Type T7 => this._t7;

        /// <summary>
        /// Item1 reads the property by name and returns it as object. Item1_ reads the same
        /// property as a ClrObject. The same pairing holds for Item2 to Item7.
        /// </summary>
        [DispId(7)]
        public object Item1 => this._instance.GetPropertyValue<object>("Item1");

        [DispId(8)]
        public ClrObject Item1_ => this._instance.GetPropertyValue<ClrObject>("Item1");

        [DispId(9)]
        public object Item2 => this._instance.GetPropertyValue<object>("Item2");

        [DispId(10)]
        public ClrObject Item2_ => this._instance.GetPropertyValue<ClrObject>("Item2");

        [DispId(11)]
        public object Item3 => this._instance.GetPropertyValue<object>("Item3");

        [DispId(12)]
        public ClrObject Item3_ => this._instance.GetPropertyValue<ClrObject>("Item3");

        [DispId(13)]
        public object Item4 => this._instance.GetPropertyValue<object>("Item4");

        [DispId(14)]
        public ClrObject Item4_ => this._instance.GetPropertyValue<ClrObject>("Item4");

        [DispId(15)]
        public object Item5 => this._instance.GetPropertyValue<object>("Item5");

        [DispId(16)]
        public ClrObject Item5_ => this._instance.GetPropertyValue<ClrObject>("Item5");

        [DispId(17)]
        public object Item6 => this._instance.GetPropertyValue<object>("Item6");

        [DispId(18)]
        public ClrObject Item6_ => this._instance.GetPropertyValue<ClrObject>("Item6");

        [DispId(19)]
        public object Item7 => this._instance.GetPropertyValue<object>("Item7");

        [DispId(20)]
        public ClrObject Item7_ => this._instance.GetPropertyValue<ClrObject>("Item7");

        /// <summary>
        /// Builds the closed Tuple type and invokes its seven-argument constructor with the
        /// unwrapped values through Activator. A value that does not fit its type leaves no
        /// matching constructor, and Activator throws.
        /// </summary>
        private void CreateGenericTuple7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, params object[] args)
        {
            // Types bool, int, int, string, string, double and char give
            // Tuple<bool,int,int,string,string,double,char>. A null entry makes MakeGenericType
            // throw first.
            System.Type type = typeof(Tuple<,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7);

            if (args.Length > 0)
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(type));

            // Assigned only after the tuple exists, so the recorded types are those of the created
            // instance.
            this._t1 = t1;
            this._t2 = t2;
            this._t3 = t3;
            this._t4 = t4;
            this._t5 = t5;
            this._t6 = t6;
            this._t7 = t7;
        }

        #region ** ClrObject Members
        [DispId(21)]
        public override bool Equals(object obj)
        {
            // Names Equals with a single object parameter so that overload of the tuple is chosen.
            // The argument is forwarded unchanged.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(22)]
        public bool Equals(ClrObject obj)
        {
            // Forwards a ClrObject argument along the same Equals(object) path.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(23)]
        public override int GetHashCode()
        {
            // Hashing and text are delegated to the tuple, keeping them consistent with its
            // structural Equals.
            return this._instance.InvokeMethod<int>("GetHashCode");
        }
        [DispId(24)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }
        #endregion

        #region ** IClrObject Members

        /// <summary>
        /// Declared with new, so callers typed as GenericTuple7 get the result of
        /// _instance.GetType(). Callers typed as object still reach object.GetType.
        /// </summary>
        [DispId(25)]
        public new Type GetType() { return this._instance.GetType(); }
        /// <summary>
        /// Each As* method takes the raw tuple from Unwrap and passes it to ClrUtils.Wrap for the
        /// requested interface.
        /// </summary>
        [DispId(26)]
        public IStructuralEquatable AsIStructuralEquatable() { return ClrUtils.Wrap<IStructuralEquatable>(this.Unwrap()); }
        [DispId(27)]
        public IStructuralComparable AsIStructuralComparable() { return ClrUtils.Wrap<IStructuralComparable>(this.Unwrap()); }
        [DispId(28)]
        public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(this.Unwrap()); }
        /// <summary>
        /// Uses base.GetType to skip the hiding GetType above, so it returns the wrapper class's
        /// runtime type.
        /// </summary>
        [DispId(29)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Delegates to _instance for the raw tuple. The pointer and ClrObject forms below delegate
        /// the same way.
        /// </summary>
        [DispId(30)]
        public object Unwrap() { return this._instance.Unwrap(); }
        [DispId(31)]
        public IntPtr AsPointer() { return this._instance.AsPointer(); }
        [DispId(32)]
        public ClrObject AsClrObject() { return this._instance.AsClrObject(); }
        #endregion
    }
}
