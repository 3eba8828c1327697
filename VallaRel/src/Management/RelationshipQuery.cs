/*
 * Exposes a System.Management.RelationshipQuery through a VallaRel wrapper in which each property
 * and method reads or writes the single library query held in a private field. That query is
 * either created by a constructor from the supplied parts or query text, or adopted by reference
 * from the caller. Four implicit conversions let the wrapper, the raw library type and ClrObject
 * stand in for one another, with ClrUtils doing the unwrapping and rewrapping. AsWqlObjectQuery
 * and the WqlObjectQuery constructor link this type to the base-query wrapper in the same
 * namespace.
 */
namespace VallaRel.Management
{
    using VallaRel.Common;
    
    public class RelationshipQuery : IClrObject
    {
        /// <summary>
        /// The one library query this wrapper stands for. Every member reads it afresh on each
        /// call, and no code in the class reassigns it after construction.
        /// </summary>
        private System.Management.RelationshipQuery _RelationshipQuery;
        
        /// <summary>
        /// Stores the caller's reference as-is. The caller and the wrapper then act on the same
        /// library object. Null is accepted here, but it leads to NullReferenceException from any
        /// member that reads through the field.
        /// </summary>
        public RelationshipQuery(System.Management.RelationshipQuery relationshipQuery)
        {
            _RelationshipQuery = relationshipQuery;
        }
        
        /// <summary>
        /// Starts from the library's default relationship query, to be filled in through the
        /// setters.
        /// </summary>
        public RelationshipQuery()
        {
            _RelationshipQuery = new System.Management.RelationshipQuery();
        }
        
        /// <summary>
        /// The single string is handed to the library unchanged, and the library decides how to
        /// read it.
        /// </summary>
        public RelationshipQuery(string queryOrSourceObject)
        {
            _RelationshipQuery = new System.Management.RelationshipQuery(queryOrSourceObject);
        }
        
        public RelationshipQuery(string sourceObject, string relationshipClass)
        {
            _RelationshipQuery = new System.Management.RelationshipQuery(sourceObject, relationshipClass);
        }
        
        /// <summary>
        /// Four strings followed by classDefinitionsOnly. The overload below takes the bool first
        /// and four strings after it. Swapping the bool's position picks the other overload without
        /// a compile error, and that changes what the bool means.
        /// </summary>
        public RelationshipQuery(string sourceObject, string relationshipClass, string relationshipQualifier, string thisRole, bool classDefinitionsOnly)
        {
            _RelationshipQuery = new System.Management.RelationshipQuery(sourceObject, relationshipClass, relationshipQualifier, thisRole, classDefinitionsOnly);
        }
        
        /// <summary>
        /// The leading bool is the schema flag. This overload has no parameter for class
        /// definitions only, so that part keeps the library's default.
        /// </summary>
        public RelationshipQuery(bool isSchemaQuery, string sourceObject, string relationshipClass, string relationshipQualifier, string thisRole)
        {
            _RelationshipQuery = new System.Management.RelationshipQuery(isSchemaQuery, sourceObject, relationshipClass, relationshipQualifier, thisRole);
        }
        
        /// <summary>
        /// Asks ClrUtils.UnWrap for the library RelationshipQuery inside the given base-query
        /// wrapper, then adopts it through the first constructor.
        /// </summary>
        public RelationshipQuery(WqlObjectQuery wqlobjectquery) : 
                this(ClrUtils.UnWrap<System.Management.RelationshipQuery>(wqlobjectquery))
        {
        }
        
        /// <summary>
        /// Returns null rather than a wrapper around null. Any other library query is adopted by
        /// reference, not copied.
        /// </summary>
        public static implicit operator RelationshipQuery (System.Management.RelationshipQuery relationshipQuery) {
            if ((relationshipQuery != null)) {
                return new VallaRel.Management.RelationshipQuery(relationshipQuery);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Exposes the inner library object directly, so changes made to it through the result also
        /// show through this wrapper.
        /// </summary>
        public static implicit operator System.Management.RelationshipQuery (RelationshipQuery relationshipQuery) {
            if ((relationshipQuery != null)) {
                return relationshipQuery._RelationshipQuery;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Casts what ClrUtils.UnwrapObject returns to the library type. An object of another type
        /// throws InvalidCastException. A null result from UnwrapObject gives a wrapper around
        /// null.
        /// </summary>
        public static implicit operator RelationshipQuery (ClrObject rObject) {
            if ((rObject != null)) {
                return new VallaRel.Management.RelationshipQuery(((System.Management.RelationshipQuery)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Builds the ClrObject from the inner query via ClrUtils.AsClrObject. A null wrapper
        /// converts to null.
        /// </summary>
        public static implicit operator ClrObject (RelationshipQuery relationshipQuery) {
            if ((relationshipQuery != null)) {
                return ClrUtils.AsClrObject(relationshipQuery._RelationshipQuery);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Identifiers 0 to 20 follow declaration order and must stay unique. A late-bound caller
        /// that reaches a member by number depends on them not moving.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsSchemaQuery
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                bool isSchemaQuery = relationshipQuery.IsSchemaQuery;
                return isSchemaQuery;
            }
            // Writes straight into the library query. There, changing a part rebuilds the query
            // text, so QueryString changes along with it.
            set
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                relationshipQuery.IsSchemaQuery = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string SourceObject
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                string sourceObject = relationshipQuery.SourceObject;
                return sourceObject;
            }
            set
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                relationshipQuery.SourceObject = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string RelationshipClass
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                string relationshipClass = relationshipQuery.RelationshipClass;
                return relationshipClass;
            }
            set
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                relationshipQuery.RelationshipClass = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string RelationshipQualifier
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                string relationshipQualifier = relationshipQuery.RelationshipQualifier;
                return relationshipQualifier;
            }
            set
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                relationshipQuery.RelationshipQualifier = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string ThisRole
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                string thisRole = relationshipQuery.ThisRole;
                return thisRole;
            }
            set
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                relationshipQuery.ThisRole = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool ClassDefinitionsOnly
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                bool classDefinitionsOnly = relationshipQuery.ClassDefinitionsOnly;
                return classDefinitionsOnly;
            }
            set
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                relationshipQuery.ClassDefinitionsOnly = value;
            }
        }
        
        /// <summary>
        /// Only a getter is offered, so the language cannot be changed through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string QueryLanguage
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                string queryLanguage = relationshipQuery.QueryLanguage;
                return queryLanguage;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string QueryString
        {
            get
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                string queryString = relationshipQuery.QueryString;
                return queryString;
            }
            // Assigning the full text makes the library reparse it, which can reset SourceObject,
            // RelationshipClass, ThisRole and the two flags in one step.
            set
            {
                System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
                relationshipQuery.QueryString = value;
            }
        }
        
        /// <summary>
        /// Returns the library's copy of the query unwrapped, typed as object. Use Clone_ to get it
        /// as a ClrObject instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Clone()
        {
            System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
            object value = relationshipQuery.Clone();
            return value;
        }
        
        /// <summary>
        /// The trailing underscore separates this method from Clone, since the two differ only in
        /// return type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ClrObject Clone_()
        {
            System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
            object obj = relationshipQuery.Clone();
            return ClrUtils.AsClrObject(obj);
        }
        
        /// <summary>
        /// The library decides the text, and this method adds nothing of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString()
        {
            System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
            string s = relationshipQuery.ToString();
            return s;
        }
        
        /// <summary>
        /// The argument is first passed through ClrUtils.UnwrapObject, and the wrapped query's own
        /// Equals then compares against the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = relationshipQuery.Equals(value);
            return b;
        }
        
        /// <summary>
        /// Overload for ClrObject arguments, which binds ahead of Equals(object) when the static
        /// type is ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = relationshipQuery.Equals(value);
            return b;
        }
        
        /// <summary>
        /// Defers to the wrapped query, as Equals does, so equal and hash stay consistent with each
        /// other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
            int i = relationshipQuery.GetHashCode();
            return i;
        }
        
        /// <summary>
        /// Hands the inner query to ClrUtils.Wrap to view it as the base WQL query wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Management.WqlObjectQuery AsWqlObjectQuery()
        {
            return ClrUtils.Wrap<VallaRel.Management.WqlObjectQuery>(this._RelationshipQuery);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._RelationshipQuery);
        }
        
        /// <summary>
        /// Declared with new, so it reports the inner library type only when called through this
        /// class's static type. Through object, the runtime's own GetType runs and reports the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public new Type GetType()
        {
            System.Management.RelationshipQuery relationshipQuery = this._RelationshipQuery;
            System.Type t = relationshipQuery.GetType();
            return ((Type)(t));
        }
        
        /// <summary>
        /// Calls object.GetType, so the answer is this wrapper's runtime class, not the library
        /// query's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetWrappedType()
        {
            System.Type t = base.GetType();
            return ((Type)(t));
        }
        
        /// <summary>
        /// Returns the live inner object, or null if the wrapper was built around null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap()
        {
            return this._RelationshipQuery;
        }
        
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RelationshipQuery);
        }
        
        /// <summary>
        /// Same as the implicit conversion to ClrObject, minus the null check, since it is called
        /// on an existing instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RelationshipQuery);
        }
    }
}
