/*
 * Wraps a System.Web.UI.PageStatePersister as a VallaRel IClrObject, and its members forward to
 * the one persister held in _PageStatePersister. ViewState and ControlState are each exposed
 * twice, as a plain object and as a ClrObject. Both views read and write the same framework
 * property, so a value set through one is seen through the other. Load and Save pass straight to
 * the framework persister, which fills and stores those two properties. Implicit operators convert
 * between the framework persister, this wrapper and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using System.Web.UI;

namespace VallaRel.Web.UI
{
	public class PageStatePersister : IClrObject
	{
		#region Constructors, Cast Operators

		private System.Web.UI.PageStatePersister _PageStatePersister;

		/// <summary>
		/// There is no null check, so members that call into the persister throw
		/// NullReferenceException if it was null.
		/// </summary>
		public PageStatePersister(System.Web.UI.PageStatePersister pageStatePersister)
		{
			this._PageStatePersister = pageStatePersister;
		}

		public static implicit operator PageStatePersister(System.Web.UI.PageStatePersister pageStatePersister)
		{
			if (pageStatePersister != null)
			{
				return new PageStatePersister(pageStatePersister);
			}
			return null;
		}

		public static implicit operator System.Web.UI.PageStatePersister(PageStatePersister pageStatePersister)
		{
			if (pageStatePersister != null)
			{
				return pageStatePersister._PageStatePersister;
			}
			return null;
		}

		public static implicit operator PageStatePersister(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The unwrapped object must be a framework persister, or else the cast throws
				// InvalidCastException.
				return new PageStatePersister((System.Web.UI.PageStatePersister)rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject(PageStatePersister pageStatePersister)
		{
			if (pageStatePersister != null)
			{
				return pageStatePersister._PageStatePersister.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Accessors

		[System.Runtime.InteropServices.DispId(0)]
		public object ControlState
		{
			get
			{
				return this._PageStatePersister.ControlState;
			}
			set
			{
				this._PageStatePersister.ControlState = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject ControlState_
		{
			get
			{
				return this._PageStatePersister.ControlState.AsClrObject();
			}
			set
			{
				// The ClrObject is unwrapped, so the framework persister stores the underlying
				// object and not the ClrObject itself.
				this._PageStatePersister.ControlState = value.UnwrapObject();
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public object ViewState
		{
			get
			{
				return this._PageStatePersister.ViewState;
			}
			set
			{
				this._PageStatePersister.ViewState = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject ViewState_
		{
			get
			{
				return this._PageStatePersister.ViewState.AsClrObject();
			}
			set
			{
				this._PageStatePersister.ViewState = value.UnwrapObject();
			}
		}
		
		#endregion

		#region Mehtods

		[System.Runtime.InteropServices.DispId(4)]
		public void Load()
		{
			// Call Load before reading ViewState or ControlState, and set them before Save,
			// because Save stores the values the persister currently holds.
			this._PageStatePersister.Load();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void Save()
		{
			this._PageStatePersister.Save();
		}
		#endregion

		#region System.Object

		[System.Runtime.InteropServices.DispId(6)]
		public override String ToString()
		{
			return this._PageStatePersister.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override Boolean Equals(Object obj)
		{
			// The argument is unwrapped first, and the framework persister's Equals decides the
			// result; GetHashCode likewise comes from that persister.
			return this._PageStatePersister.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Boolean Equals(ClrObject obj)
		{
			return this._PageStatePersister.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override Int32 GetHashCode()
		{
			return this._PageStatePersister.GetHashCode();
		}
		#endregion

		#region VallaRel.Common.IClrObject

		[System.Runtime.InteropServices.DispId(10)]
		public new Type GetType()
		{
			return this._PageStatePersister.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetWrappedType()
		{
			// Returns the wrapper's own type through Object.GetType, while GetType above reports
			// the framework persister's type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Object Unwrap()
		{
			return this._PageStatePersister;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IntPtr AsPointer()
		{
			return this._PageStatePersister.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return this._PageStatePersister.AsClrObject();
		}
		#endregion
	}
}
