/*
 * Wraps a System.Drawing.Imaging.ImageAttributes, which holds the color adjustments applied when
 * an image is drawn, and exposes it as an IClrObject with numbered dispatch members. Each Set or
 * Clear method forwards to the wrapped instance, and overloads without a ColorAdjustType act on
 * the Default category. Settings accumulate on that one shared object until they are cleared or
 * the object is disposed. Implicit operators convert among the wrapper, the framework type and
 * ClrObject, mapping null to null.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Drawing.Imaging
{
	public class ImageAttributes : IClrObject
	{
		/// <summary>
		/// Either supplied by the caller or created by the parameterless constructor; nothing else
		/// reassigns it.
		/// </summary>
		private System.Drawing.Imaging.ImageAttributes _ImageAttributes;

		/// <summary>
		/// The reference is stored, not copied, so settings made through this wrapper also appear
		/// on the caller's ImageAttributes object.
		/// </summary>
		public ImageAttributes(System.Drawing.Imaging.ImageAttributes imageAttributes)
		{
			_ImageAttributes = imageAttributes;
		}

		/// <summary>
		/// Creates a new ImageAttributes that only this wrapper references, so Dispose is the way
		/// to release its native resources.
		/// </summary>
		public ImageAttributes()
		{
			_ImageAttributes = new System.Drawing.Imaging.ImageAttributes();
		}

		public static implicit operator ImageAttributes(System.Drawing.Imaging.ImageAttributes imageAttributes)
		{
			if (imageAttributes != null)
				return new ImageAttributes(imageAttributes);
			return null;
		}

		public static implicit operator System.Drawing.Imaging.ImageAttributes(ImageAttributes imageAttributes)
		{
			if (imageAttributes != null)
				return imageAttributes._ImageAttributes;
			return null;
		}

		public static implicit operator ImageAttributes(ClrObject rObject)
		{
			if (rObject != null)
				return new ImageAttributes((System.Drawing.Imaging.ImageAttributes)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(ImageAttributes imageAttributes)
		{
			if (imageAttributes != null)
				return ClrUtils.AsClrObject(imageAttributes._ImageAttributes);
			return null;
		}

		/// <summary>
		/// Every overload gets its own dispatch number, 0 to 55, because dispatch callers reach
		/// methods by number; a new overload needs a new number.
		/// </summary>
		[DispId(0)]
		public void SetColorMatrix(
			ColorMatrix newColorMatrix,
			System.Drawing.Imaging.ColorMatrixFlag mode,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetColorMatrix(newColorMatrix, mode, type);
		}

		[DispId(1)]
		public void ClearColorKey(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearColorKey(type);
		}

		[DispId(2)]
		public void Dispose()
		{
			_ImageAttributes.Dispose();
		}

		[DispId(3)]
		public object Clone()
		{
			// Returns the clone as a plain framework object, while Clone_ routes the same clone
			// through ClrUtils.AsClrObject for callers that expect a ClrObject.
			return _ImageAttributes.Clone();
		}

		[DispId(4)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_ImageAttributes.Clone());
		}

		/// <summary>
		/// The library applies this matrix to the Default category with the Default flag, which
		/// adjusts all colors, grays included.
		/// </summary>
		[DispId(5)]
		public void SetColorMatrix(
			ColorMatrix newColorMatrix)
		{
			_ImageAttributes.SetColorMatrix(newColorMatrix);
		}

		[DispId(6)]
		public void SetColorMatrix(
			ColorMatrix newColorMatrix,
			System.Drawing.Imaging.ColorMatrixFlag flags)
		{
			_ImageAttributes.SetColorMatrix(newColorMatrix, flags);
		}

		[DispId(7)]
		public void ClearColorMatrix()
		{
			_ImageAttributes.ClearColorMatrix();
		}

		[DispId(8)]
		public void ClearColorMatrix(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearColorMatrix(type);
		}

		/// <summary>
		/// In the library, grayMatrix is applied to gray pixels only when the AltGrays flag is
		/// chosen, so this overload and the next one with a different flag may leave it unused.
		/// </summary>
		[DispId(9)]
		public void SetColorMatrices(
			ColorMatrix newColorMatrix,
			ColorMatrix grayMatrix)
		{
			_ImageAttributes.SetColorMatrices(newColorMatrix, grayMatrix);
		}

		[DispId(10)]
		public void SetColorMatrices(
			ColorMatrix newColorMatrix,
			ColorMatrix grayMatrix,
			System.Drawing.Imaging.ColorMatrixFlag flags)
		{
			_ImageAttributes.SetColorMatrices(newColorMatrix, grayMatrix, flags);
		}

		[DispId(11)]
		public void SetColorMatrices(
			ColorMatrix newColorMatrix,
			ColorMatrix grayMatrix,
			System.Drawing.Imaging.ColorMatrixFlag mode,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetColorMatrices(newColorMatrix, grayMatrix, mode, type);
		}

		/// <summary>
		/// The library compares each color component, scaled from 0 to 1, against the threshold:
		/// with 0.5, a component of 200 (about 0.78) becomes 255 and one of 100 (about 0.39)
		/// becomes 0.
		/// </summary>
		[DispId(12)]
		public void SetThreshold(
			float threshold)
		{
			_ImageAttributes.SetThreshold(threshold);
		}

		[DispId(13)]
		public void SetThreshold(
			float threshold,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetThreshold(threshold, type);
		}

		[DispId(14)]
		public void ClearThreshold()
		{
			_ImageAttributes.ClearThreshold();
		}

		[DispId(15)]
		public void ClearThreshold(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearThreshold(type);
		}

		[DispId(16)]
		public void SetGamma(
			float gamma)
		{
			_ImageAttributes.SetGamma(gamma);
		}

		[DispId(17)]
		public void SetGamma(
			float gamma,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetGamma(gamma, type);
		}

		[DispId(18)]
		public void ClearGamma()
		{
			_ImageAttributes.ClearGamma();
		}

		[DispId(19)]
		public void ClearGamma(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearGamma(type);
		}

		/// <summary>
		/// Switches off adjustment for the category without erasing the stored settings; ClearNoOp
		/// turns them back on as they were.
		/// </summary>
		[DispId(20)]
		public void SetNoOp()
		{
			_ImageAttributes.SetNoOp();
		}

		[DispId(21)]
		public void SetNoOp(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetNoOp(type);
		}

		[DispId(22)]
		public void ClearNoOp()
		{
			_ImageAttributes.ClearNoOp();
		}

		[DispId(23)]
		public void ClearNoOp(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearNoOp(type);
		}

		/// <summary>
		/// During drawing, the library makes a pixel transparent when each of its color components
		/// lies between the matching components of colorLow and colorHigh.
		/// </summary>
		[DispId(24)]
		public void SetColorKey(
			Color colorLow,
			Color colorHigh)
		{
			_ImageAttributes.SetColorKey(colorLow, colorHigh);
		}

		[DispId(25)]
		public void SetColorKey(
			Color colorLow,
			Color colorHigh,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetColorKey(colorLow, colorHigh, type);
		}

		[DispId(26)]
		public void ClearColorKey()
		{
			_ImageAttributes.ClearColorKey();
		}

		/// <summary>
		/// Selects a single CMYK channel for output; ClearOutputChannel removes the selection for
		/// the chosen category.
		/// </summary>
		[DispId(27)]
		public void SetOutputChannel(
			System.Drawing.Imaging.ColorChannelFlag flags)
		{
			_ImageAttributes.SetOutputChannel(flags);
		}

		[DispId(28)]
		public void SetOutputChannel(
			System.Drawing.Imaging.ColorChannelFlag flags,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetOutputChannel(flags, type);
		}

		[DispId(29)]
		public void ClearOutputChannel()
		{
			_ImageAttributes.ClearOutputChannel();
		}

		[DispId(30)]
		public void ClearOutputChannel(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearOutputChannel(type);
		}

		[DispId(31)]
		public void SetOutputChannelColorProfile(
			string colorProfileFilename)
		{
			_ImageAttributes.SetOutputChannelColorProfile(colorProfileFilename);
		}

		[DispId(32)]
		public void SetOutputChannelColorProfile(
			string colorProfileFilename,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetOutputChannelColorProfile(colorProfileFilename, type);
		}

		[DispId(33)]
		public void ClearOutputChannelColorProfile()
		{
			_ImageAttributes.ClearOutputChannelColorProfile();
		}

		[DispId(34)]
		public void ClearOutputChannelColorProfile(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearOutputChannelColorProfile(type);
		}

		/// <summary>
		/// The map is passed straight to the library's SetRemapTable; each entry replaces one exact
		/// old color with a new color when drawing.
		/// </summary>
		[DispId(35)]
		public void SetRemapTable(
			ColorMapArray map)
		{
			_ImageAttributes.SetRemapTable(map);
		}

		[DispId(36)]
		public void SetRemapTable(
			ColorMapArray map,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.SetRemapTable(map, type);
		}

		[DispId(37)]
		public void ClearRemapTable()
		{
			_ImageAttributes.ClearRemapTable();
		}

		[DispId(38)]
		public void ClearRemapTable(
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.ClearRemapTable(type);
		}

		/// <summary>
		/// Unlike SetRemapTable, this overload takes no ColorAdjustType and acts only on the Brush
		/// category.
		/// </summary>
		[DispId(39)]
		public void SetBrushRemapTable(
			ColorMapArray map)
		{
			_ImageAttributes.SetBrushRemapTable(map);
		}

		[DispId(40)]
		public void ClearBrushRemapTable()
		{
			_ImageAttributes.ClearBrushRemapTable();
		}

		/// <summary>
		/// The wrap mode controls how the image tiles across an area larger than itself; the color
		/// overloads set the border color used with Clamp.
		/// </summary>
		[DispId(41)]
		public void SetWrapMode(
			System.Drawing.Drawing2D.WrapMode mode)
		{
			_ImageAttributes.SetWrapMode(mode);
		}

		[DispId(42)]
		public void SetWrapMode(
			System.Drawing.Drawing2D.WrapMode mode,
			Color color)
		{
			_ImageAttributes.SetWrapMode(mode, color);
		}

		[DispId(43)]
		public void SetWrapMode(
			System.Drawing.Drawing2D.WrapMode mode,
			Color color,
			bool clamp)
		{
			_ImageAttributes.SetWrapMode(mode, color, clamp);
		}

		/// <summary>
		/// Returns nothing: the library writes the adjusted entries back into the palette that was
		/// passed in.
		/// </summary>
		[DispId(44)]
		public void GetAdjustedPalette(
			ColorPalette palette,
			System.Drawing.Imaging.ColorAdjustType type)
		{
			_ImageAttributes.GetAdjustedPalette(palette, type);
		}

		[DispId(45)]
		public override string ToString()
		{
			return _ImageAttributes.ToString();
		}

		[DispId(46)]
		public override bool Equals(
			object obj)
		{
			// The argument is unwrapped first and compared with the wrapped object's Equals, and
			// GetHashCode delegates to the same object, so the two stay consistent.
			return _ImageAttributes.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(47)]
		public bool Equals(
			ClrObject obj)
		{
			return _ImageAttributes.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(48)]
		public override int GetHashCode()
		{
			return _ImageAttributes.GetHashCode();
		}

		[DispId(49)]
		public ICloneable AsICloneable()
		{
			// Both interface views come from ClrUtils.Wrap on the wrapped instance, not from the
			// wrapper itself, so disposal through the IDisposable view reaches the underlying
			// ImageAttributes.
			return ClrUtils.Wrap<ICloneable>(_ImageAttributes);
		}

		[DispId(50)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_ImageAttributes);
		}

		[DispId(51)]
		public new Type GetType()
		{
			return _ImageAttributes.GetType();
		}

		[DispId(52)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(53)]
		public new object Unwrap()
		{
			return _ImageAttributes;
		}

		[DispId(54)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ImageAttributes);
		}

		[DispId(55)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ImageAttributes);
		}
	}
}
