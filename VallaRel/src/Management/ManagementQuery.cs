/*
 * Wraps an existing System.Management.ManagementQuery for the ClrObject layer. It exposes
 * QueryString and QueryLanguage plus cloning, equality and hashing, each forwarded to the held
 * query. The only constructor takes an already built query, so instances come from the wrapping
 * constructor or the implicit conversions. Those conversions map null to null.
 */
using System;
using System.Management;
using VallaRel.Common;
namespace VallaRel.Management
{
    public class ManagementQuery: IClrObject
    {
        /// <summary>
        /// The held query is typed as the abstract System.Management base, so a concrete query
        /// subclass can sit here behind the same members.
        /// </summary>
        System.Management.ManagementQuery _ManagementQuery;
        
        public ManagementQuery(System.Management.ManagementQuery managementQuery)
        {
            _ManagementQuery = managementQuery;
        }
        
        public static implicit operator ManagementQuery(System.Management.ManagementQuery managementQuery)
        {
            if (managementQuery != null)
                return new ManagementQuery(managementQuery);
            return null;
        }
        
        public static implicit operator System.Management.ManagementQuery(ManagementQuery managementQuery)
        {
            if (managementQuery != null)
                return managementQuery._ManagementQuery;
            return null;
        }
        
        /// <summary>
        /// Unwraps the ClrObject and casts to ManagementQuery; any object that is not a
        /// ManagementQuery or a subclass of it throws InvalidCastException.
        /// </summary>
        public static implicit operator ManagementQuery(ClrObject rObject)
        {
            if (rObject != null)
                return new ManagementQuery((System.Management.ManagementQuery)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(ManagementQuery managementQuery)
        {
            if (managementQuery != null)
                return ClrUtils.AsClrObject(managementQuery._ManagementQuery);
            return null;
        }

        /// <summary>
        /// Reads and writes go straight to the inner query. Two wrappers around the same query
        /// observe each other's changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string QueryString
        {
            get
            {
                return _ManagementQuery.QueryString;
            }
            set
            {
                _ManagementQuery.QueryString = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string QueryLanguage
        {
            get
            {
                return _ManagementQuery.QueryLanguage;
            }
            set
            {
                _ManagementQuery.QueryLanguage = value;
            }
        }

        /// <summary>
        /// Returns the inner query's copy as an untyped object. Clone_ returns that copy as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object Clone()
        {
            return _ManagementQuery.Clone();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_ManagementQuery.Clone());
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString()
        {
            return _ManagementQuery.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the inner Equals runs, so wrapping state on either side
        /// does not affect the comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj)
        {
            return _ManagementQuery.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementQuery.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode()
        {
            return _ManagementQuery.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_ManagementQuery);
        }

        /// <summary>
        /// Hides object.GetType. Through this class it reports the runtime type of the inner query,
        /// which may be a subclass, while GetWrappedType gives the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetType()
        {
            return (Type)_ManagementQuery.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held query reference itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public object Unwrap()
        {
            return _ManagementQuery;
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementQuery);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementQuery);
        }
    }
};
