/*
 * Wraps a System.ComponentModel.Composition.InheritedExportAttribute so it can be built, converted
 * and queried by callers working with ClrObject or COM dispatch. Constructors either adopt an
 * existing attribute or create one from a contract type, a name, or both. Four implicit operators
 * convert between the wrapper, the raw attribute and ClrObject, mapping null to null. Every member
 * reads or forwards to the one stored instance, unwrapping arguments through ClrUtils first.
 * AsExportAttribute exposes that same instance as its ExportAttribute base.
 */
using System;

namespace VallaRel.ComponentModel.Composition
{
    public class InheritedExportAttribute : 
        IClrObject 
    {
        
        /// <summary>
        /// The stored attribute. A null here makes each forwarding member throw
        /// NullReferenceException. The implicit operators from the raw type and from ClrObject
        /// never build a wrapper for a null input.
        /// </summary>
        private System.ComponentModel.Composition.InheritedExportAttribute _InheritedExportAttribute;
        
        public InheritedExportAttribute(System.ComponentModel.Composition.InheritedExportAttribute inheritedExportAttribute)
        {
            _InheritedExportAttribute = inheritedExportAttribute;
        }
        
        public InheritedExportAttribute()
        {
            _InheritedExportAttribute = new System.ComponentModel.Composition.InheritedExportAttribute();
        }
        
        /// <summary>
        /// The contract type and name go to the MEF constructor as given. ContractName and
        /// ContractType then expose them read-only.
        /// </summary>
        public InheritedExportAttribute(Type contractType)
        {
            _InheritedExportAttribute = new System.ComponentModel.Composition.InheritedExportAttribute(contractType);
        }
        
        public InheritedExportAttribute(string contractName)
        {
            _InheritedExportAttribute = new System.ComponentModel.Composition.InheritedExportAttribute(contractName);
        }
        
        public InheritedExportAttribute(string contractName, Type contractType)
        {
            _InheritedExportAttribute = new System.ComponentModel.Composition.InheritedExportAttribute(contractName, contractType);
        }
        
        /// <summary>
        /// Accepts the ExportAttribute wrapper, unwraps it as InheritedExportAttribute through
        /// ClrUtils.UnWrap, and chains to the adopting constructor.
        /// </summary>
        public InheritedExportAttribute(ExportAttribute exportattribute) : 
                this(Common.ClrUtils.UnWrap<System.ComponentModel.Composition.InheritedExportAttribute>(exportattribute))
        {
        }
        
        public static implicit operator InheritedExportAttribute(System.ComponentModel.Composition.InheritedExportAttribute inheritedExportAttribute)
        {
            if ((inheritedExportAttribute != null))
            {
                return new InheritedExportAttribute(inheritedExportAttribute);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Gives back the stored attribute itself, so a round trip raw, then wrapper, then raw
        /// returns the original reference.
        /// </summary>
        public static implicit operator System.ComponentModel.Composition.InheritedExportAttribute(InheritedExportAttribute inheritedExportAttribute)
        {
            if ((inheritedExportAttribute != null))
            {
                return inheritedExportAttribute._InheritedExportAttribute;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// A null ClrObject gives null. Otherwise the object from ClrUtils.UnwrapObject is cast,
        /// and anything not assignable to InheritedExportAttribute throws InvalidCastException.
        /// </summary>
        public static implicit operator InheritedExportAttribute(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new InheritedExportAttribute(((System.ComponentModel.Composition.InheritedExportAttribute)(Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(InheritedExportAttribute inheritedExportAttribute)
        {
            if ((inheritedExportAttribute != null))
            {
                return Common.ClrUtils.AsClrObject(inheritedExportAttribute._InheritedExportAttribute);
            }
            else
            {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public string ContractName
        {
            get
            {
                return _InheritedExportAttribute.ContractName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public Type ContractType
        {
            get
            {
                return ((Type)(_InheritedExportAttribute.ContractType));
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return _InheritedExportAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// Same type key as TypeId, passed through ClrUtils.AsClrObject so it arrives as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_InheritedExportAttribute.TypeId);
            }
        }
        
        /// <summary>
        /// Equals and Match unwrap the argument and let the wrapped attribute decide, so the
        /// outcome follows attribute equality rather than wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _InheritedExportAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _InheritedExportAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the wrapped attribute's hash, so wrappers around one attribute land in the same
        /// hash bucket.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _InheritedExportAttribute.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _InheritedExportAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _InheritedExportAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _InheritedExportAttribute.IsDefaultAttribute();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _InheritedExportAttribute.ToString();
        }
        
        /// <summary>
        /// Hands the same stored attribute to ClrUtils.Wrap, typed as ExportAttribute, the MEF base
        /// class of InheritedExportAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ExportAttribute AsExportAttribute()
        {
            return Common.ClrUtils.Wrap<ExportAttribute>(_InheritedExportAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_InheritedExportAttribute);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the wrapped attribute's type. GetWrappedType returns
        /// the wrapper's class via object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return ((Type)(_InheritedExportAttribute.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _InheritedExportAttribute;
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_InheritedExportAttribute);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_InheritedExportAttribute);
        }
    }
}
