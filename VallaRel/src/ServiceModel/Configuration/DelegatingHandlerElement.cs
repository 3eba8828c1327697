/*
 * Wraps a System.ServiceModel.Configuration.DelegatingHandlerElement so that VallaRel code and
 * late-bound callers can read and set its Type string and its configuration lock and metadata
 * properties. Every member forwards to the one held element. Four implicit conversions map null to
 * null between the wrapper, the System type and ClrObject. Values of System configuration types
 * come back as VallaRel types through conversions that the declared return types require, and
 * object or ClrObject arguments pass through ClrUtils.UnwrapObject. DispIds run from 0 to 18 in
 * declaration order, and late-bound callers depend on them.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	public class DelegatingHandlerElement : IClrObject
	{
		/// <summary>
		/// The held element, assigned only in the constructors, so a wrapper built around null
		/// throws NullReferenceException from any member that calls into it.
		/// </summary>
		private System.ServiceModel.Configuration.DelegatingHandlerElement _DelegatingHandlerElement;

		public DelegatingHandlerElement(System.ServiceModel.Configuration.DelegatingHandlerElement delegatingHandlerElement)
		{
			_DelegatingHandlerElement = delegatingHandlerElement;
		}

		/// <summary>
		/// Wraps a newly constructed System element.
		/// </summary>
		public DelegatingHandlerElement()
		{
			_DelegatingHandlerElement = new System.ServiceModel.Configuration.DelegatingHandlerElement();
		}

		/// <summary>
		/// Re-types a ConfigurationElement wrapper: ClrUtils.UnWrap takes a System
		/// DelegatingHandlerElement out of it, and the first constructor then stores it.
		/// </summary>
		public DelegatingHandlerElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.DelegatingHandlerElement>(configurationelement)) { }

		/// <summary>
		/// Null stays null here and in the other three conversions.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.Configuration.DelegatingHandlerElement(System.ServiceModel.Configuration.DelegatingHandlerElement delegatingHandlerElement)
		{
			if (delegatingHandlerElement != null)
			{
				return new VallaRel.ServiceModel.Configuration.DelegatingHandlerElement(delegatingHandlerElement);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.DelegatingHandlerElement(VallaRel.ServiceModel.Configuration.DelegatingHandlerElement delegatingHandlerElement)
		{
			if (delegatingHandlerElement != null)
			{
				return delegatingHandlerElement._DelegatingHandlerElement;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object unwrapped from rObject is of some
		/// other type.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.Configuration.DelegatingHandlerElement(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new VallaRel.ServiceModel.Configuration.DelegatingHandlerElement((System.ServiceModel.Configuration.DelegatingHandlerElement) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.DelegatingHandlerElement delegatingHandlerElement)
		{
			if (delegatingHandlerElement != null)
			{
				return ClrUtils.AsClrObject(delegatingHandlerElement._DelegatingHandlerElement);
			}
			return null;
		}

		/// <summary>
		/// Reads and writes the wrapped element's Type string directly and has no connection to the
		/// GetType method further down.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.String Type { get { return _DelegatingHandlerElement.Type; } set { _DelegatingHandlerElement.Type = value; } }

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _DelegatingHandlerElement.LockAttributes; } }

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _DelegatingHandlerElement.LockAllAttributesExcept; } }

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _DelegatingHandlerElement.LockElements; } }

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _DelegatingHandlerElement.LockAllElementsExcept; } }

		[System.Runtime.InteropServices.DispId(5)]
		public System.Boolean LockItem { get { return _DelegatingHandlerElement.LockItem; } set { _DelegatingHandlerElement.LockItem = value; } }

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _DelegatingHandlerElement.ElementInformation; } }

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _DelegatingHandlerElement.CurrentConfiguration; } }

		[System.Runtime.InteropServices.DispId(8)]
		public System.Boolean IsReadOnly()
		{
			return _DelegatingHandlerElement.IsReadOnly();
		}

		/// <summary>
		/// Equals and GetHashCode both come from the wrapped element, which keeps them paired, and
		/// the argument is passed through ClrUtils.UnwrapObject first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public override System.Boolean Equals(System.Object compareTo)
		{
			return _DelegatingHandlerElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public System.Boolean Equals(ClrObject compareTo)
		{
			return _DelegatingHandlerElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override System.Int32 GetHashCode()
		{
			return _DelegatingHandlerElement.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override System.String ToString()
		{
			return _DelegatingHandlerElement.ToString();
		}

		/// <summary>
		/// Passes the wrapped element to ClrUtils.Wrap to return it as the general VallaRel
		/// ConfigurationElement type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_DelegatingHandlerElement);
		}

		#region IClrObject

		/// <summary>
		/// Hides object.GetType: called through this class it reports the wrapped element's type,
		/// while GetWrappedType below calls base.GetType to report the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			return _DelegatingHandlerElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return _DelegatingHandlerElement;
		}

		/// <summary>
		/// ClrUtils builds both the pointer form and the ClrObject form from the held element, not
		/// from the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DelegatingHandlerElement);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DelegatingHandlerElement);
		}

		#endregion
	}
}
