/*
 * Wraps a System.Management.RelatedObjectQuery in a VallaRel object that forwards each property,
 * clone, comparison and hash call to one wrapped library instance kept in a private field.
 * Instances come from two sources: the constructors, which either build a new library query or
 * adopt one passed in, and the implicit conversions, which move between this wrapper, the raw
 * library type and ClrObject. The class keeps no state of its own, so reading or writing a
 * property here is the same as doing it on the wrapped query. ClrUtils handles the unwrapping and
 * rewrapping at the edges. The DispId numbers give each member a fixed dispatch identifier for
 * late-bound callers.
 */
namespace VallaRel.Management
{
    using VallaRel.Common;
    
    public class RelatedObjectQuery : IClrObject
    {
        /// <summary>
        /// The only state, and the target of every forwarding member. Nothing in the class
        /// reassigns it after construction. It holds the reference it was given rather than a copy,
        /// so any other holder of the same library object sees changes made through this wrapper,
        /// and the reverse.
        /// </summary>
        private System.Management.RelatedObjectQuery _RelatedObjectQuery;
        
        /// <summary>
        /// Adopts the given library query by reference, with no null check. A wrapper built around
        /// null throws NullReferenceException from each member that reads through the field. The
        /// implicit conversions below avoid this by returning null instead of wrapping null.
        /// </summary>
        public RelatedObjectQuery(System.Management.RelatedObjectQuery relatedObjectQuery)
        {
            _RelatedObjectQuery = relatedObjectQuery;
        }
        
        /// <summary>
        /// Builds a fresh library query with the library's defaults, to be filled in later through
        /// the property setters.
        /// </summary>
        public RelatedObjectQuery()
        {
            _RelatedObjectQuery = new System.Management.RelatedObjectQuery();
        }
        
        /// <summary>
        /// The string goes through unchanged, and how it is interpreted is left to the library
        /// constructor.
        /// </summary>
        public RelatedObjectQuery(string queryOrSourceObject)
        {
            _RelatedObjectQuery = new System.Management.RelatedObjectQuery(queryOrSourceObject);
        }
        
        public RelatedObjectQuery(string sourceObject, string relatedClass)
        {
            _RelatedObjectQuery = new System.Management.RelatedObjectQuery(sourceObject, relatedClass);
        }
        
        /// <summary>
        /// Argument order matters. This overload takes classDefinitionsOnly last, while the next
        /// one takes isSchemaQuery first. Mixing them up still compiles, because the other seven
        /// arguments are strings in both.
        /// </summary>
        public RelatedObjectQuery(string sourceObject, string relatedClass, string relationshipClass, string relatedQualifier, string relationshipQualifier, string relatedRole, string thisRole, bool classDefinitionsOnly)
        {
            _RelatedObjectQuery = new System.Management.RelatedObjectQuery(sourceObject, relatedClass, relationshipClass, relatedQualifier, relationshipQualifier, relatedRole, thisRole, classDefinitionsOnly);
        }
        
        /// <summary>
        /// The leading bool picks this overload over the one above. It sets the schema flag, and
        /// this overload has no parameter for class definitions only.
        /// </summary>
        public RelatedObjectQuery(bool isSchemaQuery, string sourceObject, string relatedClass, string relationshipClass, string relatedQualifier, string relationshipQualifier, string relatedRole, string thisRole)
        {
            _RelatedObjectQuery = new System.Management.RelatedObjectQuery(isSchemaQuery, sourceObject, relatedClass, relationshipClass, relatedQualifier, relationshipQualifier, relatedRole, thisRole);
        }
        
        /// <summary>
        /// Turns a base-query wrapper into this type in two steps. ClrUtils.UnWrap first pulls the
        /// library RelatedObjectQuery out of it, then the first constructor adopts that object. The
        /// result inherits that constructor's lack of a null check.
        /// </summary>
        public RelatedObjectQuery(WqlObjectQuery wqlobjectquery) : 
                this(ClrUtils.UnWrap<System.Management.RelatedObjectQuery>(wqlobjectquery))
        {
        }
        
        /// <summary>
        /// Null maps to null, so a missing library query never becomes a wrapper with a null field.
        /// Any other value is adopted by reference, not copied.
        /// </summary>
        public static implicit operator RelatedObjectQuery (System.Management.RelatedObjectQuery relatedObjectQuery) {
            if ((relatedObjectQuery != null)) {
                return new VallaRel.Management.RelatedObjectQuery(relatedObjectQuery);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Hands back the wrapped library object itself, so changes made to the result show through
        /// this wrapper. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Management.RelatedObjectQuery (RelatedObjectQuery relatedObjectQuery) {
            if ((relatedObjectQuery != null)) {
                return relatedObjectQuery._RelatedObjectQuery;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Gets the underlying object from ClrUtils.UnwrapObject and casts it to the library type.
        /// A null ClrObject yields null. If the unwrapped object is of another type, the cast
        /// throws InvalidCastException. If UnwrapObject returns null, the result is a wrapper
        /// around null.
        /// </summary>
        public static implicit operator RelatedObjectQuery (ClrObject rObject) {
            if ((rObject != null)) {
                return new VallaRel.Management.RelatedObjectQuery(((System.Management.RelatedObjectQuery)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Passes the inner library query, not this wrapper, to ClrUtils.AsClrObject, so the
        /// ClrObject is built from the library object; null stays null.
        /// </summary>
        public static implicit operator ClrObject (RelatedObjectQuery relatedObjectQuery) {
            if ((relatedObjectQuery != null)) {
                return ClrUtils.AsClrObject(relatedObjectQuery._RelatedObjectQuery);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Dispatch identifiers run from 0 to 23 in declaration order and must stay unique within
        /// the class. Renumbering changes which member a late-bound caller reaches by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsSchemaQuery
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                bool isSchemaQuery = relatedObjectQuery.IsSchemaQuery;
                return isSchemaQuery;
            }
            // Like every setter here, this writes straight into the wrapped library query. In
            // System.Management, changing one part of a related-object query rebuilds its query
            // text, so QueryString read afterwards reflects the new value.
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.IsSchemaQuery = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string SourceObject
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string sourceObject = relatedObjectQuery.SourceObject;
                return sourceObject;
            }
            // The source object is the starting point whose associated instances the query finds.
            // Setting it replaces that part of the generated text.
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.SourceObject = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string RelatedClass
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string relatedClass = relatedObjectQuery.RelatedClass;
                return relatedClass;
            }
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.RelatedClass = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string RelationshipClass
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string relationshipClass = relatedObjectQuery.RelationshipClass;
                return relationshipClass;
            }
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.RelationshipClass = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string RelatedQualifier
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string relatedQualifier = relatedObjectQuery.RelatedQualifier;
                return relatedQualifier;
            }
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.RelatedQualifier = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string RelationshipQualifier
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string relationshipQualifier = relatedObjectQuery.RelationshipQualifier;
                return relationshipQualifier;
            }
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.RelationshipQualifier = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string RelatedRole
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string relatedRole = relatedObjectQuery.RelatedRole;
                return relatedRole;
            }
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.RelatedRole = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string ThisRole
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string thisRole = relatedObjectQuery.ThisRole;
                return thisRole;
            }
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.ThisRole = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool ClassDefinitionsOnly
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                bool classDefinitionsOnly = relatedObjectQuery.ClassDefinitionsOnly;
                return classDefinitionsOnly;
            }
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.ClassDefinitionsOnly = value;
            }
        }
        
        /// <summary>
        /// Read-only: no setter is exposed, so the language can only be read from the wrapped
        /// query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public string QueryLanguage
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string queryLanguage = relatedObjectQuery.QueryLanguage;
                return queryLanguage;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public string QueryString
        {
            get
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                string queryString = relatedObjectQuery.QueryString;
                return queryString;
            }
            // Setting the whole text makes the library parse it back into the parts above.
            // SourceObject, RelatedClass, the roles and the flags can all change as a result of
            // this one assignment.
            set
            {
                System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
                relatedObjectQuery.QueryString = value;
            }
        }
        
        /// <summary>
        /// Returns the library's clone as a plain object of the library type, not wrapped. Clone_
        /// below makes the same kind of copy but returns it as a ClrObject. The second name is
        /// needed because C# cannot overload on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public object Clone()
        {
            System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
            object value = relatedObjectQuery.Clone();
            return value;
        }
        
        /// <summary>
        /// Clones first, then converts through ClrUtils.AsClrObject, so the caller never sees the
        /// raw library copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject Clone_()
        {
            System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
            object obj = relatedObjectQuery.Clone();
            return ClrUtils.AsClrObject(obj);
        }
        
        /// <summary>
        /// Delegates to the wrapped query, so the text is whatever the library produces for it, not
        /// a description of the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override string ToString()
        {
            System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
            string s = relatedObjectQuery.ToString();
            return s;
        }
        
        /// <summary>
        /// Compares against the object ClrUtils.UnwrapObject returns for obj, not against obj
        /// itself. The result is whatever the library query's own Equals decides.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override bool Equals(object obj)
        {
            System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = relatedObjectQuery.Equals(value);
            return b;
        }
        
        /// <summary>
        /// Same comparison for callers holding a ClrObject. With this overload present, a ClrObject
        /// argument binds here at compile time instead of to Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool Equals(ClrObject obj)
        {
            System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = relatedObjectQuery.Equals(value);
            return b;
        }
        
        /// <summary>
        /// Taken from the wrapped query, so it stays in step with Equals, which also defers to the
        /// wrapped query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override int GetHashCode()
        {
            System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
            int i = relatedObjectQuery.GetHashCode();
            return i;
        }
        
        /// <summary>
        /// Hands the inner query to ClrUtils.Wrap to get the base WQL query wrapper. The
        /// constructor taking a WqlObjectQuery goes the other way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Management.WqlObjectQuery AsWqlObjectQuery()
        {
            return ClrUtils.Wrap<VallaRel.Management.WqlObjectQuery>(this._RelatedObjectQuery);
        }
        
        /// <summary>
        /// Same approach as AsWqlObjectQuery, targeting ICloneable instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._RelatedObjectQuery);
        }
        
        /// <summary>
        /// Hides object.GetType with new and reports the runtime type of the wrapped library query,
        /// not of this wrapper. Because it does not override, a call through a variable typed as
        /// object still returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public new Type GetType()
        {
            System.Management.RelatedObjectQuery relatedObjectQuery = this._RelatedObjectQuery;
            System.Type t = relatedObjectQuery.GetType();
            return ((Type)(t));
        }
        
        /// <summary>
        /// base.GetType() is object.GetType, which the new GetType above does not affect. This
        /// therefore returns the runtime type of the wrapper class, while GetType reports the inner
        /// query's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetWrappedType()
        {
            System.Type t = base.GetType();
            return ((Type)(t));
        }
        
        /// <summary>
        /// Returns the field itself, so callers get the live library object, or null if the wrapper
        /// was built around null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap()
        {
            return this._RelatedObjectQuery;
        }
        
        /// <summary>
        /// Passes the inner query, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RelatedObjectQuery);
        }
        
        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, but is called on an
        /// existing instance and so has no null branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RelatedObjectQuery);
        }
    }
}
