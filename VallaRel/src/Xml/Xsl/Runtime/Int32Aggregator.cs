/*
 * Wraps a System.Xml.Xsl.Runtime.Int32Aggregator struct in a mutable field so that values can be
 * accumulated across calls. Create resets the stored aggregator, then repeated calls to one of
 * Sum, Average, Minimum or Maximum feed it values, and the matching result property reads the
 * outcome. IsEmpty tells whether any value has been added since Create. Because the aggregator is
 * a value type, every conversion out of the wrapper and every Unwrap yields a copy that stops
 * following later calls on the wrapper.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class Int32Aggregator : IClrObject
    {
        /// <summary>
        /// Not readonly, so that Create and the accumulating calls change this stored aggregator; a
        /// readonly field would give each call a fresh copy and lose the running total.
        /// </summary>
        private System.Xml.Xsl.Runtime.Int32Aggregator _Int32Aggregator;

        public Int32Aggregator(System.Xml.Xsl.Runtime.Int32Aggregator int32Aggregator)
        {
            this._Int32Aggregator = int32Aggregator;
        }

        public static implicit operator Int32Aggregator(System.Xml.Xsl.Runtime.Int32Aggregator int32Aggregator)
        {
            return new Int32Aggregator(int32Aggregator);
        }

        public static implicit operator System.Xml.Xsl.Runtime.Int32Aggregator(Int32Aggregator int32Aggregator)
        {
            // A null wrapper converts to default(Int32Aggregator), an aggregator never prepared by
            // Create.
            return int32Aggregator != null ? int32Aggregator._Int32Aggregator : default(System.Xml.Xsl.Runtime.Int32Aggregator);
        }

        public static implicit operator Int32Aggregator(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Unboxes a separate copy; values added through the new wrapper do not reach the
                // boxed original. The cast throws InvalidCastException on any other type.
                return new Int32Aggregator((System.Xml.Xsl.Runtime.Int32Aggregator)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(Int32Aggregator int32Aggregator)
        {
            if (int32Aggregator != null)
            {
                return ClrUtils.AsClrObject(int32Aggregator._Int32Aggregator);
            }
            else
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public int SumResult
        {
            get
            {
                // Read the result that matches the operation used to add values, e.g. SumResult
                // after Sum calls.
                return this._Int32Aggregator.SumResult;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int AverageResult
        {
            get
            {
                // Returns int, so an average such as that of 3 and 4 cannot come back as 3.5.
                return this._Int32Aggregator.AverageResult;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int MinimumResult
        {
            get
            {
                return this._Int32Aggregator.MinimumResult;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int MaximumResult
        {
            get
            {
                return this._Int32Aggregator.MaximumResult;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsEmpty
        {
            get
            {
                // Lets a caller tell an aggregate over no values from one whose result happens to
                // be zero.
                return this._Int32Aggregator.IsEmpty;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Create()
        {
            // Call first, and again before reusing the wrapper for a new aggregate; it resets the
            // stored struct in place.
            this._Int32Aggregator.Create();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Sum(int value)
        {
            // Each call changes the field in place, so a sequence like Create, Sum(2), Sum(5)
            // leaves SumResult at 7 on this wrapper.
            this._Int32Aggregator.Sum(value);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Average(int value)
        {
            // Adds a value toward AverageResult, which is read back as an int.
            this._Int32Aggregator.Average(value);

        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Minimum(int value)
        {
            // Minimum and Maximum keep the smallest or largest value seen so far in the stored
            // aggregator.
            this._Int32Aggregator.Minimum(value);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Maximum(int value)
        {
            this._Int32Aggregator.Maximum(value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwraps obj so that a boxed or wrapped aggregator with the same state compares equal
            // through the struct's Equals.
            return this._Int32Aggregator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return this._Int32Aggregator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return this._Int32Aggregator.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return this._Int32Aggregator.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(this._Int32Aggregator);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            return (Type)this._Int32Aggregator.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // Boxes a copy of the current state; Sum or other calls made afterwards through this
            // wrapper are not seen by the returned object.
            return this._Int32Aggregator;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._Int32Aggregator);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._Int32Aggregator);
        }
    }

}
