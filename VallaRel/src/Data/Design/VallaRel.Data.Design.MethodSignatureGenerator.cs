/*
 * Wraps a System.Data.Design.MethodSignatureGenerator so it can be driven through VallaRel types
 * and dispatch IDs. The wrapper keeps no state beyond the single wrapped instance. Its properties
 * and operations forward straight to that instance, and values cross between VallaRel and System
 * types through implicit conversions. Implicit operators move the same underlying generator
 * between this wrapper, the raw System type and a ClrObject handle, with null mapping to null in
 * each direction.
 */
using System;
using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;

namespace VallaRel.Data.Design
{
    public class MethodSignatureGenerator : IClrObject
    {
		/// <summary>
		/// This is the only state. Every member reads or writes through it, so two wrappers around
		/// the same instance see each other's changes.
		/// </summary>
		private System.Data.Design.MethodSignatureGenerator _MethodSignatureGenerator;

        public MethodSignatureGenerator(System.Data.Design.MethodSignatureGenerator methodSignatureGenerator)
        {
            _MethodSignatureGenerator = methodSignatureGenerator;
        }
		
		/// <summary>
		/// Builds a fresh underlying generator, so a wrapper made this way shares nothing with any
		/// other.
		/// </summary>
		public MethodSignatureGenerator()
		{
			_MethodSignatureGenerator = new System.Data.Design.MethodSignatureGenerator();
		}
        
        /// <summary>
        /// Null yields null rather than a wrapper around null. Each non-null conversion allocates a
        /// new wrapper, so two conversions of the same generator give distinct wrapper objects;
        /// compare them with Equals.
        /// </summary>
        public static implicit operator MethodSignatureGenerator(System.Data.Design.MethodSignatureGenerator methodSignatureGenerator)
        {
            if(methodSignatureGenerator != null)
                return new MethodSignatureGenerator(methodSignatureGenerator);
            return null;
        }
        
         public static implicit operator System.Data.Design.MethodSignatureGenerator(MethodSignatureGenerator methodSignatureGenerator)
         {
             if(methodSignatureGenerator != null)
                return methodSignatureGenerator._MethodSignatureGenerator;
             return null;
         }
         
        /// <summary>
        /// The unwrapped result is cast explicitly to the System generator type, so if
        /// ClrUtils.UnwrapObject returns an object of another type the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MethodSignatureGenerator(ClrObject rObject)
        {
            if(rObject != null)
               return new MethodSignatureGenerator((System.Data.Design.MethodSignatureGenerator)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }

        public static implicit operator ClrObject(MethodSignatureGenerator methodSignatureGenerator)
        {
            if(methodSignatureGenerator != null)
              return ClrUtils.AsClrObject(methodSignatureGenerator._MethodSignatureGenerator);
            return null;
        }
		
		/// <summary>
		/// DispId values number the members 0 to 20 in declaration order. Late-bound callers bind
		/// to these numbers, so renumbering or inserting members changes what existing callers
		/// invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.CodeDom.Compiler.CodeDomProvider CodeProvider
		{
			get
			{
				// The getter and setter compile only because implicit conversions exist between
				// the VallaRel and System CodeDomProvider types. Nothing is cached here; each
				// access goes to the wrapped generator.
				return _MethodSignatureGenerator.CodeProvider;
			}
			set
			{
				_MethodSignatureGenerator.CodeProvider = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Type ContainerParameterType
		{
			get
			{
				return _MethodSignatureGenerator.ContainerParameterType;
			}
			set
			{
				_MethodSignatureGenerator.ContainerParameterType = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public Boolean IsGetMethod
		{
			get
			{
				return _MethodSignatureGenerator.IsGetMethod;
			}
			set
			{
				_MethodSignatureGenerator.IsGetMethod = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public Boolean PagingMethod
		{
			get
			{
				return _MethodSignatureGenerator.PagingMethod;
			}
			set
			{
				_MethodSignatureGenerator.PagingMethod = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public System.Data.Design.ParameterGenerationOption ParameterOption
		{
			get
			{
				return _MethodSignatureGenerator.ParameterOption;
			}
			set
			{
				_MethodSignatureGenerator.ParameterOption = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public System.String TableClassName
		{
			get
			{
				return _MethodSignatureGenerator.TableClassName;
			}
			set
			{
				_MethodSignatureGenerator.TableClassName = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public System.String DataSetClassName
		{
			get
			{
				return _MethodSignatureGenerator.DataSetClassName;
			}
			set
			{
				_MethodSignatureGenerator.DataSetClassName = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void SetDesignTableContent(System.String designTableContent)
		{
			_MethodSignatureGenerator.SetDesignTableContent(designTableContent);
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void SetMethodSourceContent(System.String methodSourceContent)
		{
			_MethodSignatureGenerator.SetMethodSourceContent(methodSourceContent);
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public System.String GenerateMethodSignature()
		{
			return _MethodSignatureGenerator.GenerateMethodSignature();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.CodeDom.CodeMemberMethod GenerateMethod()
		{
			return _MethodSignatureGenerator.GenerateMethod();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.CodeDom.CodeTypeDeclaration GenerateUpdatingMethods()
		{
			return _MethodSignatureGenerator.GenerateUpdatingMethods();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override String ToString()
		{
			return _MethodSignatureGenerator.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override Boolean Equals(System.Object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject first, so the wrapped
			// generator's Equals decides the result against the unwrapped object.
			return _MethodSignatureGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Boolean Equals(ClrObject obj)
		{
			return _MethodSignatureGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public override Int32 GetHashCode()
		{
			return _MethodSignatureGenerator.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public new Type GetType()
		{
			return _MethodSignatureGenerator.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return base.GetType();;
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Object Unwrap()
		{
			return _MethodSignatureGenerator;
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MethodSignatureGenerator);
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MethodSignatureGenerator);
		}
    }

}
