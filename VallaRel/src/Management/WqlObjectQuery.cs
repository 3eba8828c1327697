/*
 * Wraps a plain System.Management.WqlObjectQuery, a query held only as text, and forwards each
 * member to the one library instance in its private field. RelatedObjectQuery, RelationshipQuery
 * and SelectQuery in this namespace each return this type from AsWqlObjectQuery and accept it in a
 * constructor. AsObjectQuery and the ObjectQuery constructor connect it in turn to the more
 * general query wrapper. Implicit conversions let it pass for the raw library type or for a
 * ClrObject.
 */
namespace VallaRel.Management
{
    using VallaRel.Common;

    public class WqlObjectQuery : IClrObject
    {
        /// <summary>
        /// Only state. It is shared with whoever supplied it, and nothing in the class reassigns it
        /// after construction.
        /// </summary>
        private System.Management.WqlObjectQuery _WqlObjectQuery;

        /// <summary>
        /// Takes the reference with no copy and no null check. A null makes each member that reads
        /// through the field throw NullReferenceException.
        /// </summary>
        public WqlObjectQuery(System.Management.WqlObjectQuery wqlObjectQuery)
        {
            _WqlObjectQuery = wqlObjectQuery;
        }

        public WqlObjectQuery()
        {
            _WqlObjectQuery = new System.Management.WqlObjectQuery();
        }

        public WqlObjectQuery(string query)
        {
            _WqlObjectQuery = new System.Management.WqlObjectQuery(query);
        }

        /// <summary>
        /// Extracts the library WqlObjectQuery from the ObjectQuery wrapper with ClrUtils.UnWrap,
        /// then adopts it.
        /// </summary>
        public WqlObjectQuery(ObjectQuery objectquery) : 
                this(ClrUtils.UnWrap<System.Management.WqlObjectQuery>(objectquery))
        {
        }

        /// <summary>
        /// Null maps to null, so no wrapper ends up holding a null field through this path.
        /// </summary>
        public static implicit operator WqlObjectQuery (System.Management.WqlObjectQuery wqlObjectQuery) {
            if ((wqlObjectQuery != null)) {
                return new VallaRel.Management.WqlObjectQuery(wqlObjectQuery);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Returns the inner object itself, so changes made to it also show through this wrapper.
        /// </summary>
        public static implicit operator System.Management.WqlObjectQuery (WqlObjectQuery wqlObjectQuery) {
            if ((wqlObjectQuery != null)) {
                return wqlObjectQuery._WqlObjectQuery;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// If the unwrapped object is not a library WqlObjectQuery, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WqlObjectQuery (ClrObject rObject) {
            if ((rObject != null)) {
                return new VallaRel.Management.WqlObjectQuery(((System.Management.WqlObjectQuery)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject (WqlObjectQuery wqlObjectQuery) {
            if ((wqlObjectQuery != null)) {
                return ClrUtils.AsClrObject(wqlObjectQuery._WqlObjectQuery);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Identifiers 0 to 14 follow declaration order and must stay unique for late-bound
        /// callers. This property is read-only, because no setter is exposed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string QueryLanguage
        {
            get
            {
                System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
                string queryLanguage = wqlObjectQuery.QueryLanguage;
                return queryLanguage;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string QueryString
        {
            get
            {
                System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
                string queryString = wqlObjectQuery.QueryString;
                return queryString;
            }
            // The text is the whole query here, since this type exposes no separate parts to keep
            // in step.
            set
            {
                System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
                wqlObjectQuery.QueryString = value;
            }
        }

        /// <summary>
        /// Returns the library's copy unwrapped. Clone_ returns the copy as a ClrObject instead,
        /// and is named differently because only the return type differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object Clone()
        {
            System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
            object value = wqlObjectQuery.Clone();
            return value;
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject Clone_()
        {
            System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
            object obj = wqlObjectQuery.Clone();
            return ClrUtils.AsClrObject(obj);
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString()
        {
            System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
            string s = wqlObjectQuery.ToString();
            return s;
        }

        /// <summary>
        /// Unwraps obj with ClrUtils.UnwrapObject first, then lets the library's Equals decide.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj)
        {
            System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = wqlObjectQuery.Equals(value);
            return b;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj)
        {
            System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = wqlObjectQuery.Equals(value);
            return b;
        }

        /// <summary>
        /// Taken from the wrapped query, in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode()
        {
            System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
            int i = wqlObjectQuery.GetHashCode();
            return i;
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Management.ObjectQuery AsObjectQuery()
        {
            return ClrUtils.Wrap<VallaRel.Management.ObjectQuery>(this._WqlObjectQuery);
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._WqlObjectQuery);
        }

        /// <summary>
        /// Declared with new, so only calls through this class's static type report the inner
        /// library type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public new Type GetType()
        {
            System.Management.WqlObjectQuery wqlObjectQuery = this._WqlObjectQuery;
            System.Type t = wqlObjectQuery.GetType();
            return ((Type)(t));
        }

        /// <summary>
        /// object.GetType underneath, so it reports the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType()
        {
            System.Type t = base.GetType();
            return ((Type)(t));
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap()
        {
            return this._WqlObjectQuery;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._WqlObjectQuery);
        }

        /// <summary>
        /// Same as the implicit conversion to ClrObject, minus the null branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._WqlObjectQuery);
        }
    }
}
