/*
 * Wraps a System.ComponentModel.Composition.MetadataAttributeAttribute, which has no settings of
 * its own, so the wrapper carries just the Attribute members plus conversion helpers. Instances
 * come from the default constructor, from adopting an existing attribute, or from unwrapping a
 * general Attribute. Implicit operators move between the wrapper, the raw attribute and ClrObject,
 * and return null for null. Each member forwards to the single stored attribute, unwrapping object
 * or ClrObject arguments through ClrUtils before the call.
 */
using System;

namespace VallaRel.ComponentModel.Composition
{
    public class MetadataAttributeAttribute : 
        IClrObject 
    {
        
        /// <summary>
        /// The stored attribute, the same reference that Unwrap and the raw-type operator return.
        /// If the adopting constructor receives null, members throw when used.
        /// </summary>
        private System.ComponentModel.Composition.MetadataAttributeAttribute _MetadataAttributeAttribute;
        
        public MetadataAttributeAttribute(System.ComponentModel.Composition.MetadataAttributeAttribute metadataAttributeAttribute)
        {
            _MetadataAttributeAttribute = metadataAttributeAttribute;
        }
        
        public MetadataAttributeAttribute()
        {
            _MetadataAttributeAttribute = new System.ComponentModel.Composition.MetadataAttributeAttribute();
        }
        
        /// <summary>
        /// Unwraps a general Attribute as MetadataAttributeAttribute through ClrUtils.UnWrap and
        /// chains to the adopting constructor.
        /// </summary>
        public MetadataAttributeAttribute(Attribute attribute) : 
                this(Common.ClrUtils.UnWrap<System.ComponentModel.Composition.MetadataAttributeAttribute>(attribute))
        {
        }
        
        public static implicit operator MetadataAttributeAttribute(System.ComponentModel.Composition.MetadataAttributeAttribute metadataAttributeAttribute)
        {
            if ((metadataAttributeAttribute != null))
            {
                return new MetadataAttributeAttribute(metadataAttributeAttribute);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.ComponentModel.Composition.MetadataAttributeAttribute(MetadataAttributeAttribute metadataAttributeAttribute)
        {
            if ((metadataAttributeAttribute != null))
            {
                return metadataAttributeAttribute._MetadataAttributeAttribute;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// A null ClrObject returns null. Otherwise the ClrUtils.UnwrapObject result is cast, so an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public static implicit operator MetadataAttributeAttribute(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new MetadataAttributeAttribute(((System.ComponentModel.Composition.MetadataAttributeAttribute)(Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(MetadataAttributeAttribute metadataAttributeAttribute)
        {
            if ((metadataAttributeAttribute != null))
            {
                return Common.ClrUtils.AsClrObject(metadataAttributeAttribute._MetadataAttributeAttribute);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the raw key from Attribute.TypeId, which by default is the attribute's type.
        /// TypeId_ below returns the same key as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _MetadataAttributeAttribute.TypeId;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_MetadataAttributeAttribute.TypeId);
            }
        }
        
        /// <summary>
        /// Equals, Match and the hash code all come from the wrapped attribute, after the argument
        /// is unwrapped. Wrappers around one attribute therefore compare and hash like that
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _MetadataAttributeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _MetadataAttributeAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _MetadataAttributeAttribute.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _MetadataAttributeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _MetadataAttributeAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _MetadataAttributeAttribute.IsDefaultAttribute();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _MetadataAttributeAttribute.ToString();
        }
        
        /// <summary>
        /// Both As methods give ClrUtils.Wrap the same stored attribute, typed as Attribute or as
        /// the _Attribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_MetadataAttributeAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_MetadataAttributeAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return ((Type)(_MetadataAttributeAttribute.GetType()));
        }
        
        /// <summary>
        /// Because base is object, this is the wrapper's own runtime type, whereas GetType above
        /// returns the wrapped attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _MetadataAttributeAttribute;
        }
        
        /// <summary>
        /// The pointer is taken for the wrapped attribute, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_MetadataAttributeAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_MetadataAttributeAttribute);
        }
    }
}
