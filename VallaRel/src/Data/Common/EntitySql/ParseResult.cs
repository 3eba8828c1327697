/*
 * Gives COM callers read access to a framework Entity SQL ParseResult: the command tree and the
 * function definitions it carries. The wrapper holds one result and forwards each member to it.
 * Implicit conversions lead to and from both the framework type and ClrObject; the only
 * constructor takes the framework object.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.Common;
using System.Data.Common.EntitySql;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.Common.CommandTrees;
using VallaRel.Common;
using CD = VallaRel.Data;
using CN = VallaRel;
namespace VallaRel.Data.Common.EntitySql {
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComDefaultInterfaceAttribute(typeof(CN.IClrObject))]
    [ComVisible(true)]
    public class ParseResult : IClrObject {
        private System.Data.Common.EntitySql.ParseResult _ParseResult;

        public ParseResult(System.Data.Common.EntitySql.ParseResult parseResult) {
            _ParseResult = parseResult;
        }

        /// <summary>
        /// Null passes through as null, so a missing result stays null on the COM side instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator ParseResult(System.Data.Common.EntitySql.ParseResult parseResult) {
            return (parseResult != null ? new ParseResult(parseResult) : null);
        }
        public static implicit operator System.Data.Common.EntitySql.ParseResult(ParseResult parseResult) {
            return (parseResult != null ? parseResult._ParseResult : null);
        }

        public static implicit operator ParseResult(CN.ClrObject rObject) {
            return (rObject != null ? new ParseResult((System.Data.Common.EntitySql.ParseResult)ClrUtils.UnwrapObject(rObject)) : null);
        }
        public static implicit operator CN.ClrObject(ParseResult parseResult) {
            return (parseResult != null ? ClrUtils.AsClrObject(parseResult._ParseResult) : null);
        }
        [DispId(0)]
        public DbCommandTree CommandTree {
            // The framework DbCommandTree becomes the wrapper type through that type's implicit
            // conversion.
            get { return _ParseResult.CommandTree; }
        }

        [DispId(1)]
        public GenericReadOnlyCollection FunctionDefinitions {
            // Wrapped into the non-generic GenericReadOnlyCollection, because COM cannot bind the
            // framework's generic collection.
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_ParseResult.FunctionDefinitions); }
        }
        [DispId(2)]
        public override string ToString() { return _ParseResult.ToString(); }
        [DispId(3)]
        public override bool Equals(object obj) { return _ParseResult.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public bool Equals(CN.ClrObject obj) { return _ParseResult.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public override int GetHashCode() { return _ParseResult.GetHashCode(); }

        /// <summary>
        /// Reports the wrapped result's runtime type, while GetWrappedType reports this wrapper's
        /// own type.
        /// </summary>
        [DispId(6)]
        public new Type GetType() { return _ParseResult.GetType(); }
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(8)]
        public object Unwrap() { return _ParseResult; }
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ParseResult); }
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ParseResult); }
    }
}
