/*
 * Wraps one framework EntitySqlParser so late-bound callers can reach it through dispatch IDs. The
 * private field holds the parser, and each member forwards to it, converting arguments and results
 * between wrapper and framework types on the way. Four implicit operators let the wrapper, the
 * framework parser and a ClrObject stand in for one another, and each maps null to null. Parse and
 * ParseLambda take wrapper arrays of expressions and hand them to the parser as framework arrays.
 */
using VallaRel.Common;
using VallaRel.Data.Common.CommandTrees;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.EntitySql
{
    public class EntitySqlParser : IClrObject
    {
        /// <summary>
        /// The only state. It is set once in the constructor and never replaced, so every member
        /// reads the same parser.
        /// </summary>
        private System.Data.Common.EntitySql.EntitySqlParser _EntitySqlParser;

        /// <summary>
        /// No null check here. The implicit operators return null instead of building a wrapper
        /// around null, whose members would throw NullReferenceException.
        /// </summary>
        public EntitySqlParser(System.Data.Common.EntitySql.EntitySqlParser entitySqlParser)
        {
            _EntitySqlParser = entitySqlParser;
        }

        public static implicit operator EntitySqlParser(System.Data.Common.EntitySql.EntitySqlParser entitySqlParser)
        {
            // The cast to Object makes this a plain reference check, whatever equality operators
            // the parser type declares.
            if ((Object)entitySqlParser != null)
            {
                return new EntitySqlParser(entitySqlParser);
            }
            return null;
        }

        public static implicit operator System.Data.Common.EntitySql.EntitySqlParser(EntitySqlParser entitySqlParser)
        {
            if (entitySqlParser != null)
            {
                return entitySqlParser._EntitySqlParser;
            }
            return null;
        }

        public static implicit operator EntitySqlParser(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The unwrapped object must be a framework EntitySqlParser, or this explicit cast
                // throws InvalidCastException.
                return new EntitySqlParser((System.Data.Common.EntitySql.EntitySqlParser)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EntitySqlParser entitySqlParser)
        {
            if (entitySqlParser != null)
            {
                return ClrUtils.AsClrObject(entitySqlParser._EntitySqlParser);
            }
            return null;
        }

        [DispId(0)]
        public ParseResult Parse(
            string query,
            DbParameterReferenceExpressionArray parameters
            )
        {
            // Both casts are user-defined conversions between unrelated types. The wrapper array
            // becomes the framework array the parser expects, and the framework result becomes a
            // ParseResult wrapper.
            return (ParseResult)_EntitySqlParser.Parse(query, (System.Data.Common.CommandTrees.DbParameterReferenceExpression[])parameters);
        }

        [DispId(1)]
        public DbLambda ParseLambda(
            string query,
            DbVariableReferenceExpressionArray variables
            )
        {
            return (DbLambda)_EntitySqlParser.ParseLambda(query, (System.Data.Common.CommandTrees.DbVariableReferenceExpression[])variables);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _EntitySqlParser.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so the framework parser's Equals decides
            // equality, not the identity of the wrapper.
            return _EntitySqlParser.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _EntitySqlParser.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwards to the parser, so the hash code stays consistent with both Equals
            // overloads.
            return _EntitySqlParser.GetHashCode();
        }

        /// <summary>
        /// This hides object.GetType with new, so only a call made through this class returns the
        /// parser's runtime type. A call through an object or interface reference still returns the
        /// wrapper's type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _EntitySqlParser.GetType();
        }

        /// <summary>
        /// base.GetType yields the wrapper class itself, the counterpart of GetType above.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _EntitySqlParser;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EntitySqlParser);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EntitySqlParser);
        }
    }
}
