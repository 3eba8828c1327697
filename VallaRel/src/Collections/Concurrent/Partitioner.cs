/*
 * Gives COM callers the static factory methods of System.Collections.Concurrent.Partitioner.
 * Overloads over a source collection need the element type at run time. They call the generic
 * Create through a shared ClrObject bound to the Partitioner type, naming the type argument and
 * parameter types to pick the overload. The numeric-range overloads call Partitioner.Create
 * directly and wrap the result.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Collections.Concurrent
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("CLRFreedom.Collections.Partitioner")]
    public class Partitioner
    {
        /// <summary>
        /// Created on first use by the _instance getter and then reused by the generic Create
        /// calls.
        /// </summary>
        private static ClrObject _Instance;

        internal static ClrObject _instance
        {
            get
            {
                if (Partitioner._Instance == null)
                {
                    // Binds the handle to the Partitioner type itself, with IntPtr.Zero as the
                    // pointer argument. The Create methods are static, so there is no Partitioner
                    // object to wrap.
                    Partitioner._Instance = new ClrObject(typeof(System.Collections.Concurrent.Partitioner), System.IntPtr.Zero);
                }
                return Partitioner._Instance;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public GenericOrderablePartitioner Create(Type TSource, GenericIList list, Boolean loadBalance)
        {
            // TSource is the type argument, and the parameter types are the open IList<>
            // definition plus bool. loadBalance is passed through to the library unchanged.
            return _instance.InvokeGenericMethod<GenericOrderablePartitioner>("Create",
                                                        ClrUtils.CreateTypeArray(TSource),
                                                        ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IList<>), typeof(bool)),
                                                        new object[] { list, loadBalance });
        }
        [System.Runtime.InteropServices.DispId(1)]
        public GenericOrderablePartitioner Create(Type TSource, GenericArray array, Boolean loadBalance)
        {
            // Here the array parameter type is the closed TSource[], and the array is unwrapped
            // before the call. The list and enumerable overloads pass their wrappers as given.
            return _instance.InvokeGenericMethod<GenericOrderablePartitioner>("Create",
                                                        ClrUtils.CreateTypeArray(TSource),
                                                        ClrUtils.CreateTypeArray(TSource.MakeArrayType(), typeof(bool)),
                                                        new object[] { ClrUtils.UnwrapObject(array), loadBalance });
        }
        [System.Runtime.InteropServices.DispId(2)]
        public GenericOrderablePartitioner Create(Type TSource, GenericIEnumerable source)
        {
            return _instance.InvokeGenericMethod<GenericOrderablePartitioner>("Create",
                                                        ClrUtils.CreateTypeArray(TSource),
                                                        ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>)),
                                                        new object[] { source });
        }
        [System.Runtime.InteropServices.DispId(3)]
        public GenericOrderablePartitioner Create(Type TSource, GenericIEnumerable source, System.Collections.Concurrent.EnumerablePartitionerOptions partitionerOptions)
        {
            return _instance.InvokeGenericMethod<GenericOrderablePartitioner>("Create",
                                                        ClrUtils.CreateTypeArray(TSource),
                                                        ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.Concurrent.EnumerablePartitionerOptions)),
                                                        new object[] { source, partitionerOptions });
        }
		
		[System.Runtime.InteropServices.DispId(4)]
        public GenericOrderablePartitioner Create(long fromInclusive, long toExclusive)
        {
            // Without a rangeSize, the library chooses the chunk size itself.
            return ClrUtils.Wrap<GenericOrderablePartitioner>(System.Collections.Concurrent.Partitioner.Create(fromInclusive, toExclusive));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public GenericOrderablePartitioner Create(long fromInclusive, long toExclusive, long rangeSize)
        {
            // Splits the half-open range into fixed chunks. Example: Create(0, 100, 25) yields
            // [0,25), [25,50), [50,75) and [75,100). The library throws
            // ArgumentOutOfRangeException when toExclusive is not greater than fromInclusive or
            // rangeSize is not positive.
            return ClrUtils.Wrap<GenericOrderablePartitioner>(System.Collections.Concurrent.Partitioner.Create(fromInclusive, toExclusive, rangeSize));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public GenericOrderablePartitioner Create(int fromInclusive, int toExclusive)
        {
            return ClrUtils.Wrap<GenericOrderablePartitioner>(System.Collections.Concurrent.Partitioner.Create(fromInclusive, toExclusive));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public GenericOrderablePartitioner Create(int fromInclusive, int toExclusive, int rangeSize)
        {
            // The int overloads behave like the long ones, over Int32 bounds.
            return ClrUtils.Wrap<GenericOrderablePartitioner>(System.Collections.Concurrent.Partitioner.Create(fromInclusive, toExclusive, rangeSize));
        }
    }
}
