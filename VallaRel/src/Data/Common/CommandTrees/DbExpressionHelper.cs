/*
 * Turns plain values arriving through the wrapper layer into library constant expressions and
 * returns each as this namespace's DbExpression wrapper. Every method converts its argument to the
 * CLR type that the matching static factory on System.Data.Common.CommandTrees.DbExpression takes.
 * It then calls that factory and casts the returned library expression to the wrapper type. The
 * class holds no fields, so the methods do not depend on one another and can be called in any
 * order.
 */
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Common.CommandTrees.ExpressionBuilder;
using VallaRel.Data.Spatial;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Common;
using VallaRel;
namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// The members are instance methods tagged with DispId values 0 to 14. Those numbers are the
    /// dispatch identifiers a late-bound caller uses, so they must stay unique within the class,
    /// and a new factory needs the next free number.
    /// </summary>
    public class DbExpressionHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public DbExpression FromBinary(ByteArray value)
        {
            DbExpression result = null;
            // The ByteArray wrapper is cast to byte[], the parameter type of
            // DbExpression.FromBinary. Unlike the GenericNullable overloads below, there is no
            // ClrUtils unwrapping step.
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromBinary((byte[])value);
            return result;
        }
        [System.Runtime.InteropServices.DispId(1)]
        public DbExpression FromBoolean(GenericNullable value)
        {
            DbExpression result = null;
            // GenericNullable may hold no value. It is unwrapped by ClrUtils.UnwrapObject and cast
            // to bool?, so a missing value reaches the factory as null, and the library then
            // builds a null expression of Boolean type instead of a true or false constant. The
            // other nullable factories below follow this pattern with their own CLR type.
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromBoolean((bool?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(2)]
        public DbExpression FromByte(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromByte((byte?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(3)]
        public DbExpression FromDateTime(GenericNullable value)
        {
            DbExpression result = null;
            // DateTime and DateTimeOffset have separate factories and separate nullable casts. A
            // DateTimeOffset value has to go through FromDateTimeOffset, since the cast here
            // targets DateTime?.
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromDateTime((DateTime?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(4)]
        public DbExpression FromDateTimeOffset(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromDateTimeOffset((DateTimeOffset?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(5)]
        public DbExpression FromDecimal(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromDecimal((decimal?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(6)]
        public DbExpression FromDouble(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromDouble((double?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(7)]
        public DbExpression FromGeography(DbGeography value)
        {
            DbExpression result = null;
            // The spatial wrapper is cast to System.Data.Spatial.DbGeography, the type
            // FromGeography accepts. FromGeometry below does the same for DbGeometry, and the two
            // spatial kinds are not interchangeable.
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromGeography((System.Data.Spatial.DbGeography)value);
            return result;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public DbExpression FromGeometry(DbGeometry value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromGeometry((System.Data.Spatial.DbGeometry)value);
            return result;
        }
        [System.Runtime.InteropServices.DispId(9)]
        public DbExpression FromGuid(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromGuid((Guid?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public DbExpression FromInt16(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromInt16(
            (short?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(11)]
        public DbExpression FromInt32(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromInt32((int?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(12)]
        public DbExpression FromInt64(GenericNullable value)
        {
            DbExpression result = null;
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromInt64((long?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public DbExpression FromSingle(GenericNullable value)
        {
            DbExpression result = null;
            // Single maps to float? here and Double maps to double? above, so each floating-point
            // width needs its own factory.
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromSingle((float?)ClrUtils.UnwrapObject(value));
            return result;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public DbExpression FromString(string value)
        {
            DbExpression result = null;
            // A string needs no conversion between the two layers, so it is passed to
            // DbExpression.FromString as it is.
            result = (DbExpression) System.Data.Common.CommandTrees.DbExpression.FromString(value);
            return result;
        }
    }
}
