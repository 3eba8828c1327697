/*
 * Wraps a framework StatementContext, which carries the ObjectStatementCollection a serializer
 * fills with statements for each owner. A wrapper either adopts an existing context or creates an
 * empty one. Its collection is exposed as the ObjectStatementCollection wrapper, so owners
 * registered through that wrapper land in this context's table.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
    public class StatementContext : IClrObject
    {
#region Constructors
        public StatementContext(System.ComponentModel.Design.Serialization.StatementContext statementContext)
        {
            // Stores the context without a null check; StatementCollection and the object members
            // all dereference it.
            _StatementContext = statementContext;
        }
        public StatementContext() : base()
        {
            // Creates a fresh framework context whose statement collection belongs to it, so
            // populating that collection through StatementCollection changes this context.
            _StatementContext = new System.ComponentModel.Design.Serialization.StatementContext();
        }
#endregion
#region Wrappers
        public static implicit operator StatementContext(System.ComponentModel.Design.Serialization.StatementContext statementContext)
        {
            // Null stays null; any other context is wrapped anew on each conversion.
            return statementContext != null ? new StatementContext(statementContext) : null;
        }
        public static implicit operator System.ComponentModel.Design.Serialization.StatementContext(StatementContext statementContext)
        {
            return statementContext != null ? statementContext._StatementContext : null;
        }
        public static implicit operator StatementContext(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject does not unwrap to a framework
            // StatementContext.
            return rObject != null ? new StatementContext((System.ComponentModel.Design.Serialization.StatementContext)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(StatementContext statementContext)
        {
            return statementContext != null ? ClrUtils.AsClrObject(statementContext._StatementContext) : null;
        }
#endregion
        private System.ComponentModel.Design.Serialization.StatementContext _StatementContext;
#region Methods
        [DispId(0)]
        public ObjectStatementCollection StatementCollection
        {
            get
            {
                // ObjectStatementCollection's implicit operator converts the framework collection.
                // Each read therefore allocates a new wrapper over the same underlying collection,
                // and a null collection comes back as null.
                return _StatementContext.StatementCollection;
            }
        }
        [DispId(1)]
        public override string ToString()
        {
            return _StatementContext.ToString();
        }
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // UnwrapObject lets a wrapper argument match the framework context it holds.
            return _StatementContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _StatementContext.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return _StatementContext.GetHashCode();
        }
        [DispId(5)]
        public new Type GetType()
        {
            return _StatementContext.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type; GetType above reports the framework context's type
            // instead.
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
            return _StatementContext;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StatementContext);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StatementContext);
        }
#endregion
    }
}
