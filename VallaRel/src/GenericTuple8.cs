/*
 * Wraps an eight-slot System.Tuple, whose eighth slot, Rest, carries further items in a nested
 * tuple. It exposes the eight type arguments, the seven items and Rest through fixed dispatch IDs.
 * An existing tuple is adopted after its type is checked. A new one is built from eight types and
 * values in CreateGenericTuple8, where the Tuple constructor also demands that rest be a tuple.
 * Either way _instance and the eight cached types are set once. All item reads, equality, hashing
 * and text are forwarded to the wrapped tuple when called.
 */
using VallaRel.Common;
using VallaRel.Collections;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    
    public class GenericTuple8 : IClrObject
    {
        /// <summary>
        /// The wrapped eight-slot tuple, assigned by each constructor. Every item property and
        /// forwarded member reads it.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// Type arguments in tuple order, with _t8 the type of Rest. For
        /// Tuple&lt;int,int,int,int,int,int,int,Tuple&lt;string&gt;&gt;, _t8 is
        /// Tuple&lt;string&gt;.
        /// </summary>
        private Type _t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8;


        /// <summary>
        /// Adopts an existing tuple. Null throws ArgumentNullException, and other input is
        /// unwrapped to the raw object before its type is inspected.
        /// </summary>
        public GenericTuple8(object genericObject)
        {
            if (genericObject == null)
                throw new ArgumentNullException("genericObject");

            object obj = ClrUtils.UnwrapObject(genericObject);

            System.Type objType = obj.GetType();

            // A non-generic runtime type is accepted only if its direct base type is generic. The
            // base type then supplies the type arguments, and no deeper ancestor is tried.
            if (!objType.IsGenericType)
            {
                if (objType.BaseType != null && objType.BaseType.IsGenericType)
                    objType = objType.BaseType;
                else
                    throw new ApplicationException("Object is not a generic type");
            }

            // The eight-parameter Tuple definition is required. Shorter tuples and other generic
            // types throw ApplicationException.
            if (!ClrUtils.ValidateGenericType(objType, typeof(Tuple<,,,,,,,>)))
                throw new ApplicationException("Object is not of generic type 'System.Tuple<,,,,,,,>'");

            // The eight arguments are read from objType, which may be the base type chosen above.
            // T8 ends up as the nested rest tuple's type.
            this._instance = obj.AsClrObject();
            this._t1 = (Type)objType.GetGenericArguments()[0];
            this._t2 = (Type)objType.GetGenericArguments()[1];
            this._t3 = (Type)objType.GetGenericArguments()[2];
            this._t4 = (Type)objType.GetGenericArguments()[3];
            this._t5 = (Type)objType.GetGenericArguments()[4];
            this._t6 = (Type)objType.GetGenericArguments()[5];
            this._t7 = (Type)objType.GetGenericArguments()[6];
            this._t8 = (Type)objType.GetGenericArguments()[7];
        }
        /// <summary>
        /// Creates a tuple from eight types, seven item values and a rest value. All eight values
        /// are unwrapped before construction.
        /// </summary>
        public GenericTuple8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, object item1, object item2, object item3, object item4, object item5, object item6, object item7, object rest)
        {
            object obj1 = ClrUtils.UnwrapObject(item1);
            object obj2 = ClrUtils.UnwrapObject(item2);
            object obj3 = ClrUtils.UnwrapObject(item3);
            object obj4 = ClrUtils.UnwrapObject(item4);
            object obj5 = ClrUtils.UnwrapObject(item5);
            object obj6 = ClrUtils.UnwrapObject(item6);
            object obj7 = ClrUtils.UnwrapObject(item7);
            object obj8 = ClrUtils.UnwrapObject(rest);
            this.CreateGenericTuple8(t1, t2, t3, t4, t5, t6, t7, t8, obj1, obj2, obj3, obj4, obj5, obj6, obj7, obj8);
        }
        /// <summary>
        /// ClrObject overload that follows the same unwrap-then-create path with the same argument
        /// order.
        /// </summary>
        public GenericTuple8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5, ClrObject item6, ClrObject item7, ClrObject rest)
        {
            object obj1 = ClrUtils.UnwrapObject(item1);
            object obj2 = ClrUtils.UnwrapObject(item2);
            object obj3 = ClrUtils.UnwrapObject(item3);
            object obj4 = ClrUtils.UnwrapObject(item4);
            object obj5 = ClrUtils.UnwrapObject(item5);
            object obj6 = ClrUtils.UnwrapObject(item6);
            object obj7 = ClrUtils.UnwrapObject(item7);
            object obj8 = ClrUtils.UnwrapObject(rest);
            this.CreateGenericTuple8(t1, t2, t3, t4, t5, t6, t7, t8, obj1, obj2, obj3, obj4, obj5, obj6, obj7, obj8);
        }
        
        /// <summary>
        /// Implicit conversion between `ClrObject` and `GenericTuple8` instances
        /// </summary>
        /// <param name="rObject">a `ClrObject` instance</param>
        public static implicit operator GenericTuple8(ClrObject rObject)
        {
            // Converts null to null. Other ClrObjects go through the checking constructor, which
            // throws ApplicationException for anything but an eight-slot tuple.
            if (rObject != null)
            {
                var obj = ClrUtils.UnwrapObject(rObject);
                return new GenericTuple8(obj);
            }
            return null;
        }

        public static implicit operator ClrObject(GenericTuple8 genericObj)
        {
            // Returns the stored _instance itself, or null when the wrapper is null.
            return genericObj == null ? null : genericObj._instance;
        }

        /// <summary>
        /// IDs 0 to 7 cover the types, 8 to 23 the items and Rest, and 24 to 35 the remaining
        /// members. Each must stay unique in the class.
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

        [DispId(7)]
        public Type T8 => this._t8;

        /// <summary>
        /// Each item is fetched by property name on every access, as object here and as ClrObject
        /// in the following underscore form. Item1 to Item7 follow the same pattern.
        /// </summary>
        [DispId(8)]
        public object Item1 => this._instance.GetPropertyValue<object>("Item1");

        [DispId(9)]
        public ClrObject Item1_ => this._instance.GetPropertyValue<ClrObject>("Item1");

        [DispId(10)]
        public object Item2 => this._instance.GetPropertyValue<object>("Item2");

        [DispId(11)]
        public ClrObject Item2_ => this._instance.GetPropertyValue<ClrObject>("Item2");

        [DispId(12)]
        public object Item3 => this._instance.GetPropertyValue<object>("Item3");

        [DispId(13)]
        public ClrObject Item3_ => this._instance.GetPropertyValue<ClrObject>("Item3");

        [DispId(14)]
        public object Item4 => this._instance.GetPropertyValue<object>("Item4");

        [DispId(15)]
        public ClrObject Item4_ => this._instance.GetPropertyValue<ClrObject>("Item4");

        [DispId(16)]
        public object Item5 => this._instance.GetPropertyValue<object>("Item5");

        [DispId(17)]
        public ClrObject Item5_ => this._instance.GetPropertyValue<ClrObject>("Item5");

        [DispId(18)]
        public object Item6 => this._instance.GetPropertyValue<object>("Item6");

        [DispId(19)]
        public ClrObject Item6_ => this._instance.GetPropertyValue<ClrObject>("Item6");

        [DispId(20)]
        public object Item7 => this._instance.GetPropertyValue<object>("Item7");

        [DispId(21)]
        public ClrObject Item7_ => this._instance.GetPropertyValue<ClrObject>("Item7");

        /// <summary>
        /// Rest returns the nested tuple as stored. Its own items are not flattened into this
        /// wrapper, so reaching them needs a further read on the returned value.
        /// </summary>
        [DispId(22)]
        public object Rest => this._instance.GetPropertyValue<object>("Rest");

        [DispId(23)]
        public ClrObject Rest_ => this._instance.GetPropertyValue<ClrObject>("Rest");

        /// <summary>
        /// Closes the Tuple definition over eight types and calls its constructor through
        /// Activator. Mismatched values find no constructor. A rest value that is not a tuple is
        /// rejected by the Tuple constructor itself, which Activator reports as a
        /// TargetInvocationException.
        /// </summary>
        private void CreateGenericTuple8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, params object[] args)
        {
            // For seven ints and Tuple<string>, this yields
            // Tuple<int,int,int,int,int,int,int,Tuple<string>>. A null type throws here before any
            // field is assigned.
            System.Type type = typeof(Tuple<,,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8);

            if (args.Length > 0)
                this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(type));

            // Set only after the tuple was created, so T1 to T8 match the constructed type.
            this._t1 = t1;
            this._t2 = t2;
            this._t3 = t3;
            this._t4 = t4;
            this._t5 = t5;
            this._t6 = t6;
            this._t7 = t7;
            this._t8 = t8;
        }

        #region ** ClrObject Members
        [DispId(24)]
        public override bool Equals(object obj)
        {
            // Passing object as the sole parameter type selects the tuple's Equals(object)
            // overload. The argument is handed on without unwrapping.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            // Sends a ClrObject argument through the same Equals(object) call.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(26)]
        public override int GetHashCode()
        {
            // Hash and text come from the tuple. Rest is part of the tuple's own structural
            // comparison, so the hash stays in line with Equals.
            return this._instance.InvokeMethod<int>("GetHashCode");
        }
        [DispId(27)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }
        #endregion

        #region ** IClrObject Members

        /// <summary>
        /// Hides object.GetType for callers typed as GenericTuple8, returning the result of
        /// _instance.GetType().
        /// </summary>
        [DispId(28)]
        public new Type GetType() { return this._instance.GetType(); }
        /// <summary>
        /// Each As* method rewraps the raw tuple from Unwrap under the named interface via
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(29)]
        public IStructuralEquatable AsIStructuralEquatable() { return ClrUtils.Wrap<IStructuralEquatable>(this.Unwrap()); }
        [DispId(30)]
        public IStructuralComparable AsIStructuralComparable() { return ClrUtils.Wrap<IStructuralComparable>(this.Unwrap()); }
        [DispId(31)]
        public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(this.Unwrap()); }
        /// <summary>
        /// Goes through base to reach object.GetType past the hiding method above, returning this
        /// wrapper's runtime class.
        /// </summary>
        [DispId(32)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the raw tuple from _instance. AsPointer and AsClrObject below also delegate
        /// directly to _instance.
        /// </summary>
        [DispId(33)]
        public object Unwrap() { return this._instance.Unwrap(); }
        [DispId(34)]
        public IntPtr AsPointer() { return this._instance.AsPointer(); }
        [DispId(35)]
        public ClrObject AsClrObject() { return this._instance.AsClrObject(); }
        #endregion
    }
}
