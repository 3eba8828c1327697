/*
 * Wraps a System.ServiceModel HostTimeoutsElement so VallaRel code can handle it as an IClrObject.
 * Apart from GetWrappedType, each property and method forwards to the one inner element held in
 * the private field, and the wrapper keeps no state of its own. Implicit operators convert between
 * the wrapper, the System.ServiceModel element and ClrObject, each mapping null to null, so one
 * form can be passed where another is expected.
 */
namespace VallaRel.ServiceModel.Configuration

{
	using System.Runtime;
	using System.Runtime.InteropServices;
	using System.Linq.Expressions;
	using System.Security.Principal;
	using System.Security.Authentication.ExtendedProtection;
	using System.Security.Authentication.ExtendedProtection.Configuration;
	using System.Reflection.Emit;
	
	using VallaRel.Configuration;
	using VallaRel.Common;
	using VallaRel.Security.Principal;
	using VallaRel.Security.Authentication.ExtendedProtection;
	using VallaRel.Security.Authentication.ExtendedProtection.Configuration;

	 public class HostTimeoutsElement : IClrObject
	{
		
		#region HostTimeoutsElement Class Private
		/// <summary>
		/// Assigned only by the constructors and read by every other member.
		/// </summary>
		private System.ServiceModel.Configuration.HostTimeoutsElement 	_HostTimeoutsElement;
		#endregion

		#region HostTimeoutsElement Class Public Constructors
		/// <summary>
	 	/// HostTimeoutsElement Class Constructor 
	 	/// </summary>
	    public HostTimeoutsElement(System.ServiceModel.Configuration.HostTimeoutsElement hostTimeoutsElement)
		{
			// Stores the argument without a null check, so a null element yields a wrapper whose
			// members throw NullReferenceException when used.
			_HostTimeoutsElement			= hostTimeoutsElement;
		}

		public HostTimeoutsElement()
		{
			_HostTimeoutsElement			= new System.ServiceModel.Configuration.HostTimeoutsElement();
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the System.ServiceModel element from the ConfigurationElement
		/// wrapper before chaining to the constructor above; AsConfigurationElement goes the other
		/// way.
		/// </summary>
		public HostTimeoutsElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.HostTimeoutsElement>(configurationelement))
		{
		}
		#endregion
		
		#region HostTimeoutsElement Class Implicit Operator Overloads
		public static implicit operator HostTimeoutsElement(System.ServiceModel.Configuration.HostTimeoutsElement hostTimeoutsElement)
		{
			// Casting to object makes this a plain reference test; each non-null element gets a
			// new wrapper, so two conversions of one element are not reference-equal.
			return ((object)hostTimeoutsElement != null) ? new HostTimeoutsElement(hostTimeoutsElement): null;
		}

		public static implicit operator System.ServiceModel.Configuration.HostTimeoutsElement(HostTimeoutsElement hostTimeoutsElement)
		{
			return (hostTimeoutsElement != null) ? hostTimeoutsElement._HostTimeoutsElement : null;
		}
		
		public static implicit operator HostTimeoutsElement(ClrObject rObject)
		{
			// If ClrUtils.UnwrapObject returns an object of another type, the cast throws
			// InvalidCastException.
			return rObject != null ? new HostTimeoutsElement((System.ServiceModel.Configuration.HostTimeoutsElement)ClrUtils.UnwrapObject(rObject)): null;
		}
		
		public static implicit operator ClrObject(HostTimeoutsElement hostTimeoutsElement)
		{
			return (hostTimeoutsElement != null) ? ClrUtils.AsClrObject(hostTimeoutsElement._HostTimeoutsElement): null;
		}
		#endregion

		#region HostTimeoutsElement Class Public Properties
		/// <summary>
		/// DispId values run from 0 to 19 in this class; late-bound callers address members by
		/// these numbers, so a new member should take an unused one rather than renumber existing
		/// ones.
		/// </summary>
		[DispId(0)]
		public TimeSpan CloseTimeout
		{
			get { return (TimeSpan)_HostTimeoutsElement.CloseTimeout; }
			// The setter casts to System.TimeSpan because that is the type the inner property
			// holds; the getter casts back to this property's TimeSpan type.
			set { _HostTimeoutsElement.CloseTimeout = (System.TimeSpan)value; }
		}
		[DispId(1)]
		public TimeSpan OpenTimeout
		{
			get { return (TimeSpan)_HostTimeoutsElement.OpenTimeout; }
			set { _HostTimeoutsElement.OpenTimeout = (System.TimeSpan)value; }
		}
		[DispId(2)]
		public ConfigurationLockCollection LockAttributes
		{
			get { return _HostTimeoutsElement.LockAttributes; }
		}
		[DispId(3)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return _HostTimeoutsElement.LockAllAttributesExcept; }
		}
		[DispId(4)]
		public ConfigurationLockCollection LockElements
		{
			get { return _HostTimeoutsElement.LockElements; }
		}
		[DispId(5)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return _HostTimeoutsElement.LockAllElementsExcept; }
		}
		[DispId(6)]
		public bool LockItem
		{
			get { return _HostTimeoutsElement.LockItem; }
			set { _HostTimeoutsElement.LockItem = value; }
		}
		[DispId(7)]
		public ElementInformation ElementInformation
		{
			get { return _HostTimeoutsElement.ElementInformation; }
		}
		[DispId(8)]
		public Configuration CurrentConfiguration
		{
			get { return _HostTimeoutsElement.CurrentConfiguration; }
		}
		#endregion

		#region HostTimeoutsElement Class Public Methods
		[DispId(9)]
		public bool IsReadOnly()
		{
			return _HostTimeoutsElement.IsReadOnly();
		}
		[DispId(10)]
		public override bool Equals(object compareTo)
		{
			// The inner element's Equals decides the result once the argument has gone through
			// ClrUtils.UnwrapObject; GetHashCode also comes from the inner element, keeping the
			// two aligned.
			return _HostTimeoutsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(11)]
		public bool Equals(ClrObject compareTo)
		{
			return _HostTimeoutsElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(12)]
		public override int GetHashCode()
		{
			return _HostTimeoutsElement.GetHashCode();
		}
		[DispId(13)]
		public override string ToString()
		{
			return _HostTimeoutsElement.ToString();
		}
		[DispId(14)]
		public ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<ConfigurationElement>(_HostTimeoutsElement);
		}
		[DispId(15)]
		public new Type GetType()
		{
			return (Type)_HostTimeoutsElement.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType()
		{
			// base.GetType() gives the runtime type of this wrapper class, whereas GetType above
			// gives the type of the inner element.
			return (Type)base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return _HostTimeoutsElement;
		}
		[DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HostTimeoutsElement);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HostTimeoutsElement);
		}
		#endregion 

	}
}
