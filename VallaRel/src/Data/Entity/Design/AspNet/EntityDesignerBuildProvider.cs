/*
 * Wraps one framework EntityDesignerBuildProvider so it can be handled as a VallaRel IClrObject,
 * and exposes its BuildProvider members under numbered dispatch IDs. Each forwarding member casts
 * the held instance to System.Web.Compilation.BuildProvider, calls the framework member, and
 * converts arguments and results between VallaRel and framework types. Implicit operators move
 * values between the wrapper, the raw framework object and ClrObject, and each of them maps null
 * to null.
 */
using System;
using VallaRel.Common;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Web.Compilation;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Entity.Design.AspNet
{
	public class EntityDesignerBuildProvider :  IClrObject
	{
		/// <summary>
		/// The single instance that every member below delegates to. A constructor sets it and
		/// nothing reassigns it, so a wrapper built around null makes each delegating member throw
		/// NullReferenceException.
		/// </summary>
		private System.Data.Entity.Design.AspNet.EntityDesignerBuildProvider _EntityDesignerBuildProvider;
		
		public EntityDesignerBuildProvider (System.Data.Entity.Design.AspNet.EntityDesignerBuildProvider entityDesignerBuildProvider)
		{
			_EntityDesignerBuildProvider = entityDesignerBuildProvider;
		}
		
		public EntityDesignerBuildProvider ()
		{
			this._EntityDesignerBuildProvider = new System.Data.Entity.Design.AspNet.EntityDesignerBuildProvider ();
		}
		
		/// <summary>
		/// Chains to the first constructor with whatever ClrUtils.UnWrap returns as the framework
		/// provider type for the generic BuildProvider_Comp wrapper.
		/// </summary>
		public EntityDesignerBuildProvider (BuildProvider_Comp buildprovider) : this (VallaRel.Common.ClrUtils.UnWrap<System.Data.Entity.Design.AspNet.EntityDesignerBuildProvider> (buildprovider))
		{
		}
		
		/// <summary>
		/// Creates a new wrapper on every conversion, so converting the same framework object twice
		/// gives two distinct wrappers. No == operator is defined, so compare wrappers with Equals
		/// rather than ==.
		/// </summary>
		public static implicit operator EntityDesignerBuildProvider (System.Data.Entity.Design.AspNet.EntityDesignerBuildProvider entityDesignerBuildProvider)
		{
			return ((entityDesignerBuildProvider == null) ? null : new EntityDesignerBuildProvider (entityDesignerBuildProvider));
		}
		
		public static implicit operator System.Data.Entity.Design.AspNet.EntityDesignerBuildProvider (EntityDesignerBuildProvider entityDesignerBuildProvider)
		{
			return ((entityDesignerBuildProvider == null) ? null : entityDesignerBuildProvider._EntityDesignerBuildProvider);
		}
		
		public static implicit operator EntityDesignerBuildProvider (ClrObject rObject)
		{
			return ((rObject == null) ? null : new EntityDesignerBuildProvider ((System.Data.Entity.Design.AspNet.EntityDesignerBuildProvider)ClrUtils.UnwrapObject (rObject)));
		}
		
		public static implicit operator ClrObject (EntityDesignerBuildProvider entityDesignerBuildProvider)
		{
			return ((entityDesignerBuildProvider == null) ? null : ClrUtils.AsClrObject (entityDesignerBuildProvider._EntityDesignerBuildProvider));
		}

				
		/// <summary>
		/// Late-bound COM callers bind to dispatch IDs, which run from 0 in declaration order.
		/// Renumbering or reusing one changes which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public CompilerType CodeCompilerType {
			get {
				return (CompilerType)((System.Web.Compilation.BuildProvider)this._EntityDesignerBuildProvider).CodeCompilerType;
			}
		}

		[DispId(1)]
		public ICollection VirtualPathDependencies {
			get {
				return ClrUtils.Wrap<ICollection> (((System.Web.Compilation.BuildProvider)this._EntityDesignerBuildProvider).VirtualPathDependencies);
			}
		}

		[DispId(2)]
		public System.Web.Compilation.BuildProviderResultFlags GetResultFlags (CompilerResults results)
		{
			return ((System.Web.Compilation.BuildProvider)this._EntityDesignerBuildProvider).GetResultFlags ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(3)]
		public void GenerateCode (AssemblyBuilder assemblyBuilder)
		{
			((System.Web.Compilation.BuildProvider)this._EntityDesignerBuildProvider).GenerateCode((System.Web.Compilation.AssemblyBuilder)assemblyBuilder);
		}

		[DispId(4)]
		public Type GetGeneratedType (CompilerResults results)
		{
			return (Type)((System.Web.Compilation.BuildProvider)this._EntityDesignerBuildProvider).GetGeneratedType ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(5)]
		public string GetCustomString (CompilerResults results)
		{
			return ((System.Web.Compilation.BuildProvider)this._EntityDesignerBuildProvider).GetCustomString ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(6)]
		public void ProcessCompileErrors (CompilerResults results)
		{
			((System.Web.Compilation.BuildProvider)this._EntityDesignerBuildProvider).ProcessCompileErrors ((System.CodeDom.Compiler.CompilerResults)results);
		}

		[DispId(7)]
		public override string ToString ()
		{
			return this._EntityDesignerBuildProvider.ToString ();
		}
		
		[DispId(8)]
		public override bool Equals (object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject before the inner provider's Equals
			// sees it. GetHashCode also delegates to the inner provider, which keeps the pair
			// consistent for hashing.
			return this._EntityDesignerBuildProvider.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[DispId(9)]
		public bool Equals (ClrObject obj)
		{
			return this._EntityDesignerBuildProvider.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[DispId(10)]
		public override int GetHashCode ()
		{
			return this._EntityDesignerBuildProvider.GetHashCode ();
		}
		
		[DispId(11)]
		public BuildProvider_Comp AsBuildProvider_ ()
		{
			return ClrUtils.Wrap<BuildProvider_Comp> (_EntityDesignerBuildProvider);
		}

		[DispId(12)]
		public new Type GetType ()
		{
			// Because this GetType is declared with new, a call through this class reports the
			// wrapped provider's type, while a call through an object reference still reports the
			// wrapper's own type.
			return (Type)this._EntityDesignerBuildProvider.GetType();
		}
		
		[DispId(13)]
		public Type GetWrappedType ()
		{
			return (Type)base.GetType ();
		}
		
		[DispId(14)]
		public object Unwrap ()
		{
			return this._EntityDesignerBuildProvider;
		}
		
		[DispId(15)]
		public IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (this._EntityDesignerBuildProvider);
		}
		
		[DispId(16)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (this._EntityDesignerBuildProvider);
		}

	}
}
