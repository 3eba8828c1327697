    /*
     * Exposes a System.Data.Common.CommandTrees.DefaultExpressionVisitor through a wrapper that
     * holds one inner visitor and forwards every call to it except GetWrappedType. Each public
     * member has a COM dispatch ID for late-bound callers. Instances come from the constructors or
     * from implicit conversions from the framework visitor or a ClrObject, and convert back the
     * same ways, with null mapped to null. Each Visit overload casts the inner visitor to
     * DbExpressionVisitor<DbExpression> and the argument to the matching framework expression
     * type, so the framework's handler produces the result. Identity members report the inner
     * visitor rather than the wrapper.
     */
    using System.Data.Common.CommandTrees;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

namespace VallaRel.Data.Common.CommandTrees
{

    /// <summary>
    /// There is no parameterless constructor, so each instance is built around a framework visitor,
    /// either passed directly or taken out of a GenericDbExpressionVisitor.
    /// </summary>
    public class DefaultExpressionVisitor : IClrObject
    {
        /// <summary>
        /// The inner visitor that every forwarding member reads. It is assigned only in the
        /// constructor, so one wrapper keeps talking to the same framework object for its whole
        /// life.
        /// </summary>
        private System.Data.Common.CommandTrees.DefaultExpressionVisitor _DefaultExpressionVisitor;

        /// <summary>
        /// The argument is stored as given. The implicit conversion below checks for null and
        /// returns null instead of building a wrapper around a null visitor; this constructor does
        /// not.
        /// </summary>
        public DefaultExpressionVisitor(System.Data.Common.CommandTrees.DefaultExpressionVisitor defaultExpressionVisitor)
        {
            _DefaultExpressionVisitor = defaultExpressionVisitor;
        }

        /// <summary>
        /// Chains to the first constructor with the framework visitor that UnWrap extracts from the
        /// GenericDbExpressionVisitor. AsGenericDbExpressionVisitor near the end of the class goes
        /// the opposite way.
        /// </summary>
        public DefaultExpressionVisitor(GenericDbExpressionVisitor dbexpressionvisitor)
            : this(dbexpressionvisitor.UnWrap<System.Data.Common.CommandTrees.DefaultExpressionVisitor>())
        {
        }

        /// <summary>
        /// A new wrapper is created on each conversion. Converting the same visitor v twice gives
        /// two distinct wrapper objects, but both report v's string and v's hash code, because
        /// those members delegate to the inner visitor.
        /// </summary>
        public static implicit operator DefaultExpressionVisitor(System.Data.Common.CommandTrees.DefaultExpressionVisitor defaultExpressionVisitor)
        {
            return defaultExpressionVisitor != null ? new DefaultExpressionVisitor(defaultExpressionVisitor) : null;
        }

        /// <summary>
        /// Returns the stored reference itself, not a copy. Wrapping v and converting back yields
        /// the very same v, and a null wrapper converts to null rather than being dereferenced.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DefaultExpressionVisitor(DefaultExpressionVisitor defaultExpressionVisitor)
        {
            return defaultExpressionVisitor != null ? defaultExpressionVisitor._DefaultExpressionVisitor : null;
        }

        /// <summary>
        /// The object that UnwrapObject yields is cast explicitly to the framework visitor type. A
        /// ClrObject holding some other kind of object makes the cast fail with an exception, while
        /// a null ClrObject returns null.
        /// </summary>
        public static implicit operator DefaultExpressionVisitor(ClrObject rObject)
        {
            return rObject != null ? new DefaultExpressionVisitor((System.Data.Common.CommandTrees.DefaultExpressionVisitor)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// For a non-null wrapper this gives the same result as the AsClrObject member. Unlike that
        /// instance method, this operator also accepts a null wrapper and returns null.
        /// </summary>
        public static implicit operator ClrObject(DefaultExpressionVisitor defaultExpressionVisitor)
        {
            return defaultExpressionVisitor != null ? defaultExpressionVisitor._DefaultExpressionVisitor.AsClrObject() : null;
        }


        /// <summary>
        /// DispIdAttribute fixes a COM dispatch identifier for each public member, numbered 0 to 52
        /// down the class. Late-bound clients call by these numbers, so inserting, removing or
        /// renumbering a member changes which method an existing client reaches.
        /// </summary>
        [DispId(0)]
        public DbExpression Visit(DbNewInstanceExpression expression)
        {
            // The cast to the generic base does not change which code runs, because Visit is a
            // virtual call and the inner object's runtime class supplies the override. The
            // argument cast fixes the overload at compile time, here the DbNewInstanceExpression
            // one.
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbNewInstanceExpression)expression);
        }

        [DispId(1)]
        public DbExpression Visit(DbJoinExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbJoinExpression)expression);
        }

        [DispId(2)]
        public DbExpression Visit(DbExpression expression)
        {
            // The argument is cast to the base DbExpression, so C# overload resolution binds this
            // call to the Visit(DbExpression) overload. That holds even when the expression is at
            // run time a DbConstantExpression or another subtype with its own overload in this
            // class.
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbExpression)expression);
        }

        [DispId(3)]
        public DbExpression Visit(DbConstantExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbConstantExpression)expression);
        }

        [DispId(4)]
        public DbExpression Visit(DbNullExpression expression)
        {
            // A null argument is not checked here. It passes through the cast unchanged, so the
            // inner visitor's own handling of null decides what happens; the same is true of every
            // Visit overload in this class.
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbNullExpression)expression);
        }

        [DispId(5)]
        public DbExpression Visit(DbVariableReferenceExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbVariableReferenceExpression)expression);
        }

        [DispId(6)]
        public DbExpression Visit(DbParameterReferenceExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbParameterReferenceExpression)expression);
        }

        [DispId(7)]
        public DbExpression Visit(DbFunctionExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbFunctionExpression)expression);
        }

        [DispId(8)]
        public DbExpression Visit(DbLambdaExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbLambdaExpression)expression);
        }

        [DispId(9)]
        public DbExpression Visit(DbPropertyExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbPropertyExpression)expression);
        }

        [DispId(10)]
        public DbExpression Visit(DbComparisonExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbComparisonExpression)expression);
        }

        [DispId(11)]
        public DbExpression Visit(DbLikeExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbLikeExpression)expression);
        }

        [DispId(12)]
        public DbExpression Visit(DbLimitExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbLimitExpression)expression);
        }

        [DispId(13)]
        public DbExpression Visit(DbIsNullExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbIsNullExpression)expression);
        }

        [DispId(14)]
        public DbExpression Visit(DbArithmeticExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbArithmeticExpression)expression);
        }

        [DispId(15)]
        public DbExpression Visit(DbAndExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbAndExpression)expression);
        }

        [DispId(16)]
        public DbExpression Visit(DbOrExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbOrExpression)expression);
        }

        [DispId(17)]
        public DbExpression Visit(DbNotExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbNotExpression)expression);
        }

        [DispId(18)]
        public DbExpression Visit(DbDistinctExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbDistinctExpression)expression);
        }

        [DispId(19)]
        public DbExpression Visit(DbElementExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbElementExpression)expression);
        }

        [DispId(20)]
        public DbExpression Visit(DbIsEmptyExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbIsEmptyExpression)expression);
        }

        [DispId(21)]
        public DbExpression Visit(DbUnionAllExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbUnionAllExpression)expression);
        }

        [DispId(22)]
        public DbExpression Visit(DbIntersectExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbIntersectExpression)expression);
        }

        [DispId(23)]
        public DbExpression Visit(DbExceptExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbExceptExpression)expression);
        }

        [DispId(24)]
        public DbExpression Visit(DbTreatExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbTreatExpression)expression);
        }

        [DispId(25)]
        public DbExpression Visit(DbIsOfExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbIsOfExpression)expression);
        }

        [DispId(26)]
        public DbExpression Visit(DbCastExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbCastExpression)expression);
        }

        [DispId(27)]
        public DbExpression Visit(DbCaseExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbCaseExpression)expression);
        }

        [DispId(28)]
        public DbExpression Visit(DbOfTypeExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbOfTypeExpression)expression);
        }

        [DispId(29)]
        public DbExpression Visit(DbRefExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbRefExpression)expression);
        }

        [DispId(30)]
        public DbExpression Visit(DbRelationshipNavigationExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbRelationshipNavigationExpression)expression);
        }

        [DispId(31)]
        public DbExpression Visit(DbDerefExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbDerefExpression)expression);
        }

        [DispId(32)]
        public DbExpression Visit(DbRefKeyExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbRefKeyExpression)expression);
        }

        [DispId(33)]
        public DbExpression Visit(DbEntityRefExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbEntityRefExpression)expression);
        }

        [DispId(34)]
        public DbExpression Visit(DbScanExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbScanExpression)expression);
        }

        [DispId(35)]
        public DbExpression Visit(DbFilterExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbFilterExpression)expression);
        }

        [DispId(36)]
        public DbExpression Visit(DbProjectExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbProjectExpression)expression);
        }

        [DispId(37)]
        public DbExpression Visit(DbCrossJoinExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbCrossJoinExpression)expression);
        }

        [DispId(38)]
        public DbExpression Visit(DbApplyExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbApplyExpression)expression);
        }

        [DispId(39)]
        public DbExpression Visit(DbGroupByExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbGroupByExpression)expression);
        }

        [DispId(40)]
        public DbExpression Visit(DbSkipExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbSkipExpression)expression);
        }

        [DispId(41)]
        public DbExpression Visit(DbSortExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbSortExpression)expression);
        }

        /// <summary>
        /// DispIds 0 through 42 cover the 43 Visit overloads. The numbers from 43 onward belong to
        /// the object members and the interop helpers that follow.
        /// </summary>
        [DispId(42)]
        public DbExpression Visit(DbQuantifierExpression expression)
        {
            return ((System.Data.Common.CommandTrees.DbExpressionVisitor<System.Data.Common.CommandTrees.DbExpression>)_DefaultExpressionVisitor).Visit((System.Data.Common.CommandTrees.DbQuantifierExpression)expression);
        }

        [DispId(43)]
        public override string ToString()
        {
            // Returns the inner visitor's string, so the wrapper prints the same as the object it
            // holds.
            return ((System.Data.Common.CommandTrees.DefaultExpressionVisitor)_DefaultExpressionVisitor).ToString();
        }

        [DispId(44)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the inner visitor, comparing itself with what UnwrapObject
            // yields for the argument, not by wrapper identity. GetHashCode also delegates to the
            // inner visitor, so both members stay tied to the same object.
            return ((System.Data.Common.CommandTrees.DefaultExpressionVisitor)_DefaultExpressionVisitor).Equals(obj.UnwrapObject());
        }

        [DispId(45)]
        public bool Equals(ClrObject obj)
        {
            // C# picks this overload instead of Equals(object) when the argument's static type is
            // ClrObject. It performs the same comparison.
            return ((System.Data.Common.CommandTrees.DefaultExpressionVisitor)_DefaultExpressionVisitor).Equals(obj.UnwrapObject());
        }

        [DispId(46)]
        public override int GetHashCode()
        {
            // Delegates to the inner visitor, so two wrappers built around the same visitor return
            // the same hash code.
            return ((System.Data.Common.CommandTrees.DefaultExpressionVisitor)_DefaultExpressionVisitor).GetHashCode();
        }
        
        [DispId(47)]
        public GenericDbExpressionVisitor AsGenericDbExpressionVisitor()
        {
            // Builds the other wrapper type around the same inner visitor. The constructor that
            // takes a GenericDbExpressionVisitor reverses this step.
            return _DefaultExpressionVisitor.Wrap<GenericDbExpressionVisitor>();
        }

        [DispId(48)]
        public new VallaRel.Type GetType()
        {
            // The new modifier hides object.GetType instead of overriding it. A caller holding the
            // wrapper through a wrapper-typed reference gets the inner visitor's runtime type as
            // VallaRel.Type, while a caller holding it as object still gets the wrapper's
            // System.Type.
            return _DefaultExpressionVisitor.GetType();
        }
        
        [DispId(49)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper instance. It returns the wrapper
            // class's own System.Type, the counterpart to GetType above, which reports the inner
            // visitor instead.
            return base.GetType();
        }

        [DispId(50)]
        public object Unwrap()
        {
            // Hands out the stored reference itself, typed as object. It is the same instance that
            // the implicit conversion to the framework type returns.
            return _DefaultExpressionVisitor;
        }

        [DispId(51)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to the AsPointer helper for the inner visitor, so the pointer refers to
            // that framework object and not to this wrapper.
            return _DefaultExpressionVisitor.AsPointer();
        }

        [DispId(52)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject but is called as a
            // member. As an instance method it needs a non-null wrapper, whereas the operator
            // accepts null.
            return _DefaultExpressionVisitor.AsClrObject();
        }
    }
}
