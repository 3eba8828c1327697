using ClrPlain = System.Xaml.Permissions.XamlAccessLevel;
using System;

namespace VallaRel.Xaml.Permissions
{
	///<summary>
	/// Class holding methods that create and return new instances of <see cref = "XamlAccessLevel"/>.
	///</summary>
	
	public class XamlAccessLevelHelper
	{
		///<summary> Grants access to all the public types in the assembly, and all the CLR names for this assembly.
		///</summary>
		/// <param name="assembly">The <c>Assembly</c> object to give access to.</param>
		/// <returns>A public XamlAccessLevel instance.</returns>
		[global::System.Runtime.InteropServices.DispId(0)]
		public XamlAccessLevel AssemblyAccessTo(VallaRel.Reflection.Assembly assembly)
		{ 
			// The framework factories are static. These instance methods let COM clients, which
			// cannot call statics, reach them. The VallaRel Assembly is cast to the framework
			// type, and the framework result is cast to the VallaRel XamlAccessLevel.
			return ((XamlAccessLevel) ClrPlain.AssemblyAccessTo((System.Reflection.Assembly)assembly));  
		}

		///<summary> Grants access to all the public types in the assembly and all the CLR names for this assembly.
		///</summary>
		/// <param name="assemblyName">The AssemblyName to look up as the object to give access to.</param>
		/// <returns>A public XamlAccessLevel instance.</returns>
		[global::System.Runtime.InteropServices.DispId(1)]
		public XamlAccessLevel AssemblyAccessTo(VallaRel.Reflection.AssemblyName assemblyName)
		{ 
			// The assembly is identified by name rather than by a loaded Assembly. The name is
			// converted to System.Reflection.AssemblyName first.
			return ((XamlAccessLevel) ClrPlain.AssemblyAccessTo((System.Reflection.AssemblyName)assemblyName));  
		}

		///<summary> Grants access to a private Type.
		///</summary>
		/// <param name="type">A private Type to grant access to.</param>
		/// <returns cref="XamlAccessLevel">A private XamlAccessLevel instance.</returns>
		[global::System.Runtime.InteropServices.DispId(2)]
		public XamlAccessLevel PrivateAccessTo(Type type)
		{ 
			// This file does use System, so Type is System.Type here and the cast leaves it
			// unchanged. The grant covers a single type rather than a whole assembly.
			return ((XamlAccessLevel) ClrPlain.PrivateAccessTo((System.Type)type));  
		}

		///<summary> Grants access to a private Type with given AssemblyQualifiedTypeName.
		///</summary>
		/// <param name="assemblyQualifiedTypeName">An AssemblyQualifiedTypeName for the type to give access to.</param>
		/// <returns cref="XamlAccessLevel">A private XamlAccessLevel instance.</returns>
		[global::System.Runtime.InteropServices.DispId(3)]
		public XamlAccessLevel PrivateAccessTo(string assemblyQualifiedTypeName)
		{ 
			// The string is passed through as given. The framework decides how to handle a name it
			// cannot parse.
			return ((XamlAccessLevel) ClrPlain.PrivateAccessTo(assemblyQualifiedTypeName));  
		}
	}
}
