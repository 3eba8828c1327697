/*
 * Wraps a System.CodeDom.CodeChecksumPragma so that COM clients can reach it through the
 * IClrObject contract. Each property and method reads or writes through to the one wrapped
 * instance, so another wrapper or other code holding that same instance sees the change. Implicit
 * operators convert both ways between the wrapper, the framework type and ClrObject, and each one
 * maps null to null. The DispId attributes fix the dispatch numbers that late-bound callers use.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    public class CodeChecksumPragma : IClrObject
    {
        private System.CodeDom.CodeChecksumPragma _CodeChecksumPragma;

		/// <summary>
		/// Keeps the given reference rather than a copy. A null argument is stored as it is, and a
		/// later property access then throws NullReferenceException.
		/// </summary>
		public CodeChecksumPragma(System.CodeDom.CodeChecksumPragma codeChecksumPragma)
        {
            _CodeChecksumPragma = codeChecksumPragma;
        }

		public CodeChecksumPragma()
        {
            _CodeChecksumPragma = new System.CodeDom.CodeChecksumPragma();
        }

		/// <summary>
		/// The framework constructor takes a byte array, so passing checksumData depends on
		/// ByteArray converting to byte[].
		/// </summary>
		public CodeChecksumPragma(string fileName, Guid checksumAlgorithmId, ByteArray checksumData)
        {
            _CodeChecksumPragma = new System.CodeDom.CodeChecksumPragma(fileName, checksumAlgorithmId, checksumData);
        }

		public CodeChecksumPragma(CodeDirective codedirective): this(codedirective.UnWrap<System.CodeDom.CodeChecksumPragma>())
        {
        }

		/// <summary>
		/// Returns null rather than a wrapper around null, so callers can test the result directly.
		/// </summary>
		public static implicit operator CodeChecksumPragma(System.CodeDom.CodeChecksumPragma codeChecksumPragma)
        {
                       if (codeChecksumPragma != null)
            {
                return new CodeChecksumPragma(codeChecksumPragma);
            }
            return null;
        }

		/// <summary>
		/// Hands back the very instance held, so edits made through the wrapper and through the
		/// result stay in step.
		/// </summary>
		public static implicit operator System.CodeDom.CodeChecksumPragma(CodeChecksumPragma codeChecksumPragma)
        {
                       if (codeChecksumPragma != null)
            {
                return codeChecksumPragma._CodeChecksumPragma;
            }
            return null;
        }
		        /// <summary>
		        /// The unwrapped object is cast directly, so anything that is not a
		        /// CodeChecksumPragma throws InvalidCastException.
		        /// </summary>
		        public static implicit operator CodeChecksumPragma(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CodeChecksumPragma((System.CodeDom.CodeChecksumPragma)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(CodeChecksumPragma codeChecksumPragma)
        {
            if (codeChecksumPragma != null)
            {
                return codeChecksumPragma._CodeChecksumPragma.AsClrObject();
            }

            return null;
        }
        

        
        /// <summary>
        /// DispIds count up from 0 in member order, and renumbering them changes the IDs that
        /// late-bound callers rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string FileName
        {
            get
            {
                return _CodeChecksumPragma.FileName;
            }
            set
            {
                _CodeChecksumPragma.FileName = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public Guid ChecksumAlgorithmId
        {
            get
            {
                return _CodeChecksumPragma.ChecksumAlgorithmId;
            }
            set
            {
                _CodeChecksumPragma.ChecksumAlgorithmId = value;
            }
        }
        
        /// <summary>
        /// Each get and set converts between byte[] and ByteArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ByteArray ChecksumData
        {
            get
            {
                return _CodeChecksumPragma.ChecksumData;
            }
            set
            {
                _CodeChecksumPragma.ChecksumData = value;
            }
        }
        
        /// <summary>
        /// There is no setter, and every get passes the framework dictionary through Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                return _CodeChecksumPragma.UserData.Wrap<VallaRel.Collections.IDictionary>();
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _CodeChecksumPragma.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _CodeChecksumPragma.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _CodeChecksumPragma.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _CodeChecksumPragma.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public CodeDirective AsCodeDirective()
        {
            return _CodeChecksumPragma.Wrap<CodeDirective>();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return _CodeChecksumPragma.GetType();
        }
        
        /// <summary>
        /// base.GetType() yields the runtime type of this wrapper itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the inner instance itself, without copying it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _CodeChecksumPragma;
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return _CodeChecksumPragma.AsPointer();
        }

        
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return _CodeChecksumPragma.AsClrObject();
        }
    }
}
