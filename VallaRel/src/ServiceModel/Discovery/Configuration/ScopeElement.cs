/*
 * Wraps a System.ServiceModel.Discovery.Configuration.ScopeElement so that it can be passed
 * through the VallaRel ClrObject layer. Each property and method forwards to the single wrapped
 * instance. Implicit operators convert between the wrapper, the framework type and ClrObject, and
 * they return null for null input instead of building a wrapper. DispId attributes give each
 * member a fixed dispatch number for COM-style callers. The wrapper keeps no state beyond the
 * wrapped reference, so wrappers built from the same element see each other's changes.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
	public class
	ScopeElement :
		IClrObject
	{
        #region Wrapped entity
        /// <summary>
        /// Every member reads or writes through this reference. The constructor stores it without a
        /// null check, so members dereference whatever was passed in.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.ScopeElement
        _ScopeElement;
        #endregion
        #region Constructors
        public
		ScopeElement(
            System.ServiceModel.Discovery.Configuration.ScopeElement
            scopeElement
        )
        {
            _ScopeElement =
             scopeElement
			;
        }
        public
        ScopeElement()
        {
            _ScopeElement =
			new System.ServiceModel.Discovery.Configuration.ScopeElement
			();
        }
        #endregion
        #region Constructors from Abstract Types
        /// <summary>
        /// Chains to the wrapping constructor with the framework element that ClrUtils.UnWrap
        /// returns for the given configuration element.
        /// </summary>
        public
		ScopeElement(
            ConfigurationElement
            configurationelement
        ) : this(
		ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.ScopeElement>(
		configurationelement))
        {
        }
        #endregion
        #region Implicit Conversions
        public static implicit
        operator ScopeElement(
            System.ServiceModel.Discovery.Configuration.ScopeElement
            scopeElement
        )
        {
			// Null maps to null, so a missing framework element never becomes a wrapper around
			// nothing.
			if (scopeElement != null)
			{ return new ScopeElement(scopeElement); }
			return null;
        }
        public static implicit
        operator System.ServiceModel.Discovery.Configuration.ScopeElement(
            ScopeElement scopeElement
		)
        {
			if (scopeElement != null)
			{
				return
				scopeElement.
				_ScopeElement
				;
			}
			return null;
        }
        #endregion
        #region Class to CLR Object Conversions
        public static implicit
        operator ScopeElement(
			ClrObject
			rObject
		)
		{
			if (rObject != null)
			{
				// The explicit cast fails with InvalidCastException if the unwrapped object is not
				// a framework ScopeElement.
				return new
				ScopeElement(
				(System.ServiceModel.Discovery.Configuration.ScopeElement)
				ClrUtils.UnwrapObject(
				rObject));
			}
			return null;
        }
        public static implicit
        operator ClrObject(
			ScopeElement
			scopeElement
		)
		{
			if (scopeElement != null)
			{
				return ClrUtils.AsClrObject(
				scopeElement.
				_ScopeElement);
			}
			return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Setting Scope writes straight into the wrapped element, and no check is made here.
        /// </summary>
        [DispId(0)]
		public Uri
		Scope
		{
			get
			{ return _ScopeElement.
			Scope;
			}
			set
			{ _ScopeElement.
			Scope = value
			;
			}
		}
		[DispId(1)]
		public ConfigurationLockCollection
		LockAttributes
		{
			get
			{ return _ScopeElement.
			LockAttributes;
			}
		}
		[DispId(2)]
		public ConfigurationLockCollection
		LockAllAttributesExcept
		{
			get
			{ return _ScopeElement.
			LockAllAttributesExcept;
			}
		}
		[DispId(3)]
		public ConfigurationLockCollection
		LockElements
		{
			get
			{ return _ScopeElement.
			LockElements;
			}
		}
		[DispId(4)]
		public ConfigurationLockCollection
		LockAllElementsExcept
		{
			get
			{ return _ScopeElement.
			LockAllElementsExcept;
			}
		}
		[DispId(5)]
		public Boolean
		LockItem
		{
			get
			{ return _ScopeElement.
			LockItem;
			}
			set
			{ _ScopeElement.
			LockItem = value
			;
			}
		}
		[DispId(6)]
		public ElementInformation
		ElementInformation
		{
			get
			{ return _ScopeElement.
			ElementInformation;
			}
		}
		[DispId(7)]
		public VallaRel.Configuration.Configuration
		CurrentConfiguration
		{
			get
			{ return _ScopeElement.
			CurrentConfiguration;
			}
		}
		#endregion
		[DispId(8)]
        public Boolean
		IsReadOnly(
		)
		{
			return _ScopeElement.
			IsReadOnly(
			)
			;
		}
		[DispId(9)]
        public override Boolean
		Equals(
			Object
			compareTo
		)
		{
			// The argument goes through ClrUtils.UnwrapObject first, so the framework element's
			// Equals decides the result rather than the identity of the wrapper.
			return _ScopeElement.
			Equals(
			ClrUtils.UnwrapObject(
			compareTo)
			)
			;
		}
		[DispId(10)]
        public Boolean
		Equals(
			ClrObject
			compareTo
		)
		{
			return _ScopeElement.
			Equals(
			ClrUtils.UnwrapObject(
			compareTo)
			)
			;
		}
		/// <summary>
		/// Hashes the wrapped element, which keeps GetHashCode consistent with the forwarding
		/// Equals overloads.
		/// </summary>
		[DispId(11)]
        public override Int32
		GetHashCode(
		)
		{
			return _ScopeElement.
			GetHashCode(
			)
			;
		}
		[DispId(12)]
        public override String
		ToString(
		)
		{
			return _ScopeElement.
			ToString(
			)
			;
		}
		[DispId(13)]
		public ConfigurationElement
        AsConfigurationElement(
		)
		{
			return ClrUtils.
			Wrap<ConfigurationElement>(
			_ScopeElement
			);
		}
		[DispId(14)]
        public Type
		GetType(
		)
		{
			// Reports the framework type of the wrapped element, while GetWrappedType below
			// returns the wrapper's own type through base.GetType.
			return _ScopeElement.
			GetType(
			)
			;
		}
		[DispId(15)]
        public Type
		GetWrappedType(
		)
		{
			return base.GetType(
			)
			;
		}
		[DispId(16)]
        public Object
		Unwrap(
		)
		{
			// Returns the same reference the wrapper uses, so changes made through it show through
			// this wrapper.
			return _ScopeElement
			;
		}
		[DispId(17)]
        public IntPtr
		AsPointer(
		)
		{
			return ClrUtils.AsPointer(
			_ScopeElement
			);
		}
		[DispId(18)]
        public ClrObject
		AsClrObject(
		)
		{
			return ClrUtils.AsClrObject(
			_ScopeElement
			);
		}
	}
}
