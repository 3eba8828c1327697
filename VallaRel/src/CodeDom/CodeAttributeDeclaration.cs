/*
 * Wraps a System.CodeDom.CodeAttributeDeclaration, which describes one attribute by a name or a
 * type reference together with an argument list, using the same IClrObject pattern as the argument
 * collection wrapper. The constructors convert wrapper arguments to System.CodeDom types and build
 * the underlying declaration. The properties forward to it and wrap what it returns. Implicit
 * operators convert to and from the raw declaration and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
	public class CodeAttributeDeclaration : IClrObject
	{
		private System.CodeDom.CodeAttributeDeclaration _CodeAttributeDeclaration;

		/// <summary>
		/// Keeps a reference to the given declaration rather than copying it, so changes through
		/// either side are shared.
		/// </summary>
		public CodeAttributeDeclaration(System.CodeDom.CodeAttributeDeclaration codeAttributeDeclaration)
		{
			this._CodeAttributeDeclaration = codeAttributeDeclaration;
		}		
		/// <summary>
		/// The argument array wrapper is converted to a System.CodeDom array, and its elements
		/// become the initial Arguments.
		/// </summary>
		public CodeAttributeDeclaration(CodeTypeReference attributeType, CodeDom.CodeAttributeArgumentArray arguments)
		{
			this._CodeAttributeDeclaration = new System.CodeDom.CodeAttributeDeclaration((System.CodeDom.CodeTypeReference)attributeType, (System.CodeDom.CodeAttributeArgument[])arguments);
		}

		public CodeAttributeDeclaration()
		{
			this._CodeAttributeDeclaration = new System.CodeDom.CodeAttributeDeclaration();
		}

		public CodeAttributeDeclaration(string name)
		{
			this._CodeAttributeDeclaration = new System.CodeDom.CodeAttributeDeclaration(name);
		}

		public CodeAttributeDeclaration(string name, CodeDom.CodeAttributeArgumentArray arguments)
		{
			this._CodeAttributeDeclaration = new System.CodeDom.CodeAttributeDeclaration(name, (System.CodeDom.CodeAttributeArgument[])arguments);
		}

		public CodeAttributeDeclaration(CodeTypeReference attributeType)
		{
			this._CodeAttributeDeclaration = new System.CodeDom.CodeAttributeDeclaration((System.CodeDom.CodeTypeReference)attributeType);
		}

		/// <summary>
		/// Each conversion wraps the same raw declaration in a new wrapper object, so compare
		/// wrappers with Equals.
		/// </summary>
		public static implicit operator CodeAttributeDeclaration(System.CodeDom.CodeAttributeDeclaration codeAttributeDeclaration)
		{
			if (codeAttributeDeclaration != null)
			{
				return new CodeAttributeDeclaration(codeAttributeDeclaration);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.CodeDom.CodeAttributeDeclaration(CodeAttributeDeclaration codeAttributeDeclaration)
		{
			if (codeAttributeDeclaration != null)
			{
				return codeAttributeDeclaration._CodeAttributeDeclaration;
			}
			else
			{
				return null;
			}
		}

		public static implicit operator CodeAttributeDeclaration(ClrObject rObject)
		{
		    if (rObject != null)
		    {
			    return new CodeAttributeDeclaration((System.CodeDom.CodeAttributeDeclaration)ClrUtils.UnwrapObject(rObject));
            }
			else
		    {
			    return null;
            }
		}

		public static implicit operator ClrObject(CodeAttributeDeclaration codeAttributeDeclaration)
		{
			if (codeAttributeDeclaration != null)
			{
				return ClrUtils.AsClrObject((object)codeAttributeDeclaration._CodeAttributeDeclaration);
			}
			else
			{
				return null;
			}
		}
			
		/// <summary>
		/// In System.CodeDom, setting Name also replaces AttributeType with a new type reference
		/// built from that name.
		/// </summary>
		[DispId(0)]
		public string Name
		{
			get
			{
				return this._CodeAttributeDeclaration.Name;
			}
			set
			{
				this._CodeAttributeDeclaration.Name = value;
			}
		}
		
		/// <summary>
		/// Each read wraps the declaration's own argument collection by reference, so Add or Remove
		/// on the returned wrapper changes this declaration; there is no setter, and the list is
		/// edited in place.
		/// </summary>
		[DispId(1)]
		public CodeAttributeArgumentCollection Arguments
		{
			get
			{
				return (CodeAttributeArgumentCollection)this._CodeAttributeDeclaration.Arguments;
			}
		}

		/// <summary>
		/// Read-only here; it changes only by setting Name or by choosing a constructor.
		/// </summary>
		[DispId(2)]
		public CodeTypeReference AttributeType
		{
			get
			{
				return (CodeTypeReference)this._CodeAttributeDeclaration.AttributeType;
			}
		}

    	[DispId(3)]
		public override string ToString()
		{
			return this._CodeAttributeDeclaration.ToString();
		}
		
    	/// <summary>
    	/// Unwraps obj before comparing, so a wrapper argument and a raw declaration argument both
    	/// go to the underlying Equals.
    	/// </summary>
    	[DispId(4)]
    	public override bool Equals(object obj)
    	{
    		return this._CodeAttributeDeclaration.Equals(ClrUtils.UnwrapObject(obj));
    	}

    	[DispId(5)]
    	public bool Equals(ClrObject obj)
    	{
    		return this._CodeAttributeDeclaration.Equals(ClrUtils.UnwrapObject(obj));
    	}
    	
    	[DispId(6)]
    	public override int GetHashCode()
    	{
    		return this._CodeAttributeDeclaration.GetHashCode();
    	}
    	
    	/// <summary>
    	/// Reports the underlying declaration's type, while GetWrappedType reports this wrapper's
    	/// own type.
    	/// </summary>
    	[DispId(7)]
    	public new VallaRel.Type GetType()
    	{
    		return (System.Type)this._CodeAttributeDeclaration.GetType();
    	}

        [DispId(8)]
        public System.Type GetWrappedType()
    	{
    		return (System.Type)base.GetType();
    	}
    	
    	/// <summary>
    	/// Returns the shared underlying instance, so changes made to it are visible through this
    	/// wrapper.
    	/// </summary>
    	[DispId(9)]
    	public object Unwrap()
    	{
    		return (object) this._CodeAttributeDeclaration;
    	}
    	
    	[DispId(10)]
    	public IntPtr AsPointer()
    	{
    		return ClrUtils.AsPointer((object)this._CodeAttributeDeclaration);
    	}
    	
    	[DispId(11)]
    	public ClrObject AsClrObject()
    	{
    		return (ClrObject)ClrUtils.AsClrObject((object)this._CodeAttributeDeclaration);
    	}
	}
}
