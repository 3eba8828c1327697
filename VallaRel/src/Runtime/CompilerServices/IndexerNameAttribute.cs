/*
 * Wraps a System.Runtime.CompilerServices.IndexerNameAttribute and forwards each public member to
 * the single inner attribute. A wrapper is built from an indexer name, from an existing System
 * attribute, or from a VallaRel Attribute wrapper through ClrUtils.UnWrap. Implicit conversions
 * link it to the System type and to ClrObject, always mapping null to null. The comparison members
 * unwrap their argument with ClrUtils first, and AsAttribute and AsIAttribute rewrap the same
 * inner instance under other wrapper types.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using Attribute = VallaRel.Attribute;
    using Type = VallaRel.Type;

    public class IndexerNameAttribute : IClrObject
    {
        private System.Runtime.CompilerServices.IndexerNameAttribute _IndexerNameAttribute;

        public IndexerNameAttribute(System.Runtime.CompilerServices.IndexerNameAttribute indexerNameAttribute)
        {
            this._IndexerNameAttribute = indexerNameAttribute;
        }

        /// <summary>
        /// Passes the name straight to the System attribute's constructor, so any checks on the
        /// name are left to that constructor.
        /// </summary>
        public IndexerNameAttribute(string indexerName)
        {
            this._IndexerNameAttribute = new System.Runtime.CompilerServices.IndexerNameAttribute(indexerName);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for the given
        /// Attribute wrapper, so the result shares that inner attribute.
        /// </summary>
        public IndexerNameAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.IndexerNameAttribute>(attribute))
        {
        }

        public static implicit operator IndexerNameAttribute(System.Runtime.CompilerServices.IndexerNameAttribute indexerNameAttribute)
        {
            return indexerNameAttribute != null ? new IndexerNameAttribute(indexerNameAttribute) : null;
        }

        public static implicit operator System.Runtime.CompilerServices.IndexerNameAttribute(IndexerNameAttribute indexerNameAttribute)
        {
            return indexerNameAttribute != null ? indexerNameAttribute._IndexerNameAttribute : null;
        }
        
        /// <summary>
        /// The unwrapped object is cast to IndexerNameAttribute, so a ClrObject holding a different
        /// type throws InvalidCastException, while a null ClrObject short-circuits to null before
        /// any cast.
        /// </summary>
        public static implicit operator IndexerNameAttribute(ClrObject rObject)
        {
            return rObject != null ? new IndexerNameAttribute((System.Runtime.CompilerServices.IndexerNameAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IndexerNameAttribute indexerNameAttribute)
        {
            return indexerNameAttribute != null ? ClrUtils.AsClrObject(indexerNameAttribute._IndexerNameAttribute) : null;
        }        

        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _IndexerNameAttribute.TypeId;
            }
        }
        
		[DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_IndexerNameAttribute.TypeId);
			}
		}

        /// <summary>
        /// Unwraps the argument before comparing it, so a wrapper compared with a wrapper around
        /// the same attribute is judged by the inner attributes; GetHashCode forwards as well,
        /// keeping the two consistent.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _IndexerNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _IndexerNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(4)]
        public override int GetHashCode()
        {
            return _IndexerNameAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            return _IndexerNameAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _IndexerNameAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _IndexerNameAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _IndexerNameAttribute.ToString();
        }

        /// <summary>
        /// Returns a new wrapper typed as Attribute over the same inner instance, so nothing is
        /// copied and the two wrappers stay in step.
        /// </summary>
        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_IndexerNameAttribute);
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_IndexerNameAttribute);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return (Type)_IndexerNameAttribute.GetType();
        }
        
		/// <summary>
		/// Uses base.GetType() rather than the field, so unlike GetType it does not report the
		/// inner attribute's type.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(13)]
		public new object Unwrap()
		{
			return _IndexerNameAttribute;
		}
		
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IndexerNameAttribute);
		}
		
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IndexerNameAttribute);
		}
    }
}
