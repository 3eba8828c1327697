/*
 * Holds a name and CLR type pair that cannot change after construction, exposed to COM dispatch
 * callers under the fixed DispIds 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DynamicLinq
{
    public class ClrDynamicProperty
    {
        private string _name;
        private Type _type;

        /// <summary>
        /// A null name or type throws before any field is set, so an instance never holds nulls.
        /// </summary>
        public ClrDynamicProperty(string name, Type type)
        {
            if (name == null)
                throw new ArgumentNullException("name");
            if (type == null)
                throw new ArgumentNullException("type");
            _name = name;
            _type = type;
        }

        [DispId(0)]
        public string Name
        {
            get { return _name; }
        }

        [DispId(1)]
        public Type Type
        {
            get { return _type; }
        }
    }
}
