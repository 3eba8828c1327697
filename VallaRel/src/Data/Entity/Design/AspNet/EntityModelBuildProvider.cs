/*
 * Holds one framework EntityModelBuildProvider behind the VallaRel IClrObject interface and
 * forwards the BuildProvider members to it. Each call casts the inner instance to
 * System.Web.Compilation.BuildProvider and converts VallaRel arguments and results to and from
 * framework types by cast or through ClrUtils. Conversions to and from the raw provider and
 * ClrObject let callers pass either form, and null converts to null in every direction.
 */
using System;
using VallaRel.Common;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Web.Compilation;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Entity.Design.AspNet
{
	public class EntityModelBuildProvider :  IClrObject
	{
		/// <summary>
		/// The only state of the wrapper. It is assigned once in a constructor, and every member
		/// reads it, so it must not be null when forwarding members are called.
		/// </summary>
		private System.Data.Entity.Design.AspNet.EntityModelBuildProvider _EntityModelBuildProvider;
		
		public EntityModelBuildProvider (System.Data.Entity.Design.AspNet.EntityModelBuildProvider entityModelBuildProvider)
		{
			_EntityModelBuildProvider = entityModelBuildProvider;
		}
		
		public EntityModelBuildProvider ()
		{
			this._EntityModelBuildProvider = new System.Data.Entity.Design.AspNet.EntityModelBuildProvider ();
		}
		
		/// <summary>
		/// Accepts the generic BuildProvider_Comp wrapper and passes the result of ClrUtils.UnWrap
		/// to the first constructor as the concrete framework provider.
		/// </summary>
		public EntityModelBuildProvider (BuildProvider_Comp buildprovider) : this (VallaRel.Common.ClrUtils.UnWrap<System.Data.Entity.Design.AspNet.EntityModelBuildProvider> (buildprovider))
		{
		}
		
		public static implicit operator EntityModelBuildProvider (System.Data.Entity.Design.AspNet.EntityModelBuildProvider entityModelBuildProvider)
		{
			return ((entityModelBuildProvider == null) ? null : new EntityModelBuildProvider (entityModelBuildProvider));
		}
		
		public static implicit operator System.Data.Entity.Design.AspNet.EntityModelBuildProvider (EntityModelBuildProvider entityModelBuildProvider)
		{
			return ((entityModelBuildProvider == null) ? null : entityModelBuildProvider._EntityModelBuildProvider);
		}
		
		public static implicit operator EntityModelBuildProvider (ClrObject rObject)
		{
			// The unwrapped object is cast to the framework provider type, so a ClrObject holding
			// any other type throws InvalidCastException here.
			return ((rObject == null) ? null : new EntityModelBuildProvider ((System.Data.Entity.Design.AspNet.EntityModelBuildProvider)ClrUtils.UnwrapObject (rObject)));
		}
		
		public static implicit operator ClrObject (EntityModelBuildProvider entityModelBuildProvider)
		{
			return ((entityModelBuildProvider == null) ? null : ClrUtils.AsClrObject (entityModelBuildProvider._EntityModelBuildProvider));
		}

				
		[DispId(0)]
		public CompilerType CodeCompilerType {
			get {
				return (CompilerType)((System.Web.Compilation.BuildProvider)this._EntityModelBuildProvider).CodeCompilerType;
			}
		}

		[DispId(1)]
		public ICollection VirtualPathDependencies {
			get {
				// The framework returns a non-generic collection, and ClrUtils.Wrap converts it to
				// the VallaRel ICollection on every read instead of caching it.
				return ClrUtils.Wrap<ICollection> (((System.Web.Compilation.BuildProvider)this._EntityModelBuildProvider).VirtualPathDependencies);
			}
		}

		[DispId(2)]
		public System.Web.Compilation.BuildProviderResultFlags GetResultFlags (CompilerResults results)
		{
			// The cast converts the VallaRel CompilerResults to the framework type before the
			// call, and the framework's result flags enum comes back unconverted.
			return ((System.Web.Compilation.BuildProvider)this._EntityModelBuildProvider).GetResultFlags ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(3)]
		public void GenerateCode (AssemblyBuilder assemblyBuilder)
		{
			((System.Web.Compilation.BuildProvider)this._EntityModelBuildProvider).GenerateCode((System.Web.Compilation.AssemblyBuilder)assemblyBuilder);
		}

		[DispId(4)]
		public Type GetGeneratedType (CompilerResults results)
		{
			return (Type)((System.Web.Compilation.BuildProvider)this._EntityModelBuildProvider).GetGeneratedType ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(5)]
		public string GetCustomString (CompilerResults results)
		{
			return ((System.Web.Compilation.BuildProvider)this._EntityModelBuildProvider).GetCustomString ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(6)]
		public void ProcessCompileErrors (CompilerResults results)
		{
			((System.Web.Compilation.BuildProvider)this._EntityModelBuildProvider).ProcessCompileErrors ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(7)]
		public override string ToString ()
		{
			return this._EntityModelBuildProvider.ToString ();
		}
		
		[DispId(8)]
		public override bool Equals (object obj)
		{
			return this._EntityModelBuildProvider.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[DispId(9)]
		public bool Equals (ClrObject obj)
		{
			return this._EntityModelBuildProvider.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[DispId(10)]
		public override int GetHashCode ()
		{
			return this._EntityModelBuildProvider.GetHashCode ();
		}
		
		[DispId(11)]
		public BuildProvider_Comp AsBuildProvider_ ()
		{
			return ClrUtils.Wrap<BuildProvider_Comp> (_EntityModelBuildProvider);
		}

		[DispId(12)]
		public new Type GetType ()
		{
			return (Type)this._EntityModelBuildProvider.GetType();
		}
		
		[DispId(13)]
		public Type GetWrappedType ()
		{
			// Calling base.GetType bypasses the GetType hidden above, so this yields the wrapper's
			// own runtime type rather than the framework provider's type.
			return (Type)base.GetType ();
		}
		
		[DispId(14)]
		public object Unwrap ()
		{
			return this._EntityModelBuildProvider;
		}
		
		[DispId(15)]
		public IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (this._EntityModelBuildProvider);
		}
		
		[DispId(16)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (this._EntityModelBuildProvider);
		}

	}
}
