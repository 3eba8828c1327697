/*
 * Wraps two framework attributes, System.ComponentModel.DesignerAttribute and
 * DesignerCategoryAttribute, for VallaRel interop, and supplies a helper for the category
 * attribute's shared static instances. Each wrapper keeps one private framework attribute, and its
 * constructors either accept that attribute directly or build one from the arguments. After
 * construction, every property and method forwards to the stored attribute. Arguments pass through
 * ClrUtils.UnwrapObject before forwarding, and results pass through ClrUtils.AsClrObject or
 * ClrUtils.Wrap when a ClrObject or wrapped form is returned. Implicit operators convert each
 * wrapper to and from its framework type and ClrObject, and each returns null for null input.
 */
using System;
using System.ComponentModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    #region DesignerAttribute
    public class DesignerAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never null-checked. Any member that reads it needs
        /// it to be non-null.
        /// </summary>
        System.ComponentModel.DesignerAttribute _DesignerAttribute;
        public DesignerAttribute(System.ComponentModel.DesignerAttribute designerAttribute)
        {
            _DesignerAttribute = designerAttribute;
        }

        /// <summary>
        /// This and the four overloads after it forward their arguments unchanged to the framework
        /// constructor with the same parameter list. A designer given as a Type is still exposed as
        /// a string through DesignerTypeName.
        /// </summary>
        public DesignerAttribute(string designerTypeName)
        {
            _DesignerAttribute = new System.ComponentModel.DesignerAttribute(designerTypeName);
        }

        public DesignerAttribute(Type designerType)
        {
            _DesignerAttribute = new System.ComponentModel.DesignerAttribute(designerType);
        }

        public DesignerAttribute(string designerTypeName, string designerBaseTypeName)
        {
            _DesignerAttribute = new System.ComponentModel.DesignerAttribute(designerTypeName, designerBaseTypeName);
        }

        public DesignerAttribute(string designerTypeName, Type designerBaseType)
        {
            _DesignerAttribute = new System.ComponentModel.DesignerAttribute(designerTypeName, designerBaseType);
        }

        public DesignerAttribute(Type designerType, Type designerBaseType)
        {
            _DesignerAttribute = new System.ComponentModel.DesignerAttribute(designerType, designerBaseType);
        }

        /// <summary>
        /// Stores whatever ClrUtils.UnWrap returns for the framework type by chaining to the
        /// wrapping constructor.
        /// </summary>
        public DesignerAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DesignerAttribute>(attribute))
        {
        }

        public static implicit operator DesignerAttribute(System.ComponentModel.DesignerAttribute designerAttribute)
        {
            // Null maps to null. Otherwise a new wrapper is allocated on every conversion, even
            // for an attribute that is already wrapped elsewhere.
            return designerAttribute == null ? null : new DesignerAttribute(designerAttribute);
        }

        public static implicit operator System.ComponentModel.DesignerAttribute(DesignerAttribute designerAttribute)
        {
            // Returns the stored reference itself, not a copy, so the wrapper and the caller share
            // one instance.
            return designerAttribute == null ? null : designerAttribute._DesignerAttribute;
        }

        public static implicit operator DesignerAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // DesignerAttribute.
            return (rObject == null) ? null : new DesignerAttribute((System.ComponentModel.DesignerAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DesignerAttribute designerAttribute)
        {
            return designerAttribute == null ? null : ClrUtils.AsClrObject(designerAttribute._DesignerAttribute);
        }
        #region Properties
        #region DesignerBaseTypeName
        /// <summary>
        /// DesignerBaseTypeName and DesignerTypeName take dispatch numbers 0 and 1. The remaining
        /// members follow in order up to 17, and late-bound callers depend on these numbers staying
        /// put.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string DesignerBaseTypeName
        {
            // Both name properties are get-only here, so designating a different designer means
            // building a new wrapper.
            get { return _DesignerAttribute.DesignerBaseTypeName; }
        }
        #endregion
        #region DesignerTypeName
        [System.Runtime.InteropServices.DispId(1)]
        public string DesignerTypeName
        {
            get { return _DesignerAttribute.DesignerTypeName; }
        }
        #endregion
        #region TypeId
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get { return _DesignerAttribute.TypeId; }
        }
        #region TypeId_
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            // Returns the same object as TypeId, converted through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject(_DesignerAttribute.TypeId); }
        }
        #endregion
        #endregion
        #endregion

        #region Methods
       #region Equals
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The framework Equals receives the unwrapped argument. The ClrObject overload below
            // does the same.
            return _DesignerAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DesignerAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Hashes the inner attribute, so hashing agrees with Equals, which also defers to the
            // inner attribute.
            return _DesignerAttribute.GetHashCode();
        }

        #region Match
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            // Unwraps the argument before the framework Match sees it, the same way Equals does.
            return _DesignerAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _DesignerAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _DesignerAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _DesignerAttribute.ToString();
        }

        #region AsAttribute
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            // Passes the inner attribute to ClrUtils.Wrap, asking for Attribute here and for
            // _Attribute in AsIAttribute.
            return ClrUtils.Wrap<Attribute>(_DesignerAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_DesignerAttribute);
        }
        #endregion

        #region GetType
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            // Reports the inner attribute's type, whereas GetWrappedType returns this wrapper's
            // own class through base.GetType.
            return _DesignerAttribute.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion
        
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Gives back the exact framework instance that the wrapping constructor or the
            // implicit operator stored.
            return _DesignerAttribute;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DesignerAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            // Produces the same result as the implicit conversion to ClrObject, without that
            // conversion's null check, since it runs on an existing wrapper.
            return ClrUtils.AsClrObject(_DesignerAttribute);
        }
        #endregion
    }
    #endregion

    #region DesignerCategoryAttribute
    public class DesignerCategoryAttribute : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field, and none of them checks it for null.
        /// </summary>
        System.ComponentModel.DesignerCategoryAttribute _DesignerCategoryAttribute;
        public DesignerCategoryAttribute(System.ComponentModel.DesignerCategoryAttribute designerCategoryAttribute)
        {
            _DesignerCategoryAttribute = designerCategoryAttribute;
        }

        /// <summary>
        /// Uses the framework's parameterless constructor, so Category takes whatever value that
        /// constructor assigns.
        /// </summary>
        public DesignerCategoryAttribute()
        {
            _DesignerCategoryAttribute = new System.ComponentModel.DesignerCategoryAttribute();
        }

        public DesignerCategoryAttribute(string category)
        {
            _DesignerCategoryAttribute = new System.ComponentModel.DesignerCategoryAttribute(category);
        }

        /// <summary>
        /// Chains to the wrapping constructor with the result of ClrUtils.UnWrap for the framework
        /// category type.
        /// </summary>
        public DesignerCategoryAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DesignerCategoryAttribute>(attribute))
        {
        }

        public static implicit operator DesignerCategoryAttribute(System.ComponentModel.DesignerCategoryAttribute designerCategoryAttribute)
        {
            // Null stays null, and any other framework attribute gets a freshly allocated wrapper.
            return designerCategoryAttribute == null ? null : new DesignerCategoryAttribute(designerCategoryAttribute);
        }

        public static implicit operator System.ComponentModel.DesignerCategoryAttribute(DesignerCategoryAttribute designerCategoryAttribute)
        {
            return designerCategoryAttribute == null ? null : designerCategoryAttribute._DesignerCategoryAttribute;
        }

        public static implicit operator DesignerCategoryAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is any other type.
            return (rObject == null) ? null : new DesignerCategoryAttribute((System.ComponentModel.DesignerCategoryAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DesignerCategoryAttribute designerCategoryAttribute)
        {
            return designerCategoryAttribute == null ? null : ClrUtils.AsClrObject(designerCategoryAttribute._DesignerCategoryAttribute);
        }
        #region Properties
        #region Category
        /// <summary>
        /// In this class IsDefaultAttribute takes number 6 and Match takes 7 and 8. That is the
        /// reverse of their order in the other wrappers, so same-named members carry different
        /// dispatch numbers across classes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Category
        {
            get { return _DesignerCategoryAttribute.Category; }
        }
        #endregion
        #region TypeId
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return _DesignerCategoryAttribute.TypeId; }
        }
        #region TypeId_
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_DesignerCategoryAttribute.TypeId); }
        }
        #endregion
        #endregion
        #endregion

        #region Methods
       #region Equals
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the inner attribute against the unwrapped argument.
            return _DesignerCategoryAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DesignerCategoryAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Delegates to the inner attribute, the same source that Equals uses.
            return _DesignerCategoryAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _DesignerCategoryAttribute.IsDefaultAttribute();
        }

        #region Match
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _DesignerCategoryAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _DesignerCategoryAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DesignerCategoryAttribute.ToString();
        }

        #region AsAttribute
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // Both As methods wrap the same inner attribute and differ only in the target type
            // requested from ClrUtils.Wrap.
            return ClrUtils.Wrap<Attribute>(_DesignerCategoryAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_DesignerCategoryAttribute);
        }
        #endregion

        #region GetType
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _DesignerCategoryAttribute.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class, unlike GetType, which reports the framework
            // attribute's type.
            return base.GetType();
        }
        #endregion
        
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _DesignerCategoryAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner attribute, not from this wrapper.
            return ClrUtils.AsPointer(_DesignerCategoryAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DesignerCategoryAttribute);
        }
        #endregion
    }
    #endregion

    #region DesignerCategoryAttributeHelper
    /// <summary>
    /// Four get-only instance properties each pass one of the framework's static
    /// DesignerCategoryAttribute instances through the implicit operator. Each read therefore
    /// returns a new wrapper around the same shared instance.
    /// </summary>
    public class DesignerCategoryAttributeHelper
    {
      #region Properties
        #region Component
        [System.Runtime.InteropServices.DispId(0)]
        public DesignerCategoryAttribute Component
        {
            get { return System.ComponentModel.DesignerCategoryAttribute.Component; }
        }
        #endregion
        #region Default_
        [System.Runtime.InteropServices.DispId(1)]
        public DesignerCategoryAttribute Default_
        {
            get { return System.ComponentModel.DesignerCategoryAttribute.Default; }
        }
        #endregion
        #region Form
        /// <summary>
        /// The property is named Form_ even though its region and the framework member are both
        /// named Form, so callers must use Form_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public DesignerCategoryAttribute Form_
        {
            get { return System.ComponentModel.DesignerCategoryAttribute.Form; }
        }
        #endregion
        #region Generic
        [System.Runtime.InteropServices.DispId(3)]
        public DesignerCategoryAttribute Generic
        {
            get { return System.ComponentModel.DesignerCategoryAttribute.Generic; }
        }
        #endregion
        #endregion
    }
    #endregion
}
