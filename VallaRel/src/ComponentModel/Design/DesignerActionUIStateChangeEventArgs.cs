/*
 * Wraps System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs, the argument object of
 * the designer action UI state change event. It either adopts an existing instance or builds a new
 * one from a related object and a change type, then forwards every member to that inner instance.
 * The implicit operators convert between the wrapper, the framework type and ClrObject, and return
 * null for null input. The two RelatedObject properties give the same value, one raw and one as a
 * ClrObject.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel.Design
{
	public class DesignerActionUIStateChangeEventArgs : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and only read afterwards. Every member dereferences it without
		/// a null check.
		/// </summary>
		private System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs _DesignerActionUIStateChangeEventArgs;

		public DesignerActionUIStateChangeEventArgs(System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs designerActionUIStateChangeEventArgs)
		{
			this._DesignerActionUIStateChangeEventArgs = designerActionUIStateChangeEventArgs;
		}

		public DesignerActionUIStateChangeEventArgs(object relatedObject, System.ComponentModel.Design.DesignerActionUIStateChangeType changeType)
		{
			this._DesignerActionUIStateChangeEventArgs = new System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs(relatedObject, changeType);
		}

		/// <summary>
		/// Works like the object overload, except the related object is first unwrapped from its
		/// ClrObject form, so the framework args hold the underlying object.
		/// </summary>
		public DesignerActionUIStateChangeEventArgs(ClrObject relatedObject, System.ComponentModel.Design.DesignerActionUIStateChangeType changeType)
		{
			this._DesignerActionUIStateChangeEventArgs = new System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs(ClrUtils.UnwrapObject(relatedObject), changeType);
		}

		/// <summary>
		/// Accepts a general EventArgs wrapper and narrows it to the framework state-change type
		/// before adopting it.
		/// </summary>
		public DesignerActionUIStateChangeEventArgs(EventArgs eventargs) :
			this(ClrUtils.UnWrap<System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs>(eventargs)) {}

		public static implicit operator DesignerActionUIStateChangeEventArgs(System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs designerActionUIStateChangeEventArgs)
		{
			if (designerActionUIStateChangeEventArgs != null)
				return new DesignerActionUIStateChangeEventArgs(designerActionUIStateChangeEventArgs);
			return null;
		}

		public static implicit operator System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs(DesignerActionUIStateChangeEventArgs designerActionUIStateChangeEventArgs)
		{
			if (designerActionUIStateChangeEventArgs != null)
				return designerActionUIStateChangeEventArgs._DesignerActionUIStateChangeEventArgs;
			return null;
		}

		public static implicit operator DesignerActionUIStateChangeEventArgs(ClrObject rObject)
		{
			// Null input gives null. If the unwrapped object is of another type, the cast throws
			// InvalidCastException.
			if (rObject != null)
				return new DesignerActionUIStateChangeEventArgs((System.ComponentModel.Design.DesignerActionUIStateChangeEventArgs)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DesignerActionUIStateChangeEventArgs designerActionUIStateChangeEventArgs)
		{
			if (designerActionUIStateChangeEventArgs != null)
				return ClrUtils.AsClrObject(designerActionUIStateChangeEventArgs._DesignerActionUIStateChangeEventArgs);
			return null;
		}

		[DispId(0)]
		public System.ComponentModel.Design.DesignerActionUIStateChangeType ChangeType
		{
			get { return _DesignerActionUIStateChangeEventArgs.ChangeType; }
		}

		[DispId(1)]
		public object RelatedObject
		{
			get { return _DesignerActionUIStateChangeEventArgs.RelatedObject; }
		}

		[DispId(2)]
		public ClrObject RelatedObject_
		{
			// Gives the same object as RelatedObject, passed through ClrUtils.AsClrObject for
			// callers that work with ClrObject values.
			get { return ClrUtils.AsClrObject(_DesignerActionUIStateChangeEventArgs.RelatedObject); }
		}

		[DispId(3)]
		public override string ToString()
		{
			return _DesignerActionUIStateChangeEventArgs.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so two wrappers around the same inner args compare
			// equal. GetHashCode forwards to the inner args to match.
			return _DesignerActionUIStateChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _DesignerActionUIStateChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _DesignerActionUIStateChangeEventArgs.GetHashCode();
		}

		[DispId(7)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_DesignerActionUIStateChangeEventArgs);
		}

		[DispId(8)]
		public Type GetType()
		{
			return _DesignerActionUIStateChangeEventArgs.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _DesignerActionUIStateChangeEventArgs;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DesignerActionUIStateChangeEventArgs);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DesignerActionUIStateChangeEventArgs);
		}

	}
}
