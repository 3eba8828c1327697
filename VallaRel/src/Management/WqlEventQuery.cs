/*
 * Wraps a System.Management.WqlEventQuery so that VallaRel callers can build and adjust an event
 * query while each member forwards to one library object held privately. The constructors cover
 * the library's combinations of event class, condition, polling interval, grouping interval,
 * group-by properties and having clause. TimeSpan and StringArray values are cast to the library's
 * types on the way in. Implicit conversions move between this wrapper, the raw library type and
 * ClrObject. AsEventQuery and the EventQuery constructor connect it to the base event query
 * wrapper.
 */
namespace VallaRel.Management
{
    using VallaRel.Common;

    public class WqlEventQuery : IClrObject
    {
        /// <summary>
        /// The wrapped library event query. Each call reads it afresh, and no code here reassigns
        /// it after construction.
        /// </summary>
        private System.Management.WqlEventQuery _WqlEventQuery;

        /// <summary>
        /// Adopts the reference directly. A null argument makes each member that reads through the
        /// field throw NullReferenceException.
        /// </summary>
        public WqlEventQuery(System.Management.WqlEventQuery wqlEventQuery)
        {
            _WqlEventQuery = wqlEventQuery;
        }

        public WqlEventQuery()
        {
            _WqlEventQuery = new System.Management.WqlEventQuery();
        }

        /// <summary>
        /// One string, passed as-is, and the library decides whether it is query text or an event
        /// class name.
        /// </summary>
        public WqlEventQuery(string queryOrEventClassName)
        {
            _WqlEventQuery = new System.Management.WqlEventQuery(queryOrEventClassName);
        }

        public WqlEventQuery(string eventClassName, string condition)
        {
            _WqlEventQuery = new System.Management.WqlEventQuery(eventClassName, condition);
        }

        /// <summary>
        /// A TimeSpan in second position is the within interval. Compare the (string, string,
        /// TimeSpan) overload, where the TimeSpan comes third and is the group interval.
        /// </summary>
        public WqlEventQuery(string eventClassName, TimeSpan withinInterval)
        {
            _WqlEventQuery = new System.Management.WqlEventQuery(eventClassName, ((System.TimeSpan)(withinInterval)));
        }

        /// <summary>
        /// Interval then condition: the TimeSpan here is again the within interval.
        /// </summary>
        public WqlEventQuery(string eventClassName, TimeSpan withinInterval, string condition)
        {
            _WqlEventQuery = new System.Management.WqlEventQuery(eventClassName, ((System.TimeSpan)(withinInterval)), condition);
        }

        /// <summary>
        /// Condition then interval: here the TimeSpan is the grouping window. Swapping the order of
        /// the last two arguments silently changes which interval is set.
        /// </summary>
        public WqlEventQuery(string eventClassName, string condition, TimeSpan groupWithinInterval)
        {
            _WqlEventQuery = new System.Management.WqlEventQuery(eventClassName, condition, ((System.TimeSpan)(groupWithinInterval)));
        }

        /// <summary>
        /// Adds the group-by properties, with the StringArray cast to the string[] the library
        /// takes.
        /// </summary>
        public WqlEventQuery(string eventClassName, string condition, TimeSpan groupWithinInterval, StringArray groupByPropertyList)
        {
            _WqlEventQuery = new System.Management.WqlEventQuery(eventClassName, condition, ((System.TimeSpan)(groupWithinInterval)), ((string[])(groupByPropertyList)));
        }

        /// <summary>
        /// Covers every part: within interval second, group interval fourth, group-by list fifth
        /// and the having clause last.
        /// </summary>
        public WqlEventQuery(string eventClassName, TimeSpan withinInterval, string condition, TimeSpan groupWithinInterval, StringArray groupByPropertyList, string havingCondition)
        {
            _WqlEventQuery = new System.Management.WqlEventQuery(eventClassName, ((System.TimeSpan)(withinInterval)), condition, ((System.TimeSpan)(groupWithinInterval)), ((string[])(groupByPropertyList)), havingCondition);
        }

        /// <summary>
        /// Pulls the library WqlEventQuery out of the base event query wrapper with ClrUtils.UnWrap
        /// and adopts it.
        /// </summary>
        public WqlEventQuery(EventQuery eventquery) : 
                this(ClrUtils.UnWrap<System.Management.WqlEventQuery>(eventquery))
        {
        }

        /// <summary>
        /// Null yields null, never a wrapper with a null field.
        /// </summary>
        public static implicit operator WqlEventQuery (System.Management.WqlEventQuery wqlEventQuery) {
            if ((wqlEventQuery != null)) {
                return new VallaRel.Management.WqlEventQuery(wqlEventQuery);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Hands out the inner object itself, so changes made to it also show through this wrapper.
        /// </summary>
        public static implicit operator System.Management.WqlEventQuery (WqlEventQuery wqlEventQuery) {
            if ((wqlEventQuery != null)) {
                return wqlEventQuery._WqlEventQuery;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Casts the unwrapped object to the library type. An object of another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WqlEventQuery (ClrObject rObject) {
            if ((rObject != null)) {
                return new VallaRel.Management.WqlEventQuery(((System.Management.WqlEventQuery)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject (WqlEventQuery wqlEventQuery) {
            if ((wqlEventQuery != null)) {
                return ClrUtils.AsClrObject(wqlEventQuery._WqlEventQuery);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Identifiers 0 to 20 follow declaration order and must stay unique for late-bound
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string QueryLanguage
        {
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                string queryLanguage = wqlEventQuery.QueryLanguage;
                return queryLanguage;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string QueryString
        {
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                string queryString = wqlEventQuery.QueryString;
                return queryString;
            }
            // The library parses the new text back into EventClassName, Condition, the intervals,
            // the group-by list and HavingCondition.
            set
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                wqlEventQuery.QueryString = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string EventClassName
        {
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                string eventClassName = wqlEventQuery.EventClassName;
                return eventClassName;
            }
            // Changing a part makes the library regenerate the query text, and the other setters
            // below do the same.
            set
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                wqlEventQuery.EventClassName = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Condition
        {
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                string condition = wqlEventQuery.Condition;
                return condition;
            }
            set
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                wqlEventQuery.Condition = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public TimeSpan WithinInterval
        {
            // The cast converts the library TimeSpan to the type this property returns, and the
            // setter casts back the other way.
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                System.TimeSpan withinInterval = wqlEventQuery.WithinInterval;
                return ((TimeSpan)(withinInterval));
            }
            set
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                wqlEventQuery.WithinInterval = ((System.TimeSpan)(value));
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public TimeSpan GroupWithinInterval
        {
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                System.TimeSpan groupWithinInterval = wqlEventQuery.GroupWithinInterval;
                return ((TimeSpan)(groupWithinInterval));
            }
            set
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                wqlEventQuery.GroupWithinInterval = ((System.TimeSpan)(value));
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Collections.Specialized.StringCollection GroupByPropertyList
        {
            // Converted between the library StringCollection and the VallaRel one by explicit
            // casts. Whether edits to the returned collection reach the query depends on those
            // conversions, so assign changes back through the setter.
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                System.Collections.Specialized.StringCollection groupByPropertyList = wqlEventQuery.GroupByPropertyList;
                return ((VallaRel.Collections.Specialized.StringCollection)(groupByPropertyList));
            }
            set
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                wqlEventQuery.GroupByPropertyList = ((System.Collections.Specialized.StringCollection)(value));
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string HavingCondition
        {
            get
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                string havingCondition = wqlEventQuery.HavingCondition;
                return havingCondition;
            }
            set
            {
                System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
                wqlEventQuery.HavingCondition = value;
            }
        }

        /// <summary>
        /// Returns the library's copy unwrapped. Clone_ returns the copy as a ClrObject instead,
        /// and needs its own name because only the return type differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Clone()
        {
            System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
            object value = wqlEventQuery.Clone();
            return value;
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ClrObject Clone_()
        {
            System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
            object obj = wqlEventQuery.Clone();
            return ClrUtils.AsClrObject(obj);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString()
        {
            System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
            string s = wqlEventQuery.ToString();
            return s;
        }

        /// <summary>
        /// Compares the wrapped query against what ClrUtils.UnwrapObject returns for obj, using the
        /// library's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = wqlEventQuery.Equals(value);
            return b;
        }

        /// <summary>
        /// ClrObject overload, which binds ahead of Equals(object) when the argument's static type
        /// is ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
            object value = ClrUtils.UnwrapObject(obj);
            bool b = wqlEventQuery.Equals(value);
            return b;
        }

        /// <summary>
        /// Taken from the wrapped query, in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
            int i = wqlEventQuery.GetHashCode();
            return i;
        }

        /// <summary>
        /// Views the inner query as the base event query wrapper through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Management.EventQuery AsEventQuery()
        {
            return ClrUtils.Wrap<VallaRel.Management.EventQuery>(this._WqlEventQuery);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._WqlEventQuery);
        }

        /// <summary>
        /// Hides object.GetType. Only calls through this static type report the inner library type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public new Type GetType()
        {
            System.Management.WqlEventQuery wqlEventQuery = this._WqlEventQuery;
            System.Type t = wqlEventQuery.GetType();
            return ((Type)(t));
        }

        /// <summary>
        /// object.GetType underneath, so the result is the wrapper's own class.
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
            return this._WqlEventQuery;
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._WqlEventQuery);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._WqlEventQuery);
        }
    }
}
