/*
 * Exposes the static System.Tuple.Create overloads for one to eight items to library callers, who
 * supply the item types at run time as Type arguments. Each Create builds the type list once as
 * generic arguments and once as parameter types, to select the matching generic overload. It
 * unwraps every item to its raw value and invokes the method through one shared ClrObject built
 * for the System.Tuple type. The result comes back as the GenericTuple wrapper of matching arity.
 * Each arity has an object overload and a ClrObject overload that differ only in the static type
 * of the items.
 */
namespace VallaRel {

    using VallaRel.Common;	
    using System.Runtime.InteropServices;

    using System;


	public class Tuple {
        
	    /// <summary>
	    /// Handle built from typeof(System.Tuple) and IntPtr.Zero; it is static, so every Create
	    /// call on every Tuple instance shares it, and System.Tuple exposes Create only as static
	    /// methods.
	    /// </summary>
	    private static ClrObject _Instance;
	    internal static ClrObject _instance {
			get {
				// Created on first access and reused for all later calls.
				if (_Instance == null)
		            _Instance = new ClrObject(typeof(System.Tuple), System.IntPtr.Zero);
				return _Instance;
		    }
	    }
	    
		[DispId(0)]
		public GenericTuple Create(Type T1, object item1) {
			// The same type list serves as the generic arguments and the parameter types, because
			// Create<T1> takes one parameter of type T1. For T1 = Int32, the lookup is
			// Create<Int32>(Int32), and item1 passes through UnwrapObject before the call.
			return _instance.InvokeGenericMethod<GenericTuple>("Create", ClrUtils.CreateTypeArray(T1), ClrUtils.CreateTypeArray(T1), ClrUtils.UnwrapObject(item1));
		}
		
		[DispId(1)]
		public GenericTuple Create(Type T1, ClrObject item1) {
			// This call matches the object overload; the ClrObject parameter only lets callers who
			// hold a handle bind here, and item1 still passes through UnwrapObject.
			return _instance.InvokeGenericMethod<GenericTuple>("Create", ClrUtils.CreateTypeArray(T1), ClrUtils.CreateTypeArray(T1), ClrUtils.UnwrapObject(item1));
		}
		
        [DispId(2)]
		public GenericTuple2 Create(Type T1, Type T2, object item1, object item2) {
			// For T1 = String and T2 = Int32, the lookup is Create<String, Int32>(String, Int32).
			// The framework builds a Tuple<String, Int32>, which is returned as GenericTuple2.
			return _instance.InvokeGenericMethod<GenericTuple2>("Create", ClrUtils.CreateTypeArray(T1, T2), ClrUtils.CreateTypeArray(T1, T2), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2));
		}
		
		[DispId(3)]
		public GenericTuple2 Create(Type T1, Type T2, ClrObject item1, ClrObject item2) {
			return _instance.InvokeGenericMethod<GenericTuple2>("Create", ClrUtils.CreateTypeArray(T1, T2), ClrUtils.CreateTypeArray(T1, T2), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2));
		}

        [DispId(4)]
		public GenericTuple3 Create(Type T1, Type T2, Type T3, object item1, object item2, object item3) {
			// Types and items pair up by position, so item3 becomes the argument for the parameter
			// typed T3. Reordering either list changes which overload is sought and what it
			// receives.
			return _instance.InvokeGenericMethod<GenericTuple3>("Create", ClrUtils.CreateTypeArray(T1, T2, T3), ClrUtils.CreateTypeArray(T1, T2, T3), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3));
		}
		
		[DispId(5)]
		public GenericTuple3 Create(Type T1, Type T2, Type T3, ClrObject item1, ClrObject item2, ClrObject item3) {
			return _instance.InvokeGenericMethod<GenericTuple3>("Create", ClrUtils.CreateTypeArray(T1, T2, T3), ClrUtils.CreateTypeArray(T1, T2, T3), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3));
		}

        [DispId(6)]
		public GenericTuple4 Create(Type T1, Type T2, Type T3, Type T4, object item1, object item2, object item3, object item4) {
			return _instance.InvokeGenericMethod<GenericTuple4>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4), ClrUtils.CreateTypeArray(T1, T2, T3, T4), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4));
		}
		
		[DispId(7)]
		public GenericTuple4 Create(Type T1, Type T2, Type T3, Type T4, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4) {
			return _instance.InvokeGenericMethod<GenericTuple4>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4), ClrUtils.CreateTypeArray(T1, T2, T3, T4), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4));
		}
		
        [DispId(8)]
		public GenericTuple5 Create(Type T1, Type T2, Type T3, Type T4, Type T5, object item1, object item2, object item3, object item4, object item5) {
			return _instance.InvokeGenericMethod<GenericTuple5>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5));
		}
		
		[DispId(9)]
		public GenericTuple5 Create(Type T1, Type T2, Type T3, Type T4, Type T5, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5) {
			return _instance.InvokeGenericMethod<GenericTuple5>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5));
		}

        [DispId(10)]
		public GenericTuple6 Create(Type T1, Type T2, Type T3, Type T4, Type T5, Type T6, object item1, object item2, object item3, object item4, object item5, object item6) {
			// Each additional arity repeats the pattern. CreateTypeArray gets one Type per item,
			// twice, and each item is unwrapped in the same order as its Type.
			return _instance.InvokeGenericMethod<GenericTuple6>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5), ClrUtils.UnwrapObject(item6));
		}
		
		[DispId(11)]
		public GenericTuple6 Create(Type T1, Type T2, Type T3, Type T4, Type T5, Type T6, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5, ClrObject item6) {
			return _instance.InvokeGenericMethod<GenericTuple6>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5), ClrUtils.UnwrapObject(item6));
		}
		
        [DispId(12)]
		public GenericTuple7 Create(Type T1, Type T2, Type T3, Type T4, Type T5, Type T6, Type T7, object item1, object item2, object item3, object item4, object item5, object item6, object item7) {
			// Seven items give the largest flat tuple, Tuple<T1, ..., T7>, returned as
			// GenericTuple7.
			return _instance.InvokeGenericMethod<GenericTuple7>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5), ClrUtils.UnwrapObject(item6), ClrUtils.UnwrapObject(item7));
		}
		
		[DispId(13)]
		public GenericTuple7 Create(Type T1, Type T2, Type T3, Type T4, Type T5, Type T6, Type T7, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5, ClrObject item6, ClrObject item7) {
			return _instance.InvokeGenericMethod<GenericTuple7>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5), ClrUtils.UnwrapObject(item6), ClrUtils.UnwrapObject(item7));
		}

        [DispId(14)]
		public GenericTuple8 Create(Type T1, Type T2, Type T3, Type T4, Type T5, Type T6, Type T7, Type T8, object item1, object item2, object item3, object item4, object item5, object item6, object item7, object item8) {
			// With eight items, the framework Create puts the eighth into a one-item tuple held in
			// Rest, so the result is Tuple<T1, ..., T7, Tuple<T8>>. The caller still passes T8 as
			// a plain item type, and GenericTuple8 wraps that nested shape.
			return _instance.InvokeGenericMethod<GenericTuple8>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7, T8), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7, T8), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5), ClrUtils.UnwrapObject(item6), ClrUtils.UnwrapObject(item7), ClrUtils.UnwrapObject(item8));
		}
		
		[DispId(15)]
		public GenericTuple8 Create(Type T1, Type T2, Type T3, Type T4, Type T5, Type T6, Type T7, Type T8, ClrObject item1, ClrObject item2, ClrObject item3, ClrObject item4, ClrObject item5, ClrObject item6, ClrObject item7, ClrObject item8) {
			// The ClrObject form sends the framework the same eight type arguments, so its result
			// has the same nested shape as the object form.
			return _instance.InvokeGenericMethod<GenericTuple8>("Create", ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7, T8), ClrUtils.CreateTypeArray(T1, T2, T3, T4, T5, T6, T7, T8), ClrUtils.UnwrapObject(item1), ClrUtils.UnwrapObject(item2), ClrUtils.UnwrapObject(item3), ClrUtils.UnwrapObject(item4), ClrUtils.UnwrapObject(item5), ClrUtils.UnwrapObject(item6), ClrUtils.UnwrapObject(item7), ClrUtils.UnwrapObject(item8));
		}
	}
}
