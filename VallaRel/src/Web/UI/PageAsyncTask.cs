/*
 * Adapts two framework page pieces for VallaRel callers. PageHelper republishes two static Page
 * identifiers and the Page writer factory as instance members, and PageAsyncTask wraps a
 * System.Web.UI.PageAsyncTask. The PageAsyncTask constructors wrap VallaRel begin, end and timeout
 * delegates in framework delegates that convert each callback and async result between the
 * framework and VallaRel types. The handler properties build the reverse adapters over the
 * framework task's own handlers. State can be given and read either as a plain object or as a
 * ClrObject, and conversions to and from the framework task map null to null.
 */
using System;
using VallaRel.Common;
using System.Web.UI;
using System.IO;
using System.Web;
using VallaRel.IO;
using VallaRel.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Web.UI.WebControls;

namespace VallaRel.Web.UI
{
	/// <summary>
	/// Holds no state; each member reads or calls a static member of System.Web.UI.Page.
	/// </summary>
	public class PageHelper
	{
		#region Accessors

		[System.Runtime.InteropServices.DispId(0)]
		public String postEventSourceID
		{
			get
			{
				return System.Web.UI.Page.postEventSourceID;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public String postEventArgumentID
		{
			get
			{
				return System.Web.UI.Page.postEventArgumentID;
			}
		}
		#endregion

		#region Mehtods

		[System.Runtime.InteropServices.DispId(2)]
		public HtmlTextWriter CreateHtmlTextWriterFromType(VallaRel.IO.TextWriter tw, Type writerType)
		{
			// The VallaRel text writer is passed where the framework expects a TextWriter, and the
			// framework's result is cast to the HtmlTextWriter named in the return type.
			return (HtmlTextWriter)System.Web.UI.Page.CreateHtmlTextWriterFromType(tw, writerType);
		}

		#endregion
	}

	public class PageAsyncTask : IClrObject
	{
		#region Constructors, Cast Operators

		/// <summary>
		/// Only assigned by the constructors; every handler property, state accessor and
		/// System.Object member reads through it.
		/// </summary>
		private System.Web.UI.PageAsyncTask _PageAsyncTask;

		public PageAsyncTask(System.Web.UI.PageAsyncTask pageAsyncTask)
		{
			this._PageAsyncTask = pageAsyncTask;
		}

		/// <summary>
		/// The four constructors differ only in the state type and the parallel flag, and each
		/// builds the same three adapting lambdas around the VallaRel handlers.
		/// </summary>
		public PageAsyncTask(BeginEventHandler beginHandler, EndEventHandler endHandler, EndEventHandler timeoutHandler, object state)
		{
			// The end lambda wraps the framework result before calling endHandler, which is
			// captured without a null check. The timeout lambda is created only when
			// timeoutHandler is non-null, so a null handler reaches the framework task as null
			// instead of as a lambda that would call null.
			this._PageAsyncTask = new System.Web.UI.PageAsyncTask(
				(Object sender, System.EventArgs e, System.AsyncCallback cb, Object extraData) => 
				{ 
					// e is cast to the VallaRel EventArgs. The callback passed on unwraps each
					// completed result to System.IAsyncResult, and ?. skips the call when the
					// framework supplies no cb. The handler's returned result is unwrapped so that
					// the framework gets its own IAsyncResult.
					return beginHandler(sender, (EventArgs)e, (ar) => cb?.Invoke(ar.UnWrap<System.IAsyncResult>()), extraData).UnWrap<System.IAsyncResult>(); 
				},
				(ar) => {endHandler(ar.Wrap<IAsyncResult>());},
				timeoutHandler == null ? null : (System.Web.EndEventHandler)((ar) => {timeoutHandler(ar.Wrap<IAsyncResult>());}),
				state);
		}

		/// <summary>
		/// A null literal for state binds to this overload, because ClrObject converts implicitly
		/// to object but not the reverse; the state is unwrapped before the framework task stores
		/// it.
		/// </summary>
		public PageAsyncTask(BeginEventHandler beginHandler, EndEventHandler endHandler, EndEventHandler timeoutHandler, ClrObject state)
		{
			this._PageAsyncTask = new System.Web.UI.PageAsyncTask(
				(Object sender, System.EventArgs e, System.AsyncCallback cb, Object extraData) => 
				{ 
					return beginHandler(sender, (EventArgs)e, (ar) => cb?.Invoke(ar.UnWrap<System.IAsyncResult>()), extraData).UnWrap<System.IAsyncResult>(); 
				},
				(ar) => {endHandler(ar.Wrap<IAsyncResult>());},
				timeoutHandler == null ? null : (System.Web.EndEventHandler)((ar) => {timeoutHandler(ar.Wrap<IAsyncResult>());}),
				state.UnwrapObject());
		}

		/// <summary>
		/// Forwards executeInParallel unchanged to the framework task; it is otherwise the same as
		/// the object-state constructor.
		/// </summary>
		public PageAsyncTask(BeginEventHandler beginHandler, EndEventHandler endHandler, EndEventHandler timeoutHandler, object state, bool executeInParallel)
		{
			this._PageAsyncTask = new System.Web.UI.PageAsyncTask(
				(Object sender, System.EventArgs e, System.AsyncCallback cb, Object extraData) => 
				{ 
					return beginHandler(sender, (EventArgs)e, (ar) => cb?.Invoke(ar.UnWrap<System.IAsyncResult>()), extraData).UnWrap<System.IAsyncResult>(); 
				},
				(ar) => {endHandler(ar.Wrap<IAsyncResult>());},
				timeoutHandler == null ? null : (System.Web.EndEventHandler)((ar) => {timeoutHandler(ar.Wrap<IAsyncResult>());}),
				state,
				executeInParallel);
		}

		public PageAsyncTask(BeginEventHandler beginHandler, EndEventHandler endHandler, EndEventHandler timeoutHandler, ClrObject state, bool executeInParallel)
		{
			this._PageAsyncTask = new System.Web.UI.PageAsyncTask(
				(Object sender, System.EventArgs e, System.AsyncCallback cb, Object extraData) => 
				{ 
					return beginHandler(sender, (EventArgs)e, (ar) => cb?.Invoke(ar.UnWrap<System.IAsyncResult>()), extraData).UnWrap<System.IAsyncResult>(); 
				},
				(ar) => {endHandler(ar.Wrap<IAsyncResult>());},
				timeoutHandler == null ? null : (System.Web.EndEventHandler)((ar) => {timeoutHandler(ar.Wrap<IAsyncResult>());}),
				state.UnwrapObject(),
				executeInParallel);
		}
		/// <summary>
		/// Every conversion from a framework task allocates a new wrapper around it, and null stays
		/// null.
		/// </summary>
		public static implicit operator PageAsyncTask(System.Web.UI.PageAsyncTask pageAsyncTask)
		{
			if (pageAsyncTask != null)
			{
				return new PageAsyncTask(pageAsyncTask);
			}
			return null;
		}

		public static implicit operator System.Web.UI.PageAsyncTask(PageAsyncTask pageAsyncTask)
		{
			if (pageAsyncTask != null)
			{
				return pageAsyncTask._PageAsyncTask;
			}
			return null;
		}

		public static implicit operator PageAsyncTask(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the ClrObject does not hold a framework
				// PageAsyncTask.
				return new PageAsyncTask((System.Web.UI.PageAsyncTask)rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject(PageAsyncTask pageAsyncTask)
		{
			if (pageAsyncTask != null)
			{
				return pageAsyncTask._PageAsyncTask.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Accessors

		[System.Runtime.InteropServices.DispId(0)]
		public BeginEventHandler BeginHandler
		{
			get
			{
				// Checked on every read, so a task without a begin handler yields null instead of
				// an adapter that would call null.
				if (this._PageAsyncTask.BeginHandler != null)
				{
					return 
						(Object sender, EventArgs e, AsyncCallback cb, Object extraData) => 
						{ 
							// This is the reverse of the constructor's adapter. e is cast to
							// System.EventArgs, each framework result is wrapped before it reaches
							// the caller's cb, and the framework IAsyncResult that comes back is
							// wrapped for the caller.
							return this._PageAsyncTask.BeginHandler(sender, (System.EventArgs)e, (ar) => cb?.Invoke(ar.Wrap<IAsyncResult>()), extraData).Wrap<IAsyncResult>(); 
						};
				}
				return null;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public EndEventHandler EndHandler
		{
			get
			{
				if (this._PageAsyncTask.EndHandler != null)
				{
					// Builds a fresh delegate on each read that forwards the result to the
					// framework task's end handler.
					return 
						(ar) => 
						{ 
							this._PageAsyncTask.EndHandler(ar.Wrap<System.IAsyncResult>()); 
						};
				}
				return null;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool ExecuteInParallel
		{
			get
			{
				return this._PageAsyncTask.ExecuteInParallel;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object State
		{
			get
			{
				return this._PageAsyncTask.State;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject State_
		{
			get
			{
				// This is the same state object that State returns, converted to a ClrObject for
				// callers that work in that type.
				return this._PageAsyncTask.State.AsClrObject();
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public EndEventHandler TimeoutHandler
		{
			get
			{
				if (this._PageAsyncTask.TimeoutHandler != null)
				{
					return 
						 (ar) =>
						 {
							 // Unwraps the VallaRel result to System.IAsyncResult before calling
							 // the framework timeout handler.
							 this._PageAsyncTask.TimeoutHandler(ar.UnWrap<System.IAsyncResult>()); 
						 };
				}
				return null;
			}
		}
		#endregion

		#region System.Object

		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return this._PageAsyncTask.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so that the framework task's Equals decides the result,
			// and GetHashCode below defers to the same task.
			return this._PageAsyncTask.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._PageAsyncTask.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return this._PageAsyncTask.GetHashCode();
		}
		#endregion

		#region IClrObject
		[System.Runtime.InteropServices.DispId(10)]
		public new Type GetType()
		{
			// Returns the framework task's type; GetWrappedType gives the wrapper's own type, and
			// a call through an object reference still sees the wrapper type.
			return this._PageAsyncTask.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Object Unwrap()
		{
			return this._PageAsyncTask;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IntPtr AsPointer()
		{
			return this._PageAsyncTask.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return this._PageAsyncTask.AsClrObject();
		}
		#endregion
	}
}
