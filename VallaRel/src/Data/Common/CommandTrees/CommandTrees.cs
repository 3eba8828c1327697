/*
 * Wraps framework command-tree objects from System.Data.Common.CommandTrees: cross join, deref,
 * distinct and element expressions, plus delete and modification command trees. Each wrapper keeps
 * the framework object in a private field and forwards its members to it. Implicit conversions in
 * both directions, to the framework type and to ClrObject, let callers pass a wrapper, a raw
 * object or a ClrObject interchangeably, and they map null to null. Properties that return other
 * command-tree types are cast or passed through ClrUtils.Wrap, so callers get VallaRel types back.
 * The expression wrappers also cache a ClrObject view, which the generic Accept overloads use to
 * call the framework's generic Accept by name when the result type is only known at runtime.
 */
namespace VallaRel.Data.Common.CommandTrees {
    
    
    /// <summary>
    /// Wrapper around a framework cross join expression. Its members read the wrapped object
    /// directly, except the two generic Accept overloads, which go through the cached ClrObject in
    /// _instance.
    /// </summary>
    public class DbCrossJoinExpression : IClrObject {
        /// <summary>
        /// The wrapped framework object. Every property and method reads it, and nothing in the
        /// class assigns it again after construction.
        /// </summary>
        private System.Data.Common.CommandTrees.DbCrossJoinExpression _DbCrossJoinExpression;
        
        /// <summary>
        /// Backing store for _instance. It stays null until a generic Accept overload first reads
        /// _instance.
        /// </summary>
        private ClrObject _Instance;
        
        /// <summary>
        /// Stores the framework object as given, with no null check. Code that may hold null should
        /// use the implicit conversion below, which returns null instead of a wrapper around null.
        /// </summary>
        public DbCrossJoinExpression(System.Data.Common.CommandTrees.DbCrossJoinExpression dbCrossJoinExpression) {
            this._DbCrossJoinExpression = dbCrossJoinExpression;
        }
        
        /// <summary>
        /// Narrows a general DbExpression wrapper to this type. ClrUtils.UnWrap extracts the
        /// framework object typed as a cross join, so the argument is expected to wrap a cross join
        /// rather than another expression kind.
        /// </summary>
        public DbCrossJoinExpression(DbExpression dbexpression) : 
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Common.CommandTrees.DbCrossJoinExpression>(dbexpression)) {
        }
        
        /// <summary>
        /// Lets a framework cross join be used wherever this wrapper is expected. A null input
        /// gives null; any other input gives a new wrapper, so converting the same object twice
        /// yields two distinct wrapper instances.
        /// </summary>
        public static implicit operator DbCrossJoinExpression(System.Data.Common.CommandTrees.DbCrossJoinExpression dbCrossJoinExpression) {
            if ((dbCrossJoinExpression != null)) {
                return new DbCrossJoinExpression(dbCrossJoinExpression);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored framework object itself, not a copy. Converting to the wrapper and
        /// back therefore gives the very instance that went in.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DbCrossJoinExpression(DbCrossJoinExpression dbCrossJoinExpression) {
            if ((dbCrossJoinExpression != null)) {
                return dbCrossJoinExpression._DbCrossJoinExpression;
            }
            return null;
        }
        
        /// <summary>
        /// ClrUtils.UnwrapObject yields the object the ClrObject holds, and the cast then requires
        /// it to be a framework cross join. An object of any other type makes the cast fail at
        /// runtime.
        /// </summary>
        public static implicit operator DbCrossJoinExpression(ClrObject rObject) {
            if ((rObject != null)) {
                return new DbCrossJoinExpression(((System.Data.Common.CommandTrees.DbCrossJoinExpression)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Calls ClrUtils.AsClrObject on every conversion, whereas _instance calls it once and
        /// keeps the result.
        /// </summary>
        public static implicit operator ClrObject(DbCrossJoinExpression dbCrossJoinExpression) {
            if ((dbCrossJoinExpression != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbCrossJoinExpression._DbCrossJoinExpression);
            }
            return null;
        }
        
        /// <summary>
        /// Lazily computed ClrObject for the wrapped object. The first read calls AsClrObject and
        /// stores the result in _Instance; later reads return the stored value without calling it
        /// again.
        /// </summary>
        internal ClrObject _instance {
            get {
                if ((this._Instance == null)) {
                    this._Instance = AsClrObject();
                }
                return this._Instance;
            }
        }

        /// <summary>
        /// DispId numbers start at zero with the first property and rise by one per member in
        /// declaration order. A caller that dispatches by id reaches whichever member now holds
        /// that number, so inserting or reordering members changes what each id calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Collections.Generic.GenericIList Inputs {
            get {
                // The framework Inputs list goes through ClrUtils.Wrap, so callers receive a
                // GenericIList wrapper rather than the framework list type.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._DbCrossJoinExpression.Inputs);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType {
            get {
                // The cast converts the framework TypeUsage into the VallaRel TypeUsage through a
                // user-defined conversion, since the two are separate classes.
                return ((VallaRel.Data.Metadata.Edm.TypeUsage)(this._DbCrossJoinExpression.ResultType));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            get {
                // Returned as the framework enum value unchanged; no VallaRel type stands between
                // the caller and the kind the wrapped object reports.
                return this._DbCrossJoinExpression.ExpressionKind;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Accept(DbExpressionVisitor visitor) {
            // The cast turns the VallaRel visitor into a framework DbExpressionVisitor, and the
            // framework object then dispatches to it. This overload returns nothing.
            this._DbCrossJoinExpression.Accept(((System.Data.Common.CommandTrees.DbExpressionVisitor)(visitor)));
        }

        /// <summary>
        /// The framework's Accept&lt;TResultType&gt; needs its type argument at compile time, but
        /// here it arrives as a runtime Type, so the method is invoked by name through _instance.
        /// The first array supplies the generic argument. The second array gives the parameter
        /// type, the open DbExpressionVisitor&lt;&gt;, which tells this overload apart from the
        /// non-generic Accept(DbExpressionVisitor). For example, TResultType = typeof(string) calls
        /// Accept&lt;string&gt; with visitor as its only argument, and the string result comes back
        /// typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Accept(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            return this._instance.InvokeGenericMethod<System.Object> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        /// <summary>
        /// Makes the same call as the Accept above; only the type argument given to
        /// InvokeGenericMethod differs, requesting the result as a ClrObject. It needs its own name
        /// because its parameter list matches the other overload, and C# overloads cannot differ by
        /// return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject Accept_(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            return this._instance.InvokeGenericMethod<ClrObject> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj) {
            // The argument goes through ClrUtils.UnwrapObject before the comparison, so the result
            // comes from the framework object's own Equals applied to the unwrapped argument.
            return this._DbCrossJoinExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj) {
            // Same unwrapping and comparison as Equals(object), for an argument statically typed
            // as ClrObject.
            return this._DbCrossJoinExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Delegates to the framework object, just as both Equals overloads compare against the
        /// framework object. Hash codes and equality therefore follow the same underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode() {
            return this._DbCrossJoinExpression.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() {
            return this._DbCrossJoinExpression.ToString();
        }
        
        /// <summary>
        /// Rewraps the same framework object as the base DbExpression wrapper. The second
        /// constructor goes the other way, from that base wrapper back to this type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public DbExpression AsDbExpression() {
            return VallaRel.Common.ClrUtils.Wrap<DbExpression>(this._DbCrossJoinExpression);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped framework object,
        /// converted from System.Type to VallaRel.Type by the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Type GetType() {
            return ((global::System.Type)(this._DbCrossJoinExpression.GetType()));
        }
        
        /// <summary>
        /// base.GetType reaches object.GetType past the hiding GetType above. It therefore returns
        /// the wrapper class's own type, not the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public global::System.Type GetWrappedType() {
            return ((global::System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            // Gives out the stored framework object itself, the same reference the implicit
            // conversion to the framework type returns.
            return this._DbCrossJoinExpression;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._DbCrossJoinExpression);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject() {
            // Each call goes to ClrUtils.AsClrObject. The _instance property calls this once and
            // reuses the result for the generic Accept overloads.
            return VallaRel.Common.ClrUtils.AsClrObject(this._DbCrossJoinExpression);
        }
    }
    
    
    /// <summary>
    /// Wrapper around a framework delete command tree. It has no visitor methods and therefore no
    /// cached ClrObject, and its DispIds begin with the three command-tree properties rather than
    /// expression members.
    /// </summary>
    public class DbDeleteCommandTree : IClrObject {
        /// <summary>
        /// The wrapped delete tree, read by every member and set only by the first constructor.
        /// </summary>
        private System.Data.Common.CommandTrees.DbDeleteCommandTree _DbDeleteCommandTree;
        
        /// <summary>
        /// Keeps the framework tree as given. The implicit conversions are the path that maps null
        /// to null; this constructor performs no such check.
        /// </summary>
        public DbDeleteCommandTree(System.Data.Common.CommandTrees.DbDeleteCommandTree dbDeleteCommandTree) {
            this._DbDeleteCommandTree = dbDeleteCommandTree;
        }
        
        /// <summary>
        /// Narrows a DbModificationCommandTree wrapper through ClrUtils.UnWrap. The argument should
        /// wrap a delete tree, not another kind of modification tree.
        /// </summary>
        public DbDeleteCommandTree(DbModificationCommandTree dbmodificationcommandtree) : 
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Common.CommandTrees.DbDeleteCommandTree>(dbmodificationcommandtree)) {
        }
        
        /// <summary>
        /// A null input returns null; otherwise a new wrapper is created around the framework tree.
        /// </summary>
        public static implicit operator DbDeleteCommandTree(System.Data.Common.CommandTrees.DbDeleteCommandTree dbDeleteCommandTree) {
            if ((dbDeleteCommandTree != null)) {
                return new DbDeleteCommandTree(dbDeleteCommandTree);
            }
            return null;
        }
        
        /// <summary>
        /// Hands back the stored tree reference unchanged.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DbDeleteCommandTree(DbDeleteCommandTree dbDeleteCommandTree) {
            if ((dbDeleteCommandTree != null)) {
                return dbDeleteCommandTree._DbDeleteCommandTree;
            }
            return null;
        }
        
        /// <summary>
        /// The cast after ClrUtils.UnwrapObject requires the ClrObject to hold a framework delete
        /// tree and fails at runtime for any other object.
        /// </summary>
        public static implicit operator DbDeleteCommandTree(ClrObject rObject) {
            if ((rObject != null)) {
                return new DbDeleteCommandTree(((System.Data.Common.CommandTrees.DbDeleteCommandTree)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Null stays null; otherwise ClrUtils.AsClrObject builds the ClrObject from the framework
        /// tree.
        /// </summary>
        public static implicit operator ClrObject(DbDeleteCommandTree dbDeleteCommandTree) {
            if ((dbDeleteCommandTree != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbDeleteCommandTree._DbDeleteCommandTree);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public DbExpression Predicate {
            get {
                // The framework predicate is converted to the VallaRel DbExpression type by the
                // cast, so callers stay within the wrapper types.
                return ((DbExpression)(this._DbDeleteCommandTree.Predicate));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public DbExpressionBinding Target {
            get {
                // The target binding is cast to the VallaRel DbExpressionBinding type in the same
                // way as Predicate.
                return ((DbExpressionBinding)(this._DbDeleteCommandTree.Target));
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Collections.Generic.GenericIEnumerable Parameters {
            get {
                // The framework parameter sequence is wrapped as a GenericIEnumerable by
                // ClrUtils.Wrap before it is returned.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._DbDeleteCommandTree.Parameters);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString() {
            // Delegates to the framework tree, so the text is whatever the framework produces for
            // it.
            return this._DbDeleteCommandTree.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(object obj) {
            // Compares the framework tree against the argument after ClrUtils.UnwrapObject has
            // removed any wrapping from it.
            return this._DbDeleteCommandTree.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(ClrObject obj) {
            return this._DbDeleteCommandTree.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode() {
            // Follows the framework tree, in line with the two Equals overloads above.
            return this._DbDeleteCommandTree.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public DbModificationCommandTree AsDbModificationCommandTree() {
            // Views the same tree through the base modification wrapper. The constructor taking a
            // DbModificationCommandTree performs the reverse step.
            return VallaRel.Common.ClrUtils.Wrap<DbModificationCommandTree>(this._DbDeleteCommandTree);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            // Reports the runtime type of the framework tree, converted to VallaRel.Type.
            return ((global::System.Type)(this._DbDeleteCommandTree.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public global::System.Type GetWrappedType() {
            // Reports the wrapper's own class through object.GetType, which base.GetType reaches
            // past the hiding GetType.
            return ((global::System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            // Returns the raw framework tree reference.
            return this._DbDeleteCommandTree;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer form is produced by ClrUtils.AsPointer from the framework tree.
            return VallaRel.Common.ClrUtils.AsPointer(this._DbDeleteCommandTree);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DbDeleteCommandTree);
        }
    }
    
    
    /// <summary>
    /// Wrapper for the framework's modification command tree base class. It exposes only Target and
    /// Parameters. The delete wrapper above narrows to its own type through its constructor and
    /// widens back to this one with AsDbModificationCommandTree.
    /// </summary>
    public class DbModificationCommandTree : IClrObject {
        /// <summary>
        /// The wrapped framework tree, which may be any concrete modification tree the framework
        /// provides.
        /// </summary>
        private System.Data.Common.CommandTrees.DbModificationCommandTree _DbModificationCommandTree;
        
        public DbModificationCommandTree(System.Data.Common.CommandTrees.DbModificationCommandTree dbModificationCommandTree) {
            this._DbModificationCommandTree = dbModificationCommandTree;
        }
        
        /// <summary>
        /// Narrows a general DbCommandTree wrapper through ClrUtils.UnWrap. The argument is
        /// expected to wrap a modification tree.
        /// </summary>
        public DbModificationCommandTree(DbCommandTree dbcommandtree) : 
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Common.CommandTrees.DbModificationCommandTree>(dbcommandtree)) {
        }
        
        /// <summary>
        /// A null input gives null; anything else gets a new wrapper.
        /// </summary>
        public static implicit operator DbModificationCommandTree(System.Data.Common.CommandTrees.DbModificationCommandTree dbModificationCommandTree) {
            if ((dbModificationCommandTree != null)) {
                return new DbModificationCommandTree(dbModificationCommandTree);
            }
            return null;
        }
        
        public static implicit operator System.Data.Common.CommandTrees.DbModificationCommandTree(DbModificationCommandTree dbModificationCommandTree) {
            if ((dbModificationCommandTree != null)) {
                return dbModificationCommandTree._DbModificationCommandTree;
            }
            return null;
        }
        
        /// <summary>
        /// UnwrapObject followed by the cast accepts any framework modification tree, including a
        /// delete tree, because the cast is to the base class.
        /// </summary>
        public static implicit operator DbModificationCommandTree(ClrObject rObject) {
            if ((rObject != null)) {
                return new DbModificationCommandTree(((System.Data.Common.CommandTrees.DbModificationCommandTree)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DbModificationCommandTree dbModificationCommandTree) {
            if ((dbModificationCommandTree != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbModificationCommandTree._DbModificationCommandTree);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public DbExpressionBinding Target {
            get {
                // The target binding is cast to the VallaRel DbExpressionBinding type.
                return ((DbExpressionBinding)(this._DbModificationCommandTree.Target));
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.Generic.GenericIEnumerable Parameters {
            get {
                // The parameters are wrapped as a GenericIEnumerable, as in the delete wrapper.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._DbModificationCommandTree.Parameters);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString() {
            return this._DbModificationCommandTree.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            // Equality is decided by the framework tree against the unwrapped argument.
            return this._DbModificationCommandTree.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return this._DbModificationCommandTree.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return this._DbModificationCommandTree.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public DbCommandTree AsDbCommandTree() {
            // Widens one step further, rewrapping the same framework tree as the general
            // DbCommandTree wrapper.
            return VallaRel.Common.ClrUtils.Wrap<DbCommandTree>(this._DbModificationCommandTree);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Type GetType() {
            // Runtime type of the framework tree, which may be a derived tree type rather than the
            // base class named here.
            return ((global::System.Type)(this._DbModificationCommandTree.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public global::System.Type GetWrappedType() {
            // The wrapper's own class, reached through base.GetType.
            return ((global::System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap() {
            return this._DbModificationCommandTree;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._DbModificationCommandTree);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DbModificationCommandTree);
        }
    }
    
    
    /// <summary>
    /// Same structure as the cross join wrapper, but for a unary deref expression. Argument
    /// replaces Inputs and the base view is DbUnaryExpression, while the DispIds line up member for
    /// member with the cross join wrapper.
    /// </summary>
    public class DbDerefExpression : IClrObject {
        /// <summary>
        /// The wrapped deref expression, read by every member.
        /// </summary>
        private System.Data.Common.CommandTrees.DbDerefExpression _DbDerefExpression;
        
        /// <summary>
        /// Cache for _instance; null until the first generic Accept call.
        /// </summary>
        private ClrObject _Instance;
        
        public DbDerefExpression(System.Data.Common.CommandTrees.DbDerefExpression dbDerefExpression) {
            this._DbDerefExpression = dbDerefExpression;
        }
        
        /// <summary>
        /// Narrows a DbUnaryExpression wrapper with ClrUtils.UnWrap. The wrapped unary expression
        /// is expected to be a deref expression.
        /// </summary>
        public DbDerefExpression(DbUnaryExpression dbunaryexpression) : 
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Common.CommandTrees.DbDerefExpression>(dbunaryexpression)) {
        }
        
        public static implicit operator DbDerefExpression(System.Data.Common.CommandTrees.DbDerefExpression dbDerefExpression) {
            if ((dbDerefExpression != null)) {
                return new DbDerefExpression(dbDerefExpression);
            }
            return null;
        }
        
        public static implicit operator System.Data.Common.CommandTrees.DbDerefExpression(DbDerefExpression dbDerefExpression) {
            if ((dbDerefExpression != null)) {
                return dbDerefExpression._DbDerefExpression;
            }
            return null;
        }
        
        /// <summary>
        /// The cast after unwrapping fails at runtime if the ClrObject holds anything other than a
        /// framework deref expression.
        /// </summary>
        public static implicit operator DbDerefExpression(ClrObject rObject) {
            if ((rObject != null)) {
                return new DbDerefExpression(((System.Data.Common.CommandTrees.DbDerefExpression)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DbDerefExpression dbDerefExpression) {
            if ((dbDerefExpression != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbDerefExpression._DbDerefExpression);
            }
            return null;
        }
        
        /// <summary>
        /// Computes the ClrObject on first read and reuses it afterwards. Only the two generic
        /// Accept overloads read it.
        /// </summary>
        internal ClrObject _instance {
            get {
                if ((this._Instance == null)) {
                    this._Instance = AsClrObject();
                }
                return this._Instance;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public DbExpression Argument {
            get {
                // The framework argument is cast to the VallaRel DbExpression type.
                return ((DbExpression)(this._DbDerefExpression.Argument));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType {
            get {
                // Converts the framework TypeUsage to the VallaRel type through a user-defined
                // conversion.
                return ((VallaRel.Data.Metadata.Edm.TypeUsage)(this._DbDerefExpression.ResultType));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            get {
                return this._DbDerefExpression.ExpressionKind;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Accept(DbExpressionVisitor visitor) {
            // The cast converts the visitor to the framework type before the deref expression
            // dispatches to it.
            this._DbDerefExpression.Accept(((System.Data.Common.CommandTrees.DbExpressionVisitor)(visitor)));
        }

        /// <summary>
        /// Calls the framework's generic Accept by name, as in the cross join wrapper. For example,
        /// TResultType = typeof(int) invokes Accept&lt;int&gt;, and the int result comes back boxed
        /// as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Accept(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            return this._instance.InvokeGenericMethod<System.Object> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        /// <summary>
        /// Same invocation as the Accept above, but the result is requested as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject Accept_(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            return this._instance.InvokeGenericMethod<ClrObject> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj) {
            // The argument is unwrapped before the framework deref expression compares itself with
            // it.
            return this._DbDerefExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj) {
            return this._DbDerefExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode() {
            // Delegates to the framework object, consistent with Equals.
            return this._DbDerefExpression.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() {
            return this._DbDerefExpression.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public DbUnaryExpression AsDbUnaryExpression() {
            // Rewraps the same framework object as the DbUnaryExpression wrapper, the reverse of
            // the second constructor.
            return VallaRel.Common.ClrUtils.Wrap<DbUnaryExpression>(this._DbDerefExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Type GetType() {
            // Framework runtime type, converted to VallaRel.Type.
            return ((global::System.Type)(this._DbDerefExpression.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public global::System.Type GetWrappedType() {
            // The wrapper's own class via object.GetType.
            return ((global::System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            // The raw framework reference.
            return this._DbDerefExpression;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._DbDerefExpression);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DbDerefExpression);
        }
    }
    
    
    /// <summary>
    /// Wrapper for a framework distinct expression, with the same unary-expression shape and DispId
    /// layout as the deref wrapper.
    /// </summary>
    public class DbDistinctExpression : IClrObject {
        private System.Data.Common.CommandTrees.DbDistinctExpression _DbDistinctExpression;
        
        /// <summary>
        /// Remains null until _instance first builds the ClrObject.
        /// </summary>
        private ClrObject _Instance;
        
        public DbDistinctExpression(System.Data.Common.CommandTrees.DbDistinctExpression dbDistinctExpression) {
            this._DbDistinctExpression = dbDistinctExpression;
        }
        
        /// <summary>
        /// Expects the DbUnaryExpression wrapper to hold a distinct expression, which
        /// ClrUtils.UnWrap extracts as that type.
        /// </summary>
        public DbDistinctExpression(DbUnaryExpression dbunaryexpression) : 
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Common.CommandTrees.DbDistinctExpression>(dbunaryexpression)) {
        }
        
        public static implicit operator DbDistinctExpression(System.Data.Common.CommandTrees.DbDistinctExpression dbDistinctExpression) {
            if ((dbDistinctExpression != null)) {
                return new DbDistinctExpression(dbDistinctExpression);
            }
            return null;
        }
        
        public static implicit operator System.Data.Common.CommandTrees.DbDistinctExpression(DbDistinctExpression dbDistinctExpression) {
            if ((dbDistinctExpression != null)) {
                return dbDistinctExpression._DbDistinctExpression;
            }
            return null;
        }
        
        /// <summary>
        /// Requires the ClrObject's content to be a framework distinct expression; otherwise the
        /// cast fails at runtime.
        /// </summary>
        public static implicit operator DbDistinctExpression(ClrObject rObject) {
            if ((rObject != null)) {
                return new DbDistinctExpression(((System.Data.Common.CommandTrees.DbDistinctExpression)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DbDistinctExpression dbDistinctExpression) {
            if ((dbDistinctExpression != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbDistinctExpression._DbDistinctExpression);
            }
            return null;
        }
        
        /// <summary>
        /// First read stores AsClrObject's result, and later reads reuse it.
        /// </summary>
        internal ClrObject _instance {
            get {
                if ((this._Instance == null)) {
                    this._Instance = AsClrObject();
                }
                return this._Instance;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public DbExpression Argument {
            get {
                // The argument is cast to the VallaRel DbExpression type.
                return ((DbExpression)(this._DbDistinctExpression.Argument));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType {
            get {
                return ((VallaRel.Data.Metadata.Edm.TypeUsage)(this._DbDistinctExpression.ResultType));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            get {
                return this._DbDistinctExpression.ExpressionKind;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Accept(DbExpressionVisitor visitor) {
            this._DbDistinctExpression.Accept(((System.Data.Common.CommandTrees.DbExpressionVisitor)(visitor)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Accept(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            // Invokes the framework's generic Accept by name, with TResultType as its type
            // argument and DbExpressionVisitor<> selecting the generic overload.
            return this._instance.InvokeGenericMethod<System.Object> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject Accept_(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            // The ClrObject-returning twin of the Accept above.
            return this._instance.InvokeGenericMethod<ClrObject> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj) {
            // Compares the framework object against the argument after ClrUtils.UnwrapObject.
            return this._DbDistinctExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj) {
            return this._DbDistinctExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode() {
            return this._DbDistinctExpression.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() {
            return this._DbDistinctExpression.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public DbUnaryExpression AsDbUnaryExpression() {
            // Rewraps the same framework object as the DbUnaryExpression wrapper.
            return VallaRel.Common.ClrUtils.Wrap<DbUnaryExpression>(this._DbDistinctExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Type GetType() {
            return ((global::System.Type)(this._DbDistinctExpression.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public global::System.Type GetWrappedType() {
            // base.GetType yields the wrapper class, bypassing the hiding GetType.
            return ((global::System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            return this._DbDistinctExpression;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._DbDistinctExpression);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DbDistinctExpression);
        }
    }
    
    
    /// <summary>
    /// Wrapper for a framework element expression, the last of the unary-expression wrappers, built
    /// exactly like the distinct and deref wrappers.
    /// </summary>
    public class DbElementExpression : IClrObject {
        private System.Data.Common.CommandTrees.DbElementExpression _DbElementExpression;
        
        /// <summary>
        /// The ClrObject cache, filled by _instance.
        /// </summary>
        private ClrObject _Instance;
        
        public DbElementExpression(System.Data.Common.CommandTrees.DbElementExpression dbElementExpression) {
            this._DbElementExpression = dbElementExpression;
        }
        
        /// <summary>
        /// ClrUtils.UnWrap pulls the framework element expression out of a DbUnaryExpression
        /// wrapper, which must hold that kind of expression.
        /// </summary>
        public DbElementExpression(DbUnaryExpression dbunaryexpression) : 
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Common.CommandTrees.DbElementExpression>(dbunaryexpression)) {
        }
        
        public static implicit operator DbElementExpression(System.Data.Common.CommandTrees.DbElementExpression dbElementExpression) {
            if ((dbElementExpression != null)) {
                return new DbElementExpression(dbElementExpression);
            }
            return null;
        }
        
        public static implicit operator System.Data.Common.CommandTrees.DbElementExpression(DbElementExpression dbElementExpression) {
            if ((dbElementExpression != null)) {
                return dbElementExpression._DbElementExpression;
            }
            return null;
        }
        
        /// <summary>
        /// UnwrapObject plus the cast accepts only a framework element expression.
        /// </summary>
        public static implicit operator DbElementExpression(ClrObject rObject) {
            if ((rObject != null)) {
                return new DbElementExpression(((System.Data.Common.CommandTrees.DbElementExpression)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DbElementExpression dbElementExpression) {
            if ((dbElementExpression != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbElementExpression._DbElementExpression);
            }
            return null;
        }
        
        /// <summary>
        /// Built once on first use, then returned unchanged on every later read.
        /// </summary>
        internal ClrObject _instance {
            get {
                if ((this._Instance == null)) {
                    this._Instance = AsClrObject();
                }
                return this._Instance;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public DbExpression Argument {
            get {
                // Cast from the framework argument to the VallaRel DbExpression type.
                return ((DbExpression)(this._DbElementExpression.Argument));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType {
            get {
                return ((VallaRel.Data.Metadata.Edm.TypeUsage)(this._DbElementExpression.ResultType));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            get {
                return this._DbElementExpression.ExpressionKind;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Accept(DbExpressionVisitor visitor) {
            this._DbElementExpression.Accept(((System.Data.Common.CommandTrees.DbExpressionVisitor)(visitor)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Accept(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            // Generic Accept invoked by name through _instance, with the visitor passed as the
            // only argument.
            return this._instance.InvokeGenericMethod<System.Object> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject Accept_(global::System.Type TResultType, GenericDbExpressionVisitor visitor) {
            // Same call as the Accept above, with the result requested as a ClrObject.
            return this._instance.InvokeGenericMethod<ClrObject> ("Accept", VallaRel.Common.ClrUtils.CreateTypeArray( TResultType  ), VallaRel.Common.ClrUtils.CreateTypeArray( typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) ), new System.Object[] { visitor } );
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override bool Equals(object obj) {
            // Unwraps the argument, then lets the framework element expression decide equality.
            return this._DbElementExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool Equals(ClrObject obj) {
            return this._DbElementExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override int GetHashCode() {
            return this._DbElementExpression.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() {
            return this._DbElementExpression.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public DbUnaryExpression AsDbUnaryExpression() {
            // Same framework object, rewrapped as the DbUnaryExpression wrapper.
            return VallaRel.Common.ClrUtils.Wrap<DbUnaryExpression>(this._DbElementExpression);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Type GetType() {
            return ((global::System.Type)(this._DbElementExpression.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public global::System.Type GetWrappedType() {
            return ((global::System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            return this._DbElementExpression;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.IntPtr AsPointer() {
            // Pointer form from ClrUtils.AsPointer on the wrapped element expression.
            return VallaRel.Common.ClrUtils.AsPointer(this._DbElementExpression);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DbElementExpression);
        }
    }
}
