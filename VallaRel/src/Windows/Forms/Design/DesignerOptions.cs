/*
 * Wraps a Windows Forms designer options object so that its grid, snap-line, smart-tag,
 * code-generation and in-place-editing settings can be read and written through VallaRel types and
 * COM dispatch ids. Each wrapper holds one framework instance, which is either passed in or newly
 * created. Every property and most methods forward to that instance. Implicit operators convert
 * between the wrapper, the framework object and ClrObject, and map null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using RDrw = VallaRel.Drawing;
using RDrwD = VallaRel.Drawing.Design;
using RIo = VallaRel.IO;
using RCmpM = VallaRel.ComponentModel;
using RCmpMD = VallaRel.ComponentModel.Design;
using RCol = VallaRel.Collections;
using RClr = VallaRel.Common;
using RReflec = VallaRel.Reflection;

namespace VallaRel.Windows.Forms.Design
{
	#region DesignerOptions

	public class DesignerOptions:
		IClrObject
	{
		/// <summary>
		/// This is the wrapper's only state, so several wrappers built around one framework object
		/// read and write the same settings.
		/// </summary>
		private global::System.Windows.Forms.Design.DesignerOptions _DesignerOptions;

		/// <summary>
		/// The argument is stored without a null check; a null here makes the first member call
		/// throw NullReferenceException.
		/// </summary>
		public DesignerOptions(
			global::System.Windows.Forms.Design.DesignerOptions designerOptions)
		{
			_DesignerOptions = designerOptions;
		}

		public DesignerOptions()
		{
			_DesignerOptions = new global::System.Windows.Forms.Design.DesignerOptions();
		}

		#region Operators

		/// <summary>
		/// Each conversion builds a new wrapper, so two conversions of one object give distinct
		/// references whose Equals still defers to the framework object.
		/// </summary>
		public static implicit operator DesignerOptions(
			global::System.Windows.Forms.Design.DesignerOptions designerOptions)
		{
			if (designerOptions != null) {
				return new DesignerOptions(designerOptions);
			} else {
				return null;
			}
		}
		public static implicit operator global::System.Windows.Forms.Design.DesignerOptions(
			DesignerOptions designerOptions)
		{
			if (designerOptions != null) {
				return designerOptions._DesignerOptions;
			} else {
				return null;
			}
		}
		public static implicit operator DesignerOptions(
			ClrObject rObject)
		{
			if (rObject != null) {
				// The cast throws InvalidCastException when the value from UnwrapObject is not a
				// framework DesignerOptions.
				return new DesignerOptions((global::System.Windows.Forms.Design.DesignerOptions)RClr.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		public static implicit operator ClrObject(
			DesignerOptions designerOptions)
		{
			if (designerOptions != null) {
				return RClr.ClrUtils.AsClrObject(designerOptions._DesignerOptions);
			} else {
				return null;
			}
		}

		#endregion Operators


		#region Properties

		/// <summary>
		/// DispId numbers the members from 0 in declaration order for COM late binding; reordering
		/// or renumbering them changes which member a dispatch caller reaches.
		/// </summary>
		[DispId(0)]
		public Drawing.Size GridSize
		{
			get { 
				// The getter depends on a conversion from System.Drawing.Size to VallaRel's
				// Drawing.Size, and the setter converts back before storing.
				return (Drawing.Size)_DesignerOptions.GridSize;
			}

			set { 
				_DesignerOptions.GridSize = (System.Drawing.Size)value;
			}
		}

		[DispId(1)]
		public bool ShowGrid
		{
			get { 
				return _DesignerOptions.ShowGrid;
			}

			set { 
				_DesignerOptions.ShowGrid = value;
			}
		}

		[DispId(2)]
		public bool SnapToGrid
		{
			get { 
				return _DesignerOptions.SnapToGrid;
			}

			set { 
				_DesignerOptions.SnapToGrid = value;
			}
		}

		[DispId(3)]
		public bool UseSnapLines
		{
			get { 
				return _DesignerOptions.UseSnapLines;
			}

			set { 
				_DesignerOptions.UseSnapLines = value;
			}
		}

		[DispId(4)]
		public bool UseSmartTags
		{
			get { 
				return _DesignerOptions.UseSmartTags;
			}

			set { 
				_DesignerOptions.UseSmartTags = value;
			}
		}

		[DispId(5)]
		public bool ObjectBoundSmartTagAutoShow
		{
			get { 
				return _DesignerOptions.ObjectBoundSmartTagAutoShow;
			}

			set { 
				_DesignerOptions.ObjectBoundSmartTagAutoShow = value;
			}
		}

		[DispId(6)]
		public bool UseOptimizedCodeGeneration
		{
			get { 
				return _DesignerOptions.UseOptimizedCodeGeneration;
			}

			set { 
				_DesignerOptions.UseOptimizedCodeGeneration = value;
			}
		}

		[DispId(7)]
		public bool EnableInSituEditing
		{
			get { 
				return _DesignerOptions.EnableInSituEditing;
			}

			set { 
				_DesignerOptions.EnableInSituEditing = value;
			}
		}

		#endregion Properties


		#region Methods

		[DispId(8)]
		public override string ToString()
		{
			return _DesignerOptions.ToString();
		}

		[DispId(9)]
		public override bool Equals(
			object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the framework Equals sees it,
			// so the result comes from the wrapped object's Equals alone.
			return _DesignerOptions.Equals(RClr.ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(
			ClrObject obj)
		{
			return _DesignerOptions.Equals(RClr.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _DesignerOptions.GetHashCode();
		}

		/// <summary>
		/// This method hides object.GetType and returns the framework object's type, while
		/// GetWrappedType returns this wrapper class's type.
		/// </summary>
		[DispId(12)]
		public Type GetType()
		{
			return _DesignerOptions.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _DesignerOptions;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return RClr.ClrUtils.AsPointer(_DesignerOptions);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return RClr.ClrUtils.AsClrObject(_DesignerOptions);
		}

		#endregion Methods
	}

	#endregion DesignerOptions
}
