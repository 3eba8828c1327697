/*
 * Wraps a System.IdentityModel TokenReplayDetectionElement, the configuration element for token
 * replay detection, and forwards every property and most methods to that one held instance.
 * Implicit conversions move between the wrapper, the framework element and the generic ClrObject
 * form, each mapping null to null. Setters write straight into the inner element, so changes made
 * through the wrapper are seen by any code holding the framework element, and the reverse.
 * Equality, hash code and text are those of the inner element.
 */
namespace VallaRel.IdentityModel.Configuration
{
	public class TokenReplayDetectionElement : IClrObject
	{
		/// <summary>
		/// The single wrapped element, set only in constructors; it is null when the first
		/// constructor receives null, and every member that dereferences it then throws
		/// NullReferenceException.
		/// </summary>
		private System.IdentityModel.Configuration.TokenReplayDetectionElement _TokenReplayDetectionElement;
		/// <summary>
		/// Adopts the given element as is, so the wrapper and the caller share one instance.
		/// </summary>
		public TokenReplayDetectionElement(System.IdentityModel.Configuration.TokenReplayDetectionElement tokenReplayDetectionElement)
		{
			_TokenReplayDetectionElement = tokenReplayDetectionElement;
		}
		
		/// <summary>
		/// Creates a new framework element with its own default settings and wraps it.
		/// </summary>
		public TokenReplayDetectionElement()
		{
			_TokenReplayDetectionElement = new System.IdentityModel.Configuration.TokenReplayDetectionElement();
		}
		
		/// <summary>
		/// Passes the argument through ClrUtils.UnWrap typed to the framework element, then chains
		/// to the first constructor with the result.
		/// </summary>
		public TokenReplayDetectionElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Configuration.TokenReplayDetectionElement>(configurationelement))
		{
		}
		
		/// <summary>
		/// Null maps to null rather than to a wrapper holding null, so this conversion never yields
		/// a wrapper whose members would throw.
		/// </summary>
		public static implicit operator TokenReplayDetectionElement(System.IdentityModel.Configuration.TokenReplayDetectionElement tokenReplayDetectionElement)
		{
			if(tokenReplayDetectionElement != null) return new TokenReplayDetectionElement(tokenReplayDetectionElement);
			return null;
		}
		/// <summary>
		/// Hands back the held element itself, so edits to the result show through this wrapper.
		/// </summary>
		public static implicit operator System.IdentityModel.Configuration.TokenReplayDetectionElement(TokenReplayDetectionElement tokenReplayDetectionElement)
		{
			if(tokenReplayDetectionElement != null) return tokenReplayDetectionElement._TokenReplayDetectionElement;
			return null;
		}
		public static implicit operator TokenReplayDetectionElement(ClrObject rObject)
		{
			// The cast throws InvalidCastException when UnwrapObject yields an object that is not
			// a framework TokenReplayDetectionElement.
			if(rObject != ((ClrObject) null)) return new TokenReplayDetectionElement((System.IdentityModel.Configuration.TokenReplayDetectionElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(TokenReplayDetectionElement tokenReplayDetectionElement)
		{
			if(tokenReplayDetectionElement != null) return VallaRel.Common.ClrUtils.AsClrObject(tokenReplayDetectionElement._TokenReplayDetectionElement);
			return null;
		}
	
		/// <summary>
		/// DispIds number the members 0 to 19 in declaration order; late-bound callers bind to
		/// these numbers, so changing one changes which member existing callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool Enabled
		{
			get { return _TokenReplayDetectionElement.Enabled; }
			// Any checks the inner element makes on assignment apply here too, as nothing is
			// validated in the wrapper.
			set { _TokenReplayDetectionElement.Enabled = (bool) value; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public System.TimeSpan ExpirationPeriod
		{
			get { return (System.TimeSpan) _TokenReplayDetectionElement.ExpirationPeriod; }
			set { _TokenReplayDetectionElement.ExpirationPeriod = (System.TimeSpan) value; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			// Casting between the framework and VallaRel collection types compiles only through a
			// conversion the VallaRel type defines; the other lock collections, ElementInformation
			// and CurrentConfiguration rely on the same.
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _TokenReplayDetectionElement.LockAttributes; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _TokenReplayDetectionElement.LockAllAttributesExcept; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _TokenReplayDetectionElement.LockElements; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get { return (VallaRel.Configuration.ConfigurationLockCollection) _TokenReplayDetectionElement.LockAllElementsExcept; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool LockItem
		{
			get { return _TokenReplayDetectionElement.LockItem; }
			set { _TokenReplayDetectionElement.LockItem = (bool) value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get { return (VallaRel.Configuration.ElementInformation) _TokenReplayDetectionElement.ElementInformation; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get { return (VallaRel.Configuration.Configuration) _TokenReplayDetectionElement.CurrentConfiguration; }
		}
	
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReadOnly()
		{
			return (bool) _TokenReplayDetectionElement.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object compareTo)
		{
			// The argument first goes through ClrUtils.UnwrapObject, and the result is compared
			// with the inner element by that element's own Equals.
			return (bool) _TokenReplayDetectionElement.Equals((VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			// Same comparison; overload resolution picks this one when the argument's static type
			// is ClrObject.
			return (bool) _TokenReplayDetectionElement.Equals((VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			// Taken from the inner element, keeping the hash code in step with both Equals
			// overloads.
			return (int) _TokenReplayDetectionElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			return _TokenReplayDetectionElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			// Wraps the inner element as the general ConfigurationElement type; the constructor
			// taking a ConfigurationElement goes the other way.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_TokenReplayDetectionElement);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Type GetType()
		{
			return (System.Type) _TokenReplayDetectionElement.GetType();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public System.Type GetWrappedType()
		{
			return (System.Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			// Returns the same reference the implicit conversion to the framework type yields.
			return _TokenReplayDetectionElement;
		}
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			// Passes the inner element, not this wrapper, to ClrUtils, as AsClrObject below and
			// the ClrObject conversion also do.
			return VallaRel.Common.ClrUtils.AsPointer(_TokenReplayDetectionElement);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TokenReplayDetectionElement);
		}
	}
}
