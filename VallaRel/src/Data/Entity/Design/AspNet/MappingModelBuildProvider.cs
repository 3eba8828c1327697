/*
 * Places a framework MappingModelBuildProvider behind the VallaRel IClrObject interface and
 * forwards each BuildProvider member by casting the held instance to
 * System.Web.Compilation.BuildProvider. Casts and ClrUtils helpers convert arguments and results
 * between VallaRel and framework types. Implicit operators cover the raw provider and ClrObject in
 * both directions and return null for null input.
 */
using System;
using VallaRel.Common;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Web.Compilation;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Entity.Design.AspNet
{
	public class MappingModelBuildProvider :  IClrObject
	{
		/// <summary>
		/// The wrapped provider, set once by a constructor. Every member dereferences it, so a
		/// wrapper holding null throws NullReferenceException on first use.
		/// </summary>
		private System.Data.Entity.Design.AspNet.MappingModelBuildProvider _MappingModelBuildProvider;
		
		public MappingModelBuildProvider (System.Data.Entity.Design.AspNet.MappingModelBuildProvider mappingModelBuildProvider)
		{
			_MappingModelBuildProvider = mappingModelBuildProvider;
		}
		
		public MappingModelBuildProvider ()
		{
			this._MappingModelBuildProvider = new System.Data.Entity.Design.AspNet.MappingModelBuildProvider ();
		}
		
		public MappingModelBuildProvider (BuildProvider_Comp buildprovider) : this (VallaRel.Common.ClrUtils.UnWrap<System.Data.Entity.Design.AspNet.MappingModelBuildProvider> (buildprovider))
		{
		}
		
		public static implicit operator MappingModelBuildProvider (System.Data.Entity.Design.AspNet.MappingModelBuildProvider mappingModelBuildProvider)
		{
			// Each conversion allocates a new wrapper, so two wrappers of one provider are
			// different references even though Equals compares through the inner object.
			return ((mappingModelBuildProvider == null) ? null : new MappingModelBuildProvider (mappingModelBuildProvider));
		}
		
		public static implicit operator System.Data.Entity.Design.AspNet.MappingModelBuildProvider (MappingModelBuildProvider mappingModelBuildProvider)
		{
			return ((mappingModelBuildProvider == null) ? null : mappingModelBuildProvider._MappingModelBuildProvider);
		}
		
		public static implicit operator MappingModelBuildProvider (ClrObject rObject)
		{
			return ((rObject == null) ? null : new MappingModelBuildProvider ((System.Data.Entity.Design.AspNet.MappingModelBuildProvider)ClrUtils.UnwrapObject (rObject)));
		}
		
		public static implicit operator ClrObject (MappingModelBuildProvider mappingModelBuildProvider)
		{
			return ((mappingModelBuildProvider == null) ? null : ClrUtils.AsClrObject (mappingModelBuildProvider._MappingModelBuildProvider));
		}

				
		/// <summary>
		/// These numbers are the COM dispatch IDs that late-bound callers use. They start at 0 and
		/// follow declaration order, so inserting a member in the middle shifts the IDs callers may
		/// already depend on.
		/// </summary>
		[DispId(0)]
		public CompilerType CodeCompilerType {
			get {
				return (CompilerType)((System.Web.Compilation.BuildProvider)this._MappingModelBuildProvider).CodeCompilerType;
			}
		}

		[DispId(1)]
		public ICollection VirtualPathDependencies {
			get {
				return ClrUtils.Wrap<ICollection> (((System.Web.Compilation.BuildProvider)this._MappingModelBuildProvider).VirtualPathDependencies);
			}
		}

		[DispId(2)]
		public System.Web.Compilation.BuildProviderResultFlags GetResultFlags (CompilerResults results)
		{
			return ((System.Web.Compilation.BuildProvider)this._MappingModelBuildProvider).GetResultFlags ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(3)]
		public void GenerateCode (AssemblyBuilder assemblyBuilder)
		{
			((System.Web.Compilation.BuildProvider)this._MappingModelBuildProvider).GenerateCode((System.Web.Compilation.AssemblyBuilder)assemblyBuilder);
		}

		[DispId(4)]
		public Type GetGeneratedType (CompilerResults results)
		{
			// The cast converts the VallaRel CompilerResults to the framework type, and another
			// cast converts the framework Type that comes back to the VallaRel Type.
			return (Type)((System.Web.Compilation.BuildProvider)this._MappingModelBuildProvider).GetGeneratedType ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(5)]
		public string GetCustomString (CompilerResults results)
		{
			return ((System.Web.Compilation.BuildProvider)this._MappingModelBuildProvider).GetCustomString ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(6)]
		public void ProcessCompileErrors (CompilerResults results)
		{
			((System.Web.Compilation.BuildProvider)this._MappingModelBuildProvider).ProcessCompileErrors ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(7)]
		public override string ToString ()
		{
			return this._MappingModelBuildProvider.ToString ();
		}
		
		[DispId(8)]
		public override bool Equals (object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject before the inner provider compares
			// it. GetHashCode delegates to the same inner object, so hashing and equality stay
			// aligned.
			return this._MappingModelBuildProvider.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[DispId(9)]
		public bool Equals (ClrObject obj)
		{
			return this._MappingModelBuildProvider.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[DispId(10)]
		public override int GetHashCode ()
		{
			return this._MappingModelBuildProvider.GetHashCode ();
		}
		
		[DispId(11)]
		public BuildProvider_Comp AsBuildProvider_ ()
		{
			// Presents the same inner provider through the generic BuildProvider_Comp wrapper; the
			// constructor that takes BuildProvider_Comp does the reverse.
			return ClrUtils.Wrap<BuildProvider_Comp> (_MappingModelBuildProvider);
		}

		[DispId(12)]
		public new Type GetType ()
		{
			// Declared with new, so this reports the wrapped provider's type only when called
			// through this class. A call through an object reference reaches object.GetType and
			// reports the wrapper.
			return (Type)this._MappingModelBuildProvider.GetType();
		}
		
		[DispId(13)]
		public Type GetWrappedType ()
		{
			return (Type)base.GetType ();
		}
		
		[DispId(14)]
		public object Unwrap ()
		{
			return this._MappingModelBuildProvider;
		}
		
		[DispId(15)]
		public IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (this._MappingModelBuildProvider);
		}
		
		[DispId(16)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (this._MappingModelBuildProvider);
		}

	}
}
