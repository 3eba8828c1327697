/*
 * Wraps a System.Web.UI.Adapters.PageAdapter so it can be handled as a VallaRel IClrObject and
 * reached through COM dispatch IDs. Implicit operators convert between the framework adapter, this
 * wrapper and ClrObject. Each of them maps null to null and builds a fresh wrapper when converting
 * into this type. Every accessor and method forwards to the one adapter held in _PageAdapter and
 * converts framework results into VallaRel collection and persister types on the way out. Equality
 * and hashing are decided by the wrapped adapter.
 */
using System;
using VallaRel.Common;
using System.Web.UI.Adapters;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using VallaRel.Collections.Specialized;
using VallaRel.Web.UI.WebControls;

namespace VallaRel.Web.UI.Adapters
{
	public class PageAdapter : IClrObject
	{
		#region Constructor, Cast Operators

		/// <summary>
		/// The framework adapter that members forward to; it is only assigned in the constructor.
		/// </summary>
		private System.Web.UI.Adapters.PageAdapter _PageAdapter;

		/// <summary>
		/// Stores the adapter without a null check, so a null here shows up later as a
		/// NullReferenceException in the members that call into it.
		/// </summary>
		public PageAdapter(System.Web.UI.Adapters.PageAdapter pageAdapter)
		{
			this._PageAdapter = pageAdapter;
		}
		/// <summary>
		/// Chains to the storing constructor with the framework page adapter that UnWrap obtains
		/// from the given control adapter.
		/// </summary>
		public PageAdapter(ControlAdapter controladapter) : this(controladapter.UnWrap<System.Web.UI.Adapters.PageAdapter>())
		{

		}
		/// <summary>
		/// Each conversion from the framework type allocates a new wrapper, so converting one
		/// adapter twice gives two distinct wrapper references.
		/// </summary>
		public static implicit operator PageAdapter(System.Web.UI.Adapters.PageAdapter pageAdapter)
		{
			if (pageAdapter != null)
			{
				return new PageAdapter(pageAdapter);
			}
			return null;
		}

		public static implicit operator System.Web.UI.Adapters.PageAdapter(PageAdapter pageAdapter)
		{
			if (pageAdapter != null)
			{
				return pageAdapter._PageAdapter;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework adapter type, which throws
		/// InvalidCastException when the ClrObject holds anything else.
		/// </summary>
		public static implicit operator PageAdapter(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new PageAdapter((System.Web.UI.Adapters.PageAdapter)rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject(PageAdapter pageAdapter)
		{
			if (pageAdapter != null)
			{
				return pageAdapter._PageAdapter.AsClrObject();
			}
			return null;
		}
		
		#endregion

		#region Accessors

		/// <summary>
		/// DispId values number the members 0 through 22 for late-bound COM callers; renumbering or
		/// reusing one changes which member those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public StringCollection CacheVaryByHeaders
		{
			get
			{
				// The explicit cast turns the framework header list into the VallaRel
				// StringCollection brought in by the usings.
				return (StringCollection)this._PageAdapter.CacheVaryByHeaders;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public StringCollection CacheVaryByParams
		{
			get
			{
				return (StringCollection)this._PageAdapter.CacheVaryByParams;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public NameValueCollection DeterminePostBackMode()
		{
			return (NameValueCollection)this._PageAdapter.DeterminePostBackMode();
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public NameValueCollection DeterminePostBackModeUnvalidated()
		{
			return (NameValueCollection)this._PageAdapter.DeterminePostBackModeUnvalidated();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Collections.ICollection GetRadioButtonsByGroup(String groupName)
		{
			// The framework collection of radio buttons in the group is wrapped as a VallaRel
			// ICollection before being returned.
			return this._PageAdapter.GetRadioButtonsByGroup(groupName).Wrap<VallaRel.Collections.ICollection>();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public PageStatePersister GetStatePersister()
		{
			// The cast goes through PageStatePersister's implicit operator, so a null persister
			// from the framework comes back as null and any other persister as a new wrapper.
			return (PageStatePersister)this._PageAdapter.GetStatePersister();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void RegisterRadioButton(VallaRel.Web.UI.WebControls.RadioButton radioButton)
		{
			// The VallaRel radio button is passed where the framework expects its own RadioButton,
			// so this relies on the wrapper converting to that type.
			this._PageAdapter.RegisterRadioButton(radioButton);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void RenderBeginHyperlink(HtmlTextWriter writer, String targetUrl, Boolean encodeUrl, String softkeyLabel)
		{
			this._PageAdapter.RenderBeginHyperlink(writer,targetUrl,encodeUrl,softkeyLabel);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void RenderBeginHyperlink(HtmlTextWriter writer, String targetUrl, Boolean encodeUrl, String softkeyLabel, String accessKey)
		{
			this._PageAdapter.RenderBeginHyperlink(writer,targetUrl,encodeUrl,softkeyLabel,accessKey);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void RenderEndHyperlink(HtmlTextWriter writer)
		{
			this._PageAdapter.RenderEndHyperlink(writer);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void RenderPostBackEvent(HtmlTextWriter writer, String target, String argument, String softkeyLabel, String text)
		{
			this._PageAdapter.RenderPostBackEvent(writer,target,argument,softkeyLabel,text);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void RenderPostBackEvent(HtmlTextWriter writer, String target, String argument, String softkeyLabel, String text, String postUrl, String accessKey)
		{
			this._PageAdapter.RenderPostBackEvent(writer,target,argument,softkeyLabel,text,postUrl,accessKey);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public string TransformText(string text)
		{
			return this._PageAdapter.TransformText(text);
		}
		#endregion

		#region System.Object

		[System.Runtime.InteropServices.DispId(13)]
		public override String ToString()
		{
			return this._PageAdapter.ToString();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override Boolean Equals(Object obj)
		{
			// The argument is unwrapped first, and the framework adapter's own Equals decides the
			// result.
			return this._PageAdapter.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Boolean Equals(ClrObject obj)
		{
			return this._PageAdapter.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override Int32 GetHashCode()
		{
			// Taken from the wrapped adapter so that it agrees with both Equals overloads, which
			// also defer to that adapter.
			return this._PageAdapter.GetHashCode();
		}

		#endregion

		#region VallaRel.Common.IClrObject

		[System.Runtime.InteropServices.DispId(17)]
		public ControlAdapter AsControlAdapter()
		{
			return this._PageAdapter.Wrap<ControlAdapter>();
		}

		/// <summary>
		/// Hides Object.GetType only for calls made through this class's static type; a call
		/// through an object reference still returns the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public new Type GetType()
		{
			return this._PageAdapter.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetWrappedType()
		{
			// base.GetType() is Object.GetType, so this returns the wrapper class's type, the
			// reverse of what the GetType above returns.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public Object Unwrap()
		{
			return this._PageAdapter;
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return this._PageAdapter.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			return this._PageAdapter.AsClrObject();
		}
		#endregion
	}
}
