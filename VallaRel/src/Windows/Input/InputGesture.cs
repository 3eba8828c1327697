/*
 * Wraps one WPF System.Windows.Input.InputGesture behind IClrObject, forwarding every member to
 * the held instance. Its implicit conversions let InputBinding's constructor and Gesture property
 * pass gestures in either direction. Null converts to null both ways.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Windows;
using System.Windows.Input;
using Refl = System.Reflection;

namespace VallaRel.Windows.Input
{
	public class InputGesture : IClrObject
	{		
		/// <summary>
		/// The wrapped gesture; nothing checks it for null, so members throw NullReferenceException
		/// on a wrapper around null.
		/// </summary>
		private System.Windows.Input.InputGesture _InputGesture;

		#region Constructor
		public InputGesture(System.Windows.Input.InputGesture inputGesture)
		{
			_InputGesture = inputGesture;
		}
		#endregion

		#region Convertors
		public static implicit operator InputGesture(System.Windows.Input.InputGesture inputGesture)
		{
			if (inputGesture == null)
				return null;
			else
				return new InputGesture(inputGesture);
		}

		public static implicit operator System.Windows.Input.InputGesture (InputGesture inputGesture)
		{
			if (inputGesture == null)
				return null;
			else
				return inputGesture._InputGesture;
		}

		public static implicit operator InputGesture (ClrObject rObject)
		{
			if (rObject == null)
				return null;
			else
				return new InputGesture((System.Windows.Input.InputGesture)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject (InputGesture inputGesture)
		{
			if (inputGesture == null)
				return null;
			else
				return ClrUtils.AsClrObject(inputGesture._InputGesture);
		}
		#endregion

		#region Methods
		[DispId(0)]
		public bool Matches(object targetElement, VallaRel.Windows.Input.InputEventArgs inputEventArgs)
		{
			// The target element is unwrapped before WPF matches it, so a wrapped element is
			// compared as its underlying object.
			return _InputGesture.Matches(ClrUtils.UnwrapObject(targetElement), inputEventArgs);
		}

		[DispId(1)]
		public bool Matches(ClrObject targetElement, VallaRel.Windows.Input.InputEventArgs inputEventArgs)
		{
			return _InputGesture.Matches(ClrUtils.UnwrapObject(targetElement), inputEventArgs);
		}

		[DispId(2)]
		public override string ToString()
		{
			return _InputGesture.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped gesture after unwrapping the argument, not by
			// wrapper identity.
			return _InputGesture.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _InputGesture.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _InputGesture.GetHashCode();
		}

		[DispId(6)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the wrapped WPF gesture's type, while
			// GetWrappedType returns this wrapper's own runtime type.
			return _InputGesture.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _InputGesture;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_InputGesture);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_InputGesture);
		}
		#endregion
	}
}
