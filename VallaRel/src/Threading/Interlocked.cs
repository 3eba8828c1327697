/*
 * Exposes the atomic operations of System.Threading.Interlocked as instance methods for COM
 * callers. The int, long, float, double and object overloads call the system method directly on
 * the caller's variable. The ClrObject and IntPtr overloads copy the location into a local, run
 * the operation on that local, then write the local back to the caller's parameter. The overloads
 * that take a Type argument call the generic Exchange or CompareExchange by reflection through a
 * cached handle to the static Interlocked type. They pass the location in an argument array and
 * read the updated value back from it.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;

using System.Threading;

namespace VallaRel.Threading
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class Interlocked
    {
        /// <summary>
        /// Backing field for _instance. It is created on first use and then reused.
        /// </summary>
        private static ClrObject _Instance;
        internal static ClrObject _instance
        {
            get
            {
                // The handle pairs the static Interlocked type with a zero pointer, so it stands
                // for the type rather than an instance. It is used only for the reflective static
                // calls below.
                return _Instance??
                (_Instance = new ClrObject(typeof(System.Threading.Interlocked), System.IntPtr.Zero));
            }
        }

        [DispId(0)]
        public int Increment(ref int location) 
        {
            // Returns the incremented value. Incrementing int.MaxValue wraps to int.MinValue
            // instead of throwing.
            return System.Threading.Interlocked.Increment(ref location);
        }

        [DispId(1)]
        public long Increment(ref long location) 
        {
            return System.Threading.Interlocked.Increment(ref location);
        }

        [DispId(2)]
        public int Decrement(ref int location) 
        {
            return System.Threading.Interlocked.Decrement(ref location);
        }

        [DispId(3)]
        public long Decrement(ref long location) 
        {
            return System.Threading.Interlocked.Decrement(ref location);
        }

        [DispId(4)]
        public int Exchange(ref int location1, int value) 
        {
            // Stores value and returns the value the location held before.
            return System.Threading.Interlocked.Exchange(ref location1, value);
        }

        [DispId(5)]
        public long Exchange(ref long location1, long value) 
        {
            return System.Threading.Interlocked.Exchange(ref location1, value);
        }

        [DispId(6)]
        public float Exchange(ref float location1, float value) 
        {
            return System.Threading.Interlocked.Exchange(ref location1, value);
        }

        [DispId(7)]
        public double Exchange(ref double location1, double value) 
        {
            return System.Threading.Interlocked.Exchange(ref location1, value);
        }

        [DispId(8)]
        public object Exchange(ref object location1, object value) 
        {
            // Only the new value is unwrapped. The location is swapped as given.
            return System.Threading.Interlocked.Exchange(ref location1, ClrUtils.UnwrapObject(value));
        }

        [DispId(9)]
        public ClrObject Exchange(ref ClrObject location1, ClrObject value) 
        {
            // The exchange runs on this local copy, which is written back to location1 below.
            var obj = (object)location1.AsClrObject();        
                
            var result = ClrUtils.AsClrObject(
                        System.Threading.Interlocked.Exchange(ref obj, ClrUtils.UnwrapObject(value)))
                        ;

            // After the exchange the local holds the unwrapped new value, and it is handed back to
            // the caller as a ClrObject.
            location1 =  ClrUtils.AsClrObject(obj);

            return result;
        }

        [DispId(10)]
        public IntPtr Exchange(ref IntPtr location1, IntPtr value) 
        {
            // IntPtr is widened to long so the long overload can be used. In a 32-bit process,
            // building an IntPtr from a long outside the 32-bit range throws OverflowException.
            var obj = location1.ToInt64();

            var result = new IntPtr(System.Threading.Interlocked.Exchange(ref obj, value.ToInt64()));
            
            location1 = new IntPtr(obj);
            return result; 
        }

        [DispId(11)]
        public object Exchange(Type T, ref object location1, object value) 
        { 
            // The array carries the arguments through the reflective call, and its first slot
            // stands for the ref parameter.
            object[] objArray = {ClrUtils.UnwrapObject(location1), ClrUtils.UnwrapObject(value)} ;
            
            // The parameter types, T by reference followed by T, pick Exchange<T>(ref T, T). That
            // method requires T to be a reference type, so a value type such as int fails when the
            // generic method is built.
            var result = _instance.InvokeGenericMethod<object>("Exchange", ClrUtils.CreateTypeArray(T), 
                                                                            ClrUtils.CreateTypeArray(T.MakeByRefType(), T), objArray);
            // Reflection writes the by-ref argument back into objArray[0], so this reads the
            // location's value after the exchange.
            location1 = ClrUtils.Wrap<object>(objArray[0]);
            return result;                                                                
        }

        [DispId(12)]
        public ClrObject Exchange(Type T, ref ClrObject location1, ClrObject value) 
        {
            object[] objArray = {ClrUtils.UnwrapObject(location1), ClrUtils.UnwrapObject(value)} ;   
            
            var result = _instance.InvokeGenericMethod<ClrObject>("Exchange", ClrUtils.CreateTypeArray(T), 
                                                                            ClrUtils.CreateTypeArray(T.MakeByRefType(), T), objArray);
            location1 = ClrUtils.AsClrObject(objArray[0]);
            return result;                                                                
        }

        [DispId(13)]
        public int CompareExchange(ref int location1, int value, int comparand) 
        {
            // Stores value only if the location equals comparand, and always returns the original
            // value. For example, with location 5, value 9 and comparand 5, the location becomes 9
            // and 5 is returned. With comparand 4, the location stays 5 and 5 is still returned.
            return System.Threading.Interlocked.CompareExchange(ref location1, value, comparand);
        }

        [DispId(14)]
        public long CompareExchange(ref long location1, long value, long comparand) 
        {
            return System.Threading.Interlocked.CompareExchange(ref location1, value, comparand);
        }

        [DispId(15)]
        public float CompareExchange(ref float location1, float value, float comparand) 
        {
            return System.Threading.Interlocked.CompareExchange(ref location1, value, comparand);
        }

        [DispId(16)]
        public double CompareExchange(ref double location1, double value, double comparand) 
        {
            return System.Threading.Interlocked.CompareExchange(ref location1, value, comparand);
        }

        [DispId(17)]
        public object CompareExchange(ref object location1, object value, object comparand) 
        {
            // For objects the comparison is by reference, so comparand must be the very instance
            // held. It is therefore unwrapped the same way as value.
            return System.Threading.Interlocked.CompareExchange(ref location1, ClrUtils.UnwrapObject(value), ClrUtils.UnwrapObject(comparand));
        }

        [DispId(18)]
        public ClrObject CompareExchange(ref ClrObject location1, ClrObject value, ClrObject comparand) 
        {
            // The location is unwrapped into a local so the comparison sees the underlying object.
            // The local is then written back below whether or not the swap happened.
            var obj = (object)ClrUtils.UnwrapObject(location1);
            
            var result = ClrUtils.AsClrObject(
                        System.Threading.Interlocked.CompareExchange(ref obj, ClrUtils.UnwrapObject(value), ClrUtils.UnwrapObject(comparand)))
                        ;

            location1 = ClrUtils.AsClrObject(obj);

            return result; 
        }

        [DispId(19)]
        public IntPtr CompareExchange(ref IntPtr location1, IntPtr value, IntPtr comparand) 
        {
            var obj = location1.ToInt64();

            // comparand is widened too, so the values are compared in their full 64-bit form.
            var result = new IntPtr(System.Threading.Interlocked.CompareExchange(ref obj, value.ToInt64(), comparand.ToInt64()));
            
            location1 = new IntPtr(obj);
            
            return result;
        }

        [DispId(20)]
        public object CompareExchange(Type T, ref object location1, object value, object comparand)
        { 
            object[] objArray = {ClrUtils.UnwrapObject(location1), ClrUtils.UnwrapObject(value), ClrUtils.UnwrapObject(comparand)} ;
            
            // T appears three times after the by-ref slot because CompareExchange<T> takes ref T,
            // then T value and T comparand.
            var result = _instance.InvokeGenericMethod<object>("CompareExchange", ClrUtils.CreateTypeArray(T), 
                                                                            ClrUtils.CreateTypeArray(T.MakeByRefType(), T, T), objArray);
            location1 = ClrUtils.Wrap<object>(objArray[0]);
            
            return result;                                                                
        }

        [DispId(21)]
        public ClrObject CompareExchange(Type T, ref ClrObject location1, ClrObject value, ClrObject comparand) 
        {
            object[] objArray = {ClrUtils.UnwrapObject(location1), ClrUtils.UnwrapObject(value), ClrUtils.UnwrapObject(comparand)} ;   
            
            var result = _instance.InvokeGenericMethod<ClrObject>("CompareExchange", ClrUtils.CreateTypeArray(T), 
                                                                            ClrUtils.CreateTypeArray(T.MakeByRefType(), T, T), objArray);
            location1 = ClrUtils.AsClrObject(objArray[0]);
            return result;                                                                
        }

        [DispId(22)]
        public int Add(ref int location1, int value) 
        {
            // Returns the sum after adding. Like Increment, it wraps on overflow, so int.MaxValue
            // plus 1 gives int.MinValue.
            return System.Threading.Interlocked.Add(ref location1, value);
        }

        [DispId(23)]
        public long Add(ref long location1, long value) 
        {
            return System.Threading.Interlocked.Add(ref location1, value);
        }

        [DispId(24)]
        public long Read(ref long location) 
        {
            // Reads the 64-bit value as one unit. This matters in a 32-bit process, where a plain
            // long read can be split in two.
            return System.Threading.Interlocked.Read(ref location);
        }

        [DispId(25)]
        public void MemoryBarrier() 
        {
            // Stops the processor and compiler from reordering memory accesses across this call.
            System.Threading.Interlocked.MemoryBarrier();
        }
   }

}
