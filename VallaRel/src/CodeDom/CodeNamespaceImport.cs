/*
 * Wraps one System.CodeDom.CodeNamespaceImport behind IClrObject and forwards its properties and
 * methods to it. Constructors either adopt an existing instance or create a new one. The implicit
 * conversions move between the wrapper, the CLR object and ClrObject, mapping null to null in each
 * direction. Equals, GetHashCode and ToString are decided by the inner object.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeNamespaceImport : IClrObject
    {
        private System.CodeDom.CodeNamespaceImport _CodeNamespaceImport;
        #region Constructors
        /// <summary>
        /// Adopts the given instance rather than copying it, so changes made through the wrapper
        /// are seen by anyone else holding it.
        /// </summary>
        public CodeNamespaceImport(System.CodeDom.CodeNamespaceImport codeNamespaceImport)
        {
            _CodeNamespaceImport = codeNamespaceImport;
        }
        public CodeNamespaceImport(string nameSpace)
        {
            _CodeNamespaceImport = new System.CodeDom.CodeNamespaceImport(nameSpace);
        }
        public CodeNamespaceImport()
        {
            _CodeNamespaceImport = new System.CodeDom.CodeNamespaceImport();
        }
        /// <summary>
        /// ClrUtils.UnWrap turns the CodeObject into a System.CodeDom.CodeNamespaceImport, which
        /// the first constructor then adopts.
        /// </summary>
        public CodeNamespaceImport(CodeObject codeobject)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeNamespaceImport>(codeobject))
        {
        }
        #endregion
        #region Typesafety 
        public static implicit operator CodeNamespaceImport(System.CodeDom.CodeNamespaceImport codeNamespaceImport)
        {
            if (codeNamespaceImport != null)
            {
                return new CodeNamespaceImport(codeNamespaceImport);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.CodeDom.CodeNamespaceImport(CodeNamespaceImport codeNamespaceImport)
        {
            if (codeNamespaceImport != null)
            {
                return codeNamespaceImport._CodeNamespaceImport;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The object returned by UnwrapObject is cast to System.CodeDom.CodeNamespaceImport, which
        /// throws InvalidCastException for any other type.
        /// </summary>
        public static implicit operator CodeNamespaceImport(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new CodeNamespaceImport((System.CodeDom.CodeNamespaceImport)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike the conversion in CodeNamespaceArray, this builds the ClrObject from the inner
        /// object rather than from the wrapper.
        /// </summary>
        public static implicit operator ClrObject(CodeNamespaceImport codeNamespaceImport)
        {
            if (codeNamespaceImport != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(codeNamespaceImport._CodeNamespaceImport);
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Properties
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public CodeLinePragma LinePragma
        {
            get
            {
                return (CodeLinePragma)_CodeNamespaceImport.LinePragma;
            }
            set
            {
                _CodeNamespaceImport.LinePragma = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Namespace
        {
            get
            {
                return _CodeNamespaceImport.Namespace;
            }
            set
            {
                _CodeNamespaceImport.Namespace = value;
            }
        }
        /// <summary>
        /// There is no setter, so data is stored by adding entries to the dictionary this returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeNamespaceImport.UserData);
            }
        }
        #endregion
        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString()
        {
            return _CodeNamespaceImport.ToString();
        }

        /// <summary>
        /// obj passes through UnwrapObject first, and the inner object's Equals then compares
        /// against whatever that returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(object obj)
        {
            return _CodeNamespaceImport.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(ClrObject obj)
        {
            return _CodeNamespaceImport.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner object so that it stays consistent with Equals, which the inner
        /// object also decides.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode()
        {
            return _CodeNamespaceImport.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object as a CodeObject, the type accepted by the CodeObject
        /// constructor above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public CodeObject AsCodeObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeObject>(_CodeNamespaceImport);
        }

        /// <summary>
        /// Reports the inner object's type, while GetWrappedType reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType()
        {
            return _CodeNamespaceImport.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap()
        {
            return _CodeNamespaceImport;
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CodeNamespaceImport);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CodeNamespaceImport);
        }
        #endregion
    }
}
