/*
 * Wraps one System.Web.SiteMapResolveEventArgs so that SiteMapResolve handlers written against the
 * wrapper types receive the request context and the provider as wrappers. The adapter in
 * SiteMapProvider builds an instance through the implicit operator below each time the event
 * fires. Every member forwards to the single inner object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
namespace VallaRel.Web
{
	public class SiteMapResolveEventArgs : IClrObject
	{
		/// <summary>
		/// Must be non-null, because each property and method reads from it.
		/// </summary>
		private System.Web.SiteMapResolveEventArgs _SiteMapResolveEventArgs = null;
		#region Constructors
        #region SiteMapResolveEventArgs(System.Web.SiteMapResolveEventArgs siteMapResolveEventArgs)
        public SiteMapResolveEventArgs(System.Web.SiteMapResolveEventArgs siteMapResolveEventArgs)
		{
			_SiteMapResolveEventArgs = siteMapResolveEventArgs;
		}
        #endregion
        #region SiteMapResolveEventArgs(HttpContext context, SiteMapProvider provider)
        public SiteMapResolveEventArgs(HttpContext context, SiteMapProvider provider) 
        {
			// The provider wrapper turns into its framework object, or null for a null wrapper,
			// before the framework arguments are built.
			_SiteMapResolveEventArgs = new System.Web.SiteMapResolveEventArgs((System.Web.HttpContext)context, (System.Web.SiteMapProvider)provider);
        }
        #endregion
        #region SiteMapResolveEventArgs(EventArgs eventargs)
        /// <summary>
        /// Unwraps an EventArgs wrapper and reuses the first constructor.
        /// </summary>
        public SiteMapResolveEventArgs(EventArgs eventargs) : 
			this(ClrUtils.UnWrap<System.Web.SiteMapResolveEventArgs>(eventargs)) {}
		#endregion
		#endregion
		#region Overload Operator
		public static implicit operator SiteMapResolveEventArgs(System.Web.SiteMapResolveEventArgs siteMapResolveEventArgs)
		{
			// Null maps to null, and the resolve adapter in SiteMapProvider depends on this
			// conversion to hand its delegate a wrapper.
			return (siteMapResolveEventArgs != null ? new SiteMapResolveEventArgs(siteMapResolveEventArgs) : null);
		}

		public static implicit operator System.Web.SiteMapResolveEventArgs(SiteMapResolveEventArgs siteMapResolveEventArgs)
		{
			return (siteMapResolveEventArgs != null ? siteMapResolveEventArgs._SiteMapResolveEventArgs : null);
		}

		public static implicit operator SiteMapResolveEventArgs(ClrObject rObject)
		{
			return (rObject == null ? null : new SiteMapResolveEventArgs((System.Web.SiteMapResolveEventArgs)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator ClrObject(SiteMapResolveEventArgs siteMapResolveEventArgs)
		{
			if (siteMapResolveEventArgs != null)
				return ClrUtils.AsClrObject(siteMapResolveEventArgs._SiteMapResolveEventArgs);
			else
				return null;
		}
		#endregion
		#region Properties
		#region SiteMapProvider Provider { get; }
		[DispId(0)]
		public SiteMapProvider Provider
		{
			get
			{
				// Each read wraps the framework provider anew with an empty handler map, so
				// handlers added through this result stay tied to that wrapper.
				return ((SiteMapProvider)(_SiteMapResolveEventArgs.Provider));
			}
		}
		#endregion
		#region HttpContext Context { get; }
		[DispId(1)]
		public HttpContext Context
		{
			get
			{
				// Converted by the explicit cast of the HttpContext wrapper.
				return ((HttpContext)(_SiteMapResolveEventArgs.Context));
			}
		}
		#endregion		
		#endregion
		#region Methods
		#region MethosObject
		#region Function ToString
		[DispId(2)]
		public override string ToString()
		{
			return _SiteMapResolveEventArgs.ToString();
		}
		#endregion
		#region Function Equals
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so the framework Equals compares inner objects; GetHashCode
			// below also forwards, keeping the two in step.
			return _SiteMapResolveEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _SiteMapResolveEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		#region Function GetHashCode
		[DispId(5)]
		public override int GetHashCode()
		{
			return _SiteMapResolveEventArgs.GetHashCode();
		}
		#endregion
		#endregion
		#region Methods EventArgs
		#region AsEventArgs
		[DispId(6)]
		public EventArgs AsEventArgs()
		{
			// Passes the inner object, not this wrapper, to ClrUtils.Wrap.
			return ClrUtils.Wrap<EventArgs>(_SiteMapResolveEventArgs);
		}
		#endregion
		#endregion
		#region MethodsObject
		#region Function GetType
		[DispId(7)]
		public Type GetType()
		{
			// Hides object.GetType and reports the inner type; GetWrappedType gives this wrapper's
			// own type.
			return _SiteMapResolveEventArgs.GetType();
		}
		#endregion
		#region Function GetWrappedType
		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		#endregion
		#endregion
		#region Methods IClrObject
		#region Function Unwrap
		[DispId(9)]
		public object Unwrap()
		{
			return _SiteMapResolveEventArgs;
		}
		#endregion
		#region Method AsPointer
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SiteMapResolveEventArgs);
		}
		#endregion
		#region Method AsClrObject
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			// The handle refers to the inner object, so converting it back through the operator
			// above creates a new wrapper.
			return ClrUtils.AsClrObject(_SiteMapResolveEventArgs);
		}
		#endregion
		#endregion
		#endregion		
	}
}
