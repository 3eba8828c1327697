/*
 * Exposes the static multi-collection operations of
 * System.Collections.Concurrent.BlockingCollection<T> (AddToAny, TryAddToAny, TakeFromAny and
 * TryTakeFromAny) for an element type chosen at run time. The constructor closes
 * BlockingCollection<> over that type and keeps the result in _instance. Every method then builds
 * the exact parameter-type list of the overload it wants and passes it, with the arguments, to
 * _instance.InvokeMethod. In that list the collections argument is an array of the closed
 * collection type. Each operation comes in an object flavour and a ClrObject flavour for the item,
 * and each overload has its own DispId.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Threading;

namespace VallaRel.Collections.Concurrent
{
    /// <summary>
    /// Unlike the collection wrappers it neither implements IClrObject nor offers implicit
    /// conversions, because it only forwards static calls.
    /// </summary>
    public class GenericBlockingCollectionHelper
    {
        /// <summary>
        /// Built from the closed collection type and a zero pointer rather than from a collection
        /// instance. The methods it serves are static on BlockingCollection&lt;T&gt;, so the
        /// collections to act on travel in each call's argument array.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type reused in every signature, so the collections passed in are expected to
        /// hold this same T; the signature names BlockingCollection&lt;T&gt;[] with exactly this
        /// type.
        /// </summary>
        private Type _t;
        public GenericBlockingCollectionHelper(Type t)
        {
            // With t = typeof(int) the closed type is BlockingCollection<int>, and every later
            // signature uses BlockingCollection<int>[] for the collections argument.
            _instance = new ClrObject(typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(t), System.IntPtr.Zero);
            _t = t;
        }

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [DispId(1)]
        public int AddToAny(GenericArray collections, object item)
        {
            // Matches the static AddToAny(BlockingCollection<T>[], T) overload. The library method
            // blocks until one collection accepts the item and returns that collection's index, so
            // an add that lands in the third array element yields 2.
            return _instance.InvokeMethod<int>("AddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t),
                new object[] { collections, item });
        }

        [DispId(2)]
        public int AddToAny(GenericArray collections, ClrObject item)
        {
            // Same signature as the object overload; the ClrObject item is placed into the
            // argument array as it is, with no UnwrapObject call here.
            return _instance.InvokeMethod<int>("AddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t),
                new object[] { collections, item });
        }

        [DispId(3)]
        public int AddToAny(GenericArray collections, object item, CancellationToken cancellationToken)
        {
            // The CancellationToken here is this library's own VallaRel.Threading type, yet the
            // signature names System.Threading.CancellationToken. Passing it through relies on
            // InvokeMethod converting it.
            return _instance.InvokeMethod<int>("AddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(System.Threading.CancellationToken)),
                new object[] { collections, item, cancellationToken });
        }

        [DispId(4)]
        public int AddToAny(GenericArray collections, ClrObject item, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<int>("AddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(System.Threading.CancellationToken)),
                new object[] { collections, item, cancellationToken });
        }

        [DispId(5)]
        public int TryAddToAny(GenericArray collections, object item)
        {
            // TryAddToAny does not wait: it returns the index of the collection that took the
            // item, or -1 when none could.
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t),
                new object[] { collections, item });
        }

        [DispId(6)]
        public int TryAddToAny(GenericArray collections, ClrObject item)
        {
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t),
                new object[] { collections, item });
        }

        [DispId(7)]
        public int TryAddToAny(GenericArray collections, object item, TimeSpan timeout)
        {
            // The TimeSpan overload waits at most that long before giving -1. The type list must
            // name System.TimeSpan so this overload is picked rather than the int one.
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(System.TimeSpan)),
                new object[] { collections, item, timeout });
        }

        [DispId(8)]
        public int TryAddToAny(GenericArray collections, ClrObject item, TimeSpan timeout)
        {
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(System.TimeSpan)),
                new object[] { collections, item, timeout });
        }

        [DispId(9)]
        public int TryAddToAny(GenericArray collections, object item, int millisecondsTimeout)
        {
            // millisecondsTimeout follows the library's rules: 0 returns at once and -1
            // (Timeout.Infinite) waits without limit. Any result other than -1 is the index of the
            // receiving collection.
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(int)),
                new object[] { collections, item, millisecondsTimeout });
        }

        [DispId(10)]
        public int TryAddToAny(GenericArray collections, ClrObject item, int millisecondsTimeout)
        {
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(int)),
                new object[] { collections, item, millisecondsTimeout });
        }

        [DispId(11)]
        public int TryAddToAny(GenericArray collections, object item, int millisecondsTimeout, CancellationToken cancellationToken)
        {
            // Four-parameter form pairing a millisecond timeout with a token; none of the add
            // wrappers here offers a TimeSpan-plus-token variant.
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(int), typeof(System.Threading.CancellationToken)),
                new object[] { collections, item, millisecondsTimeout, cancellationToken });
        }

        [DispId(12)]
        public int TryAddToAny(GenericArray collections, ClrObject item, int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return _instance.InvokeMethod<int>("TryAddToAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t, typeof(int), typeof(System.Threading.CancellationToken)),
                new object[] { collections, item, millisecondsTimeout, cancellationToken });
        }

        [DispId(13)]
        public int TakeFromAny(GenericArray collections, out object item)
        {
            // TakeFromAny takes T by reference, so item is pre-filled with a default and placed in
            // args. The signature uses _t.MakeByRefType() so the out parameter's type lines up
            // with the library method.
            item = ClrUtils.GetDefault<object>();
            var args = new object[] { collections, item };
            // Blocks until some collection yields an element and returns the index of that
            // collection.
            var retVal = _instance.InvokeMethod<int>("TakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType()),
                args);
            // The taken element is read back from args[1], the slot where a reflection-style
            // invoke writes by-ref results; the local item set before the call does not change on
            // its own.
            item = args[1];
            return retVal;
        }

        [DispId(14)]
        public int TakeFromAny(GenericArray collections, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { collections, item };
            var retVal = _instance.InvokeMethod<int>("TakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType()),
                args);
            // In the ClrObject variant the raw element in args[1] goes through
            // ClrUtils.AsClrObject before it is handed out.
            item = ClrUtils.AsClrObject(args[1]);
            return retVal;
        }

        [DispId(15)]
        public int TakeFromAny(GenericArray collections, out object item, CancellationToken cancellationToken)
        {
            item = ClrUtils.GetDefault<object>();
            var args = new object[] { collections, item, cancellationToken };
            // The token is appended after the by-ref slot, so the taken element is still at index
            // 1 of args for the readback.
            var retVal = _instance.InvokeMethod<int>("TakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(System.Threading.CancellationToken)),
                args);
            item = args[1];
            return retVal;
        }

        [DispId(16)]
        public int TakeFromAny(GenericArray collections, out ClrObject item, CancellationToken cancellationToken)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { collections, item, cancellationToken };
            var retVal = _instance.InvokeMethod<int>("TakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(System.Threading.CancellationToken)),
                args);
            item = ClrUtils.AsClrObject(args[1]);
            return retVal;
        }

        [DispId(17)]
        public int TryTakeFromAny(GenericArray collections, out object item)
        {
            item = ClrUtils.GetDefault<object>();
            var args = new object[] { collections, item };
            // TryTakeFromAny returns -1 when no collection had an element ready; otherwise the
            // index names the collection the element came from.
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType()),
                args);
            item = args[1];
            return retVal;
        }

        [DispId(18)]
        public int TryTakeFromAny(GenericArray collections, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { collections, item };
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType()),
                args);
            item = ClrUtils.AsClrObject(args[1]);
            return retVal;
        }

        [DispId(19)]
        public int TryTakeFromAny(GenericArray collections, out object item, TimeSpan timeout)
        {
            item = ClrUtils.GetDefault<object>();
            var args = new object[] { collections, item, timeout };
            // With a zero TimeSpan this returns immediately; otherwise it waits up to that span
            // before returning -1.
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(System.TimeSpan)),
                args);
            item = args[1];
            return retVal;
        }

        [DispId(20)]
        public int TryTakeFromAny(GenericArray collections, out ClrObject item, TimeSpan timeout)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { collections, item, timeout };
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(System.TimeSpan)),
                args);
            item = ClrUtils.AsClrObject(args[1]);
            return retVal;
        }

        [DispId(21)]
        public int TryTakeFromAny(GenericArray collections, out object item, int millisecondsTimeout)
        {
            item = ClrUtils.GetDefault<object>();
            var args = new object[] { collections, item, millisecondsTimeout };
            // The int timeout selects the overload whose third parameter is typeof(int); 0 means
            // no wait and -1 means wait without limit.
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(int)),
                args);
            item = args[1];
            return retVal;
        }

        [DispId(22)]
        public int TryTakeFromAny(GenericArray collections, out ClrObject item, int millisecondsTimeout)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { collections, item, millisecondsTimeout };
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(int)),
                args);
            item = ClrUtils.AsClrObject(args[1]);
            return retVal;
        }

        [DispId(23)]
        public int TryTakeFromAny(GenericArray collections, out object item, int millisecondsTimeout, CancellationToken cancellationToken)
        {
            item = ClrUtils.GetDefault<object>();
            var args = new object[] { collections, item, millisecondsTimeout, cancellationToken };
            // The argument order must match the type list exactly: collections, by-ref item,
            // timeout, token. This keeps the item at args[1] for the readback.
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(int), typeof(System.Threading.CancellationToken)),
                args);
            item = args[1];
            return retVal;
        }

        [DispId(24)]
        public int TryTakeFromAny(GenericArray collections, out ClrObject item, int millisecondsTimeout, CancellationToken cancellationToken)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var args = new object[] { collections, item, millisecondsTimeout, cancellationToken };
            var retVal = _instance.InvokeMethod<int>("TryTakeFromAny", ClrUtils.CreateTypeArray(
                typeof(System.Collections.Concurrent.BlockingCollection<>).MakeGenericType(_t).MakeArrayType(), _t.MakeByRefType(), typeof(int), typeof(System.Threading.CancellationToken)),
                args);
            item = ClrUtils.AsClrObject(args[1]);
            return retVal;
        }
    }
}
