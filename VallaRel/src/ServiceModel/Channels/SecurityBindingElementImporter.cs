/*
 * Wraps a platform SecurityBindingElementImporter so code working through this library's ClrObject
 * layer can read its redirection limit and reach it as an IPolicyImportExtension. The wrapper
 * holds one platform object and forwards every member to it. Four implicit operators move between
 * the wrapper, the platform type and ClrObject, and each turns null into null. ToString, Equals
 * and GetHashCode answer for the held object, not for the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
namespace VallaRel.ServiceModel.Channels
{
	public class SecurityBindingElementImporter : IClrObject
	{
		/// <summary>
		/// The single platform instance all members read from; a constructor sets it and nothing
		/// reassigns it.
		/// </summary>
		private System.ServiceModel.Channels.SecurityBindingElementImporter _SecurityBindingElementImporter;
		/// <summary>
		/// Stores the argument as given, with no null check; members of a wrapper built on null
		/// throw NullReferenceException, so the implicit operators are the route that keeps null as
		/// null.
		/// </summary>
		public SecurityBindingElementImporter(System.ServiceModel.Channels.SecurityBindingElementImporter securityBindingElementImporter)
		{ 
			_SecurityBindingElementImporter = securityBindingElementImporter; 
		}
		
		public SecurityBindingElementImporter()
		{ 
			_SecurityBindingElementImporter = new System.ServiceModel.Channels.SecurityBindingElementImporter(); 
		}
		
		public static implicit operator SecurityBindingElementImporter(System.ServiceModel.Channels.SecurityBindingElementImporter securityBindingElementImporter)
		{ 
			if (securityBindingElementImporter != null) return new SecurityBindingElementImporter(securityBindingElementImporter); 
			return null;
		}
		
		public static implicit operator System.ServiceModel.Channels.SecurityBindingElementImporter(SecurityBindingElementImporter securityBindingElementImporter)
		{ 
			if (securityBindingElementImporter != null) return securityBindingElementImporter._SecurityBindingElementImporter; 
			return null;
		}
		
		public static implicit operator SecurityBindingElementImporter(ClrObject rObject)
		{ 
			// The unwrapped value is cast to the platform importer type, so a ClrObject holding
			// any other kind of object throws InvalidCastException instead of producing a wrapper.
			if (rObject != (ClrObject)null) return new SecurityBindingElementImporter((System.ServiceModel.Channels.SecurityBindingElementImporter)ClrUtils.UnwrapObject(rObject)); 
			return null;
		}
		
		public static implicit operator ClrObject(SecurityBindingElementImporter securityBindingElementImporter)
		{ 
			if (securityBindingElementImporter != null) return ClrUtils.AsClrObject(securityBindingElementImporter._SecurityBindingElementImporter); 
			return null;
		}
		/// <summary>
		/// DispId values give late-bound COM callers a fixed ID per member, counted from 0;
		/// changing a value changes the ID those callers bind to.
		/// </summary>
		[DispId(0)]
		public int MaxPolicyRedirections
		{
			// Only a getter is exposed, so the limit can be changed only on the platform object
			// itself.
			get { return _SecurityBindingElementImporter.MaxPolicyRedirections; }
		}
		
		[DispId(1)]
		public override string ToString()
		{
			return ((Object)_SecurityBindingElementImporter).ToString();
		}
		
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, and the held object's own
			// Equals decides the result.
			return ((Object)_SecurityBindingElementImporter).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return ((Object)_SecurityBindingElementImporter).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
			return ((Object)_SecurityBindingElementImporter).GetHashCode();
		}
		
		[DispId(5)]
		public VallaRel.ServiceModel.Description.IPolicyImportExtension AsIPolicyImportExtension()
		{
			// Builds the interface view with ClrUtils.Wrap from the same held importer.
			return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyImportExtension>(_SecurityBindingElementImporter);
		}
		
		[DispId(6)]
		public Type GetType()
		{
			// Same signature as object.GetType, so this hides it rather than overriding it: it
			// reports the held object's type, while a call through an object-typed reference still
			// gets the wrapper's type.
			return (Type)((Object)_SecurityBindingElementImporter).GetType();
		}
		
		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)((Object)this).GetType();
		}
		
		[DispId(8)]
		public object Unwrap()
		{
			return _SecurityBindingElementImporter;
		}
		
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityBindingElementImporter);
		}
		
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityBindingElementImporter);
		}
	}
}
