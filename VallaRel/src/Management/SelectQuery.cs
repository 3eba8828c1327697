/*
 * Lets VallaRel code build and edit a System.Management.SelectQuery through a wrapper that
 * forwards each member to the one library query stored in a private field. Constructors either
 * create that query from a class name, condition, property list or full text, or adopt an existing
 * one. Implicit conversions switch freely between the wrapper, the raw library type and ClrObject.
 * The property list crosses the boundary through explicit StringCollection conversions, and
 * ClrUtils handles the rest of the wrapping.
 */
namespace VallaRel.Management
{
    using VallaRel.Common;

    public class SelectQuery : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper. It is never reassigned after construction, and it is shared
        /// with whoever supplied it.
        /// </summary>
        private System.Management.SelectQuery _SelectQuery;

        /// <summary>
        /// Keeps the caller's reference, with no copy and no null check. A null here makes every
        /// member that reads through the field throw NullReferenceException.
        /// </summary>
        public SelectQuery(System.Management.SelectQuery selectQuery)
        {
            _SelectQuery = selectQuery;
        }

        public SelectQuery()
        {
            _SelectQuery = new System.Management.SelectQuery();
        }

        /// <summary>
        /// The string is passed unchanged, and the library chooses whether to read it as query text
        /// or as a class name.
        /// </summary>
        public SelectQuery(string queryOrClassName)
        {
            _SelectQuery = new System.Management.SelectQuery(queryOrClassName);
        }

        public SelectQuery(string className, string condition)
        {
            _SelectQuery = new System.Management.SelectQuery(className, condition);
        }

        /// <summary>
        /// The cast turns the StringArray into the string[] the library constructor expects, and
        /// what it does with null depends on that conversion.
        /// </summary>
        public SelectQuery(string className, string condition, StringArray selectedProperties)
        {
            _SelectQuery = new System.Management.SelectQuery(className, condition, ((string[])(selectedProperties)));
        }

        /// <summary>
        /// The leading bool selects this overload over the (string, string) one above. Passing true
        /// and a condition makes a schema query instead of an instance query.
        /// </summary>
        public SelectQuery(bool isSchemaQuery, string condition)
        {
            _SelectQuery = new System.Management.SelectQuery(isSchemaQuery, condition);
        }

        /// <summary>
        /// Extracts the library SelectQuery from a base-query wrapper via ClrUtils.UnWrap, then
        /// adopts it.
        /// </summary>
        public SelectQuery(WqlObjectQuery wqlobjectquery) : 
                this(ClrUtils.UnWrap<System.Management.SelectQuery>(wqlobjectquery))
        {
        }

        /// <summary>
        /// Null in, null out. Otherwise the library query is wrapped by reference.
        /// </summary>
        public static implicit operator SelectQuery (System.Management.SelectQuery selectQuery) {
            if ((selectQuery != null)) {
                return new VallaRel.Management.SelectQuery(selectQuery);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Returns the inner object itself, not a copy.
        /// </summary>
        public static implicit operator System.Management.SelectQuery (SelectQuery selectQuery) {
            if ((selectQuery != null)) {
                return selectQuery._SelectQuery;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// If the unwrapped object is not a library SelectQuery, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SelectQuery (ClrObject rObject) {
            if ((rObject != null)) {
                return new VallaRel.Management.SelectQuery(((System.Management.SelectQuery)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject (SelectQuery selectQuery) {
            if ((selectQuery != null)) {
                return ClrUtils.AsClrObject(selectQuery._SelectQuery);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Identifiers 0 to 18 follow declaration order and must stay unique within the class for
        /// late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string QueryString
        {
            get
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                string queryString = selectQuery.QueryString;
                return queryString;
            }
            // Assigning full text makes the library parse it into ClassName, Condition,
            // SelectedProperties and the schema flag.
            set
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                selectQuery.QueryString = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsSchemaQuery
        {
            get
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                bool isSchemaQuery = selectQuery.IsSchemaQuery;
                return isSchemaQuery;
            }
            set
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                selectQuery.IsSchemaQuery = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string ClassName
        {
            get
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                string className = selectQuery.ClassName;
                return className;
            }
            // Changing a part makes the library rebuild the query text, so QueryString follows.
            set
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                selectQuery.ClassName = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Condition
        {
            get
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                string condition = selectQuery.Condition;
                return condition;
            }
            set
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                selectQuery.Condition = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Collections.Specialized.StringCollection SelectedProperties
        {
            // The explicit casts convert between the library StringCollection and the VallaRel one
            // in each direction. Whether edits to the returned collection reach the wrapped query
            // depends on those conversions, so write changes back through the setter.
            get
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                System.Collections.Specialized.StringCollection selectedProperties = selectQuery.SelectedProperties;
                return ((VallaRel.Collections.Specialized.StringCollection)(selectedProperties));
            }
            set
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                selectQuery.SelectedProperties = ((System.Collections.Specialized.StringCollection)(value));
            }
        }

        /// <summary>
        /// Read-only here, because no setter is exposed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string QueryLanguage
        {
            get
            {
                System.Management.SelectQuery selectQuery = this._SelectQuery;
                string queryLanguage = selectQuery.QueryLanguage;
                return queryLanguage;
            }
        }

        /// <summary>
        /// Returns the library's copy, not wrapped. Clone_ returns the copy as a ClrObject instead,
        /// and needs a different name because only the return types differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object Clone()
        {
            System.Management.SelectQuery selectQuery = this._SelectQuery;
            object value = selectQuery.Clone();
            return value;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject Clone_()
        {
            System.Management.SelectQuery selectQuery = this._SelectQuery;
            object obj = selectQuery.Clone();
            return ClrUtils.AsClrObject(obj);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override string ToString()
        {
            System.Management.SelectQuery selectQuery = this._SelectQuery;
            string s = selectQuery.ToString();
            return s;
        }

        /// <summary>
        /// Compares the wrapped query with whatever ClrUtils.UnwrapObject gives for obj. The
        /// library's Equals decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override bool Equals(object obj)
        {
            System.Management.SelectQuery selectQuery = this._SelectQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = selectQuery.Equals(value);
            return b;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool Equals(ClrObject obj)
        {
            System.Management.SelectQuery selectQuery = this._SelectQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = selectQuery.Equals(value);
            return b;
        }

        /// <summary>
        /// Comes from the wrapped query, matching how Equals defers to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override int GetHashCode()
        {
            System.Management.SelectQuery selectQuery = this._SelectQuery;
            int i = selectQuery.GetHashCode();
            return i;
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Management.WqlObjectQuery AsWqlObjectQuery()
        {
            return ClrUtils.Wrap<VallaRel.Management.WqlObjectQuery>(this._SelectQuery);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._SelectQuery);
        }

        /// <summary>
        /// Declared with new, not override, so only calls made through this class's static type
        /// report the inner library type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public new Type GetType()
        {
            System.Management.SelectQuery selectQuery = this._SelectQuery;
            System.Type t = selectQuery.GetType();
            return ((Type)(t));
        }

        /// <summary>
        /// object.GetType underneath, so it gives the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetWrappedType()
        {
            System.Type t = base.GetType();
            return ((Type)(t));
        }

        /// <summary>
        /// Returns the live inner query, or null if the wrapper was built around null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Unwrap()
        {
            return this._SelectQuery;
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._SelectQuery);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._SelectQuery);
        }
    }
}
