/*
 * Wraps a System.Drawing.Graphics so late-bound callers can reach it through numbered dispatch
 * members: every property and method forwards directly to the one library object held in
 * _Graphics. Values that cross the boundary, such as the Matrix wrapper and the point, rectangle,
 * region and byte array types, rely on implicit conversions to and from the library types. Four
 * operators convert between this wrapper, the library Graphics and ClrObject, and each one maps
 * null to null. Library callbacks are adapted by lambdas that call the caller's delegate and
 * return its answer: the abort check used while drawing images, and the per-record procedure used
 * while enumerating metafiles. Transform, clip and quality settings live only in the wrapped
 * object, so every wrapper of the same library Graphics sees the same changes.
 */
using System;
using VallaRel.Common;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace VallaRel.Drawing
{
	/// <summary>
	/// Adds no drawing logic of its own. Its only state is the reference to the library object, so
	/// two wrappers around the same object act as one surface.
	/// </summary>
	public class Graphics : IClrObject
	{
		/// <summary>
		/// Every member below reads or changes this object. It is set only in the constructor and
		/// never reassigned, so a wrapper stays bound to one surface.
		/// </summary>
		private System.Drawing.Graphics _Graphics;

		/// <summary>
		/// Stores the argument as given. Unlike the conversion operators below, this constructor
		/// makes no null check, so a wrapper built from null throws NullReferenceException on the
		/// first member used.
		/// </summary>
		public Graphics(System.Drawing.Graphics graphics)
		{
			_Graphics = graphics;
		}

		/// <summary>
		/// Each conversion allocates a new wrapper. Converting the same library object twice
		/// therefore gives two distinct wrappers over one surface; compare them with Equals rather
		/// than by reference.
		/// </summary>
		public static implicit operator Graphics(System.Drawing.Graphics graphics)
		{
			if (graphics != null) { return new Graphics(graphics); }
			else { return null; }
		}

		/// <summary>
		/// Returns the inner object itself rather than a copy. SetClip(Graphics) further down
		/// relies on this operator to hand another wrapper's surface to the library.
		/// </summary>
		public static implicit operator System.Drawing.Graphics(Graphics graphics)
		{
			if (graphics != null) { return graphics._Graphics; }
			else { return null; }
		}

		/// <summary>
		/// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result. If the unwrapped
		/// value is not a library Graphics, the cast throws InvalidCastException instead of
		/// producing null.
		/// </summary>
		public static implicit operator Graphics(ClrObject rObject)
		{
			if (rObject != null) { return new Graphics((System.Drawing.Graphics)ClrUtils.UnwrapObject(rObject)); }
			else { return null; }
		}

		/// <summary>
		/// Builds the ClrObject from the inner library object through ClrUtils.AsClrObject, not
		/// from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(Graphics graphics)
		{
			if (graphics != null) { return ClrUtils.AsClrObject(graphics._Graphics); }
			else { return null; }
		}

		/// <summary>
		/// DispId gives each member a fixed dispatch number for late-bound callers. The numbers
		/// rise from 0, one per member including each overload, so a new member should take an
		/// unused number and existing numbers should stay as they are. CompositingMode chooses
		/// whether new pixels blend over existing ones (SourceOver) or replace them (SourceCopy).
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public CompositingMode CompositingMode
		{
			get
			{
				return _Graphics.CompositingMode;
			}
			set
			{
				_Graphics.CompositingMode = value;
			}
		}

		/// <summary>
		/// Sets the origin used to align dither patterns and hatch brushes. Moving it shifts where
		/// patterns start, not where shapes are drawn.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Point RenderingOrigin
		{
			get
			{
				return _Graphics.RenderingOrigin;
			}
			set
			{
				_Graphics.RenderingOrigin = value;
			}
		}

		/// <summary>
		/// Trades speed for accuracy when pixels are blended, so it matters to drawing done under
		/// SourceOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public CompositingQuality CompositingQuality
		{
			get
			{
				return _Graphics.CompositingQuality;
			}
			set
			{
				_Graphics.CompositingQuality = value;
			}
		}

		/// <summary>
		/// Chooses how DrawString rasterizes glyphs, for example with or without anti-aliasing.
		/// MeasureString also depends on it, so measure and draw under the same setting to get
		/// matching sizes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public TextRenderingHint TextRenderingHint
		{
			get
			{
				return _Graphics.TextRenderingHint;
			}
			set
			{
				_Graphics.TextRenderingHint = value;
			}
		}

		/// <summary>
		/// Gamma adjustment for anti-aliased text. The value is checked by the library setter, not
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Int32 TextContrast
		{
			get
			{
				return _Graphics.TextContrast;
			}
			set
			{
				_Graphics.TextContrast = value;
			}
		}

		/// <summary>
		/// Anti-aliasing for lines, curves and the edges of filled shapes. Text is governed
		/// separately by TextRenderingHint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public SmoothingMode SmoothingMode
		{
			get
			{
				return _Graphics.SmoothingMode;
			}
			set
			{
				_Graphics.SmoothingMode = value;
			}
		}

		/// <summary>
		/// Decides whether pixel centres lie on integer coordinates or half a pixel away. The
		/// choice can move thin lines and image edges by 0.5 pixel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public PixelOffsetMode PixelOffsetMode
		{
			get
			{
				return _Graphics.PixelOffsetMode;
			}
			set
			{
				_Graphics.PixelOffsetMode = value;
			}
		}

		/// <summary>
		/// Filter used when DrawImage resizes or rotates an image, for example nearest neighbour or
		/// bicubic.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public InterpolationMode InterpolationMode
		{
			get
			{
				return _Graphics.InterpolationMode;
			}
			set
			{
				_Graphics.InterpolationMode = value;
			}
		}

		/// <summary>
		/// The property uses this library's Matrix wrapper, so both accessors rely on implicit
		/// conversions to and from the library matrix. The library getter returns a copy: changing
		/// that copy has no effect until it is assigned back through the setter.
		/// TranslateTransform, ScaleTransform, RotateTransform, MultiplyTransform and
		/// ResetTransform change the same transform in place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Drawing.Drawing2D.Matrix Transform
		{
			get
			{
				return _Graphics.Transform;
			}
			set
			{
				_Graphics.Transform = value;
			}
		}

		/// <summary>
		/// Together with PageScale, converts page units to device pixels. Example: PageUnit
		/// Millimeter with PageScale 2 makes one unit 2 mm, so on a 96-DPI device a 10-unit line is
		/// 20 mm, about 75.6 pixels.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public GraphicsUnit PageUnit
		{
			get
			{
				return _Graphics.PageUnit;
			}
			set
			{
				_Graphics.PageUnit = value;
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Single PageScale
		{
			get
			{
				return _Graphics.PageScale;
			}
			set
			{
				_Graphics.PageScale = value;
			}
		}

		/// <summary>
		/// DpiX and DpiY are the read-only resolutions of the device behind the surface. They can
		/// differ, so convert horizontal and vertical sizes separately.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public Single DpiX
		{
			get
			{
				return _Graphics.DpiX;
			}
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Single DpiY
		{
			get
			{
				return _Graphics.DpiY;
			}
		}

		/// <summary>
		/// The getter returns a new Region copied from the current clip, so editing it changes
		/// nothing until it is assigned back. The setter replaces the whole clip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Region Clip
		{
			get
			{
				return _Graphics.Clip;
			}
			set
			{
				_Graphics.Clip = value;
			}
		}

		/// <summary>
		/// Bounding box of the clip in world coordinates. An unbounded clip gives a very large
		/// rectangle, not the surface size; VisibleClipBounds below limits the result to what can
		/// actually show.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public RectangleF ClipBounds
		{
			get
			{
				return _Graphics.ClipBounds;
			}
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Boolean IsClipEmpty
		{
			get
			{
				return _Graphics.IsClipEmpty;
			}
		}

		/// <summary>
		/// The intersection of the clip with the visible area. When that intersection has no area,
		/// IsVisibleClipEmpty is true and nothing drawn will appear.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public RectangleF VisibleClipBounds
		{
			get
			{
				return _Graphics.VisibleClipBounds;
			}
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Boolean IsVisibleClipEmpty
		{
			get
			{
				return _Graphics.IsVisibleClipEmpty;
			}
		}

		/// <summary>
		/// Hands back a device context that GetHdc returned; the pointer must be that same value.
		/// Other drawing through this wrapper should wait until the handle is released.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void ReleaseHdc(IntPtr hdc)
		{
			_Graphics.ReleaseHdc(hdc);
		}

		/// <summary>
		/// Forwards to the library's internal release call, under the same pairing rule as
		/// ReleaseHdc.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void ReleaseHdcInternal(IntPtr hdc)
		{
			_Graphics.ReleaseHdcInternal(hdc);
		}

		/// <summary>
		/// Without a MatrixOrder, the new step is prepended, so it acts on points before the
		/// existing transform does. Example from identity: TranslateTransform(10, 0) then
		/// RotateTransform(90) sends (1, 0) through the rotation to (0, 1), then through the
		/// translation to (10, 1).
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void TranslateTransform(Single dx, Single dy)
		{
			_Graphics.TranslateTransform(dx, dy);
		}

		/// <summary>
		/// With MatrixOrder.Append, the new step acts after the existing transform. Example from
		/// identity: RotateTransform(90) then TranslateTransform(10, 0, Append) sends (1, 0) to (0,
		/// 1), then to (10, 1). With Prepend the translation acts first, giving (11, 0) and then
		/// (0, 11).
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void TranslateTransform(Single dx, Single dy, MatrixOrder order)
		{
			_Graphics.TranslateTransform(dx, dy, order);
		}

		/// <summary>
		/// Returns the closest colour the device can actually show, which matters on
		/// palette-limited surfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public Color GetNearestColor(Color color)
		{
			return _Graphics.GetNearestColor(color);
		}

		/// <summary>
		/// Coordinates are world units. They pass through the transform, page unit and page scale
		/// before any pixel changes; the Single and Point overloads further down draw the same
		/// line.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void DrawLine(Pen pen, Int32 x1, Int32 y1, Int32 x2, Int32 y2)
		{
			_Graphics.DrawLine(pen, x1, y1, x2, y2);
		}

		/// <summary>
		/// With identity transforms and a one-pixel pen, the outline covers width + 1 by height + 1
		/// pixels, because the right and bottom edges are stroked at x + width and y + height.
		/// Example: (0, 0, 10, 10) touches columns 0 through 10.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void DrawRectangle(Pen pen, Rectangle rect)
		{
			_Graphics.DrawRectangle(pen, rect);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void DrawRectangle(Pen pen, Single x, Single y, Single width, Single height)
		{
			_Graphics.DrawRectangle(pen, x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void DrawRectangle(Pen pen, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			_Graphics.DrawRectangle(pen, x, y, width, height);
		}

		/// <summary>
		/// Draws the ellipse inscribed in the rectangle; equal width and height give a circle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void DrawEllipse(Pen pen, RectangleF rect)
		{
			_Graphics.DrawEllipse(pen, rect);
		}

		/// <summary>
		/// Overwrites the surface with the colour instead of blending over what is there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public void Clear(Color color)
		{
			_Graphics.Clear(color);
		}

		/// <summary>
		/// Fills exactly width by height pixels under identity transforms, one fewer in each
		/// direction than DrawRectangle's outline. A fill and an outline with the same numbers
		/// therefore leave the outline's right and bottom edges showing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void FillRectangle(Brush brush, Single x, Single y, Single width, Single height)
		{
			_Graphics.FillRectangle(brush, x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void FillRectangle(Brush brush, Rectangle rect)
		{
			_Graphics.FillRectangle(brush, rect);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void FillRectangle(Brush brush, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			_Graphics.FillRectangle(brush, x, y, width, height);
		}

		/// <summary>
		/// RectangleArray reaches the library through an implicit conversion to a rectangle array,
		/// and every rectangle is filled with the one brush.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public void FillRectangles(Brush brush, RectangleArray rects)
		{
			_Graphics.FillRectangles(brush, rects);
		}

		/// <summary>
		/// Closes the polygon automatically from the last point back to the first. Overloads
		/// without a FillMode use Alternate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public void FillPolygon(Brush brush, PointArray points)
		{
			_Graphics.FillPolygon(brush, points);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void FillEllipse(Brush brush, Single x, Single y, Single width, Single height)
		{
			_Graphics.FillEllipse(brush, x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void FillRegion(Brush brush, Region region)
		{
			_Graphics.FillRegion(brush, region);
		}

		/// <summary>
		/// Lays out text from the point with no width limit, so lines break only at newline
		/// characters. The rectangle overloads wrap and clip instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public void DrawString(String s, Font font, Brush brush, Single x, Single y)
		{
			_Graphics.DrawString(s, font, brush, x, y);
		}

		/// <summary>
		/// Wraps words at the rectangle's width and clips the text to the rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public void DrawString(String s, Font font, Brush brush, RectangleF layoutRectangle)
		{
			_Graphics.DrawString(s, font, brush, layoutRectangle);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public void DrawString(String s, Font font, Brush brush, RectangleF layoutRectangle, StringFormat format)
		{
			_Graphics.DrawString(s, font, brush, layoutRectangle, format);
		}

		/// <summary>
		/// Returns the size the matching DrawString call would occupy, including the small padding
		/// GDI+ adds around text. layoutArea limits wrapping the same way a layout rectangle does
		/// in DrawString.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public SizeF MeasureString(String text, Font font, SizeF layoutArea, StringFormat stringFormat)
		{
			return _Graphics.MeasureString(text, font, layoutArea, stringFormat);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public SizeF MeasureString(String text, Font font)
		{
			return _Graphics.MeasureString(text, font);
		}

		/// <summary>
		/// width is the longest line allowed, in world units. Longer text wraps, and the returned
		/// height grows by one line each time it does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public SizeF MeasureString(String text, Font font, Int32 width, StringFormat format)
		{
			return _Graphics.MeasureString(text, font, width, format);
		}

		/// <summary>
		/// Draws at the image's physical size, scaled by device DPI over image DPI. Example: an
		/// image 200 pixels wide stored at 192 DPI covers 100 pixels on a 96-DPI surface. The
		/// rectangle and width/height overloads set the size explicitly instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public void DrawImage(Image image, Int32 x, Int32 y)
		{
			_Graphics.DrawImage(image, x, y);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public void DrawImage(Image image, Rectangle rect)
		{
			_Graphics.DrawImage(image, rect);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public void DrawImage(Image image, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			_Graphics.DrawImage(image, x, y, width, height);
		}

		/// <summary>
		/// Takes the srcRect part of the image, measured in srcUnit, and stretches it into
		/// destRect. Example: srcRect (0, 0, 50, 50) in pixels drawn into destRect (0, 0, 100, 100)
		/// doubles the top-left 50-pixel square.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void DrawImage(Image image, Rectangle destRect, Rectangle srcRect, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, destRect, srcRect, srcUnit);
		}

		/// <summary>
		/// Uses the same source-to-destination mapping as above, with the source given as four
		/// integers. imageAttr can adjust colours or gamma during the draw.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void DrawImage(Image image, Rectangle destRect, Int32 srcX, Int32 srcY, Int32 srcWidth, Int32 srcHeight, GraphicsUnit srcUnit, ImageAttributes imageAttr)
		{
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit, imageAttr);
		}

		/// <summary>
		/// Adds an abort check: while drawing, the library calls the adapter built below, and
		/// returning true stops the draw. callbackData goes unchanged to the library call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void DrawImage(Image image, Rectangle destRect, Int32 srcX, Int32 srcY, Int32 srcWidth, Int32 srcHeight, GraphicsUnit srcUnit, ImageAttributes imageAttrs, Graphics_DrawImageAbort callback, IntPtr callbackData)
		{
			// Adapts Graphics_DrawImageAbort to the library delegate type. The lambda captures
			// callback and passes it the pointer the library supplies at each check. callback is
			// not checked for null; it is first dereferenced when the library invokes the adapter.
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit, imageAttrs, new System.Drawing.Graphics.DrawImageAbort(callbackdata_ =>
			{
				return callback(callbackdata_);
			}), callbackData);
		}

		/// <summary>
		/// Replaces the clip outright. The CombineMode overloads merge with the existing clip
		/// instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public void SetClip(Rectangle rect)
		{
			_Graphics.SetClip(rect);
		}

		/// <summary>
		/// Merges region into the current clip. Example: with a clip of (50, 50, 100, 100),
		/// Intersect with (0, 0, 100, 100) leaves (50, 50, 50, 50); Union keeps the combined area;
		/// Replace acts like the one-argument overloads.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void SetClip(Region region, CombineMode combineMode)
		{
			_Graphics.SetClip(region, combineMode);
		}

		/// <summary>
		/// Removes the region from the clip, so later drawing skips that area.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public void ExcludeClip(Region region)
		{
			_Graphics.ExcludeClip(region);
		}

		/// <summary>
		/// Shifts the clip by dx, dy in world units without changing its shape. The Single overload
		/// further down accepts fractional offsets.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void TranslateClip(Int32 dx, Int32 dy)
		{
			_Graphics.TranslateClip(dx, dy);
		}

		/// <summary>
		/// Returns the library's context object as a plain Object. GetContextInfo_ returns the same
		/// value through ClrUtils.AsClrObject for callers that work with ClrObject; the
		/// lifetime-service methods below follow the same pairing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public Object GetContextInfo()
		{
			return _Graphics.GetContextInfo();
		}

		[System.Runtime.InteropServices.DispId(53)]
		public ClrObject GetContextInfo_()
		{
			return ClrUtils.AsClrObject(_Graphics.GetContextInfo());
		}

		[System.Runtime.InteropServices.DispId(54)]
		public Boolean IsVisible(Rectangle rect)
		{
			return _Graphics.IsVisible(rect);
		}

		/// <summary>
		/// Captures transform, clip and quality settings and returns a token, converted to the
		/// GraphicsState wrapper. Restoring an earlier token also discards any states saved after
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public VallaRel.Drawing.Drawing2D.GraphicsState Save()
		{
			return _Graphics.Save();
		}

		/// <summary>
		/// The token is converted back to the library state for the call, so it should come from
		/// Save on this same surface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Restore(VallaRel.Drawing.Drawing2D.GraphicsState gstate)
		{
			_Graphics.Restore(gstate);
		}

		/// <summary>
		/// Opens a container whose changes are undone when EndContainer receives the returned
		/// token. Containers and saved states nest, and closing an outer one also ends those opened
		/// after it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public VallaRel.Drawing.Drawing2D.GraphicsContainer BeginContainer()
		{
			return _Graphics.BeginContainer();
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void EndContainer(VallaRel.Drawing.Drawing2D.GraphicsContainer container)
		{
			_Graphics.EndContainer(container);
		}

		/// <summary>
		/// Returns a Windows device context for GDI interop. Each GetHdc must be matched by a
		/// ReleaseHdc before this wrapper draws again.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public IntPtr GetHdc()
		{
			return _Graphics.GetHdc();
		}

		/// <summary>
		/// Releases the handle that the most recent GetHdc returned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public void ReleaseHdc()
		{
			_Graphics.ReleaseHdc();
		}

		/// <summary>
		/// Disposes the shared library object. Every wrapper over it is affected, and later calls
		/// reach a disposed object and fail inside the library.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public void Dispose()
		{
			_Graphics.Dispose();
		}

		/// <summary>
		/// Sends pending drawing to the device without waiting. Flush(FlushIntention.Sync) below
		/// waits for completion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public void Flush()
		{
			_Graphics.Flush();
		}

		[System.Runtime.InteropServices.DispId(63)]
		public void Flush(FlushIntention intention)
		{
			_Graphics.Flush(intention);
		}

		/// <summary>
		/// Copies a blockRegionSize area of screen pixels, starting at upperLeftSource on the
		/// screen, to upperLeftDestination on this surface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public void CopyFromScreen(Point upperLeftSource, Point upperLeftDestination, Size blockRegionSize)
		{
			_Graphics.CopyFromScreen(upperLeftSource, upperLeftDestination, blockRegionSize);
		}

		[System.Runtime.InteropServices.DispId(65)]
		public void CopyFromScreen(Int32 sourceX, Int32 sourceY, Int32 destinationX, Int32 destinationY, Size blockRegionSize)
		{
			_Graphics.CopyFromScreen(sourceX, sourceY, destinationX, destinationY, blockRegionSize);
		}

		/// <summary>
		/// copyPixelOperation picks the raster operation that combines the copied pixels with the
		/// destination. The overloads without it do a plain source copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public void CopyFromScreen(Point upperLeftSource, Point upperLeftDestination, Size blockRegionSize, CopyPixelOperation copyPixelOperation)
		{
			_Graphics.CopyFromScreen(upperLeftSource, upperLeftDestination, blockRegionSize, copyPixelOperation);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public void CopyFromScreen(Int32 sourceX, Int32 sourceY, Int32 destinationX, Int32 destinationY, Size blockRegionSize, CopyPixelOperation copyPixelOperation)
		{
			_Graphics.CopyFromScreen(sourceX, sourceY, destinationX, destinationY, blockRegionSize, copyPixelOperation);
		}

		/// <summary>
		/// Sets the world transform back to identity. PageUnit and PageScale are separate and stay
		/// as they were.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void ResetTransform()
		{
			_Graphics.ResetTransform();
		}

		/// <summary>
		/// Combines matrix with the world transform, prepending it by default like
		/// TranslateTransform.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public void MultiplyTransform(VallaRel.Drawing.Drawing2D.Matrix matrix)
		{
			_Graphics.MultiplyTransform(matrix);
		}

		[System.Runtime.InteropServices.DispId(70)]
		public void MultiplyTransform(VallaRel.Drawing.Drawing2D.Matrix matrix, MatrixOrder order)
		{
			_Graphics.MultiplyTransform(matrix, order);
		}

		/// <summary>
		/// Multiplies later coordinates by sx and sy; negative factors mirror the drawing. Example
		/// from identity: ScaleTransform(2, 3), then FillRectangle(brush, 5, 5, 10, 10) fills the
		/// device area from (10, 15) to (30, 45).
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public void ScaleTransform(Single sx, Single sy)
		{
			_Graphics.ScaleTransform(sx, sy);
		}

		[System.Runtime.InteropServices.DispId(72)]
		public void ScaleTransform(Single sx, Single sy, MatrixOrder order)
		{
			_Graphics.ScaleTransform(sx, sy, order);
		}

		/// <summary>
		/// Rotates by angle degrees, turning clockwise for positive angles on the usual y-down
		/// surface. The turn is about the current origin, so rotating about another point needs a
		/// translation before and after it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public void RotateTransform(Single angle)
		{
			_Graphics.RotateTransform(angle);
		}

		[System.Runtime.InteropServices.DispId(74)]
		public void RotateTransform(Single angle, MatrixOrder order)
		{
			_Graphics.RotateTransform(angle, order);
		}

		/// <summary>
		/// Converts points between World, Page and Device coordinates using the transform, page
		/// unit and scale. The results are written into the array the library receives, not
		/// returned. Example: with only ScaleTransform(2, 2) and PageUnit Pixel, World to Device
		/// maps (3, 4) to (6, 8).
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public void TransformPoints(CoordinateSpace destSpace, CoordinateSpace srcSpace, PointFArray pts)
		{
			_Graphics.TransformPoints(destSpace, srcSpace, pts);
		}

		[System.Runtime.InteropServices.DispId(76)]
		public void TransformPoints(CoordinateSpace destSpace, CoordinateSpace srcSpace, PointArray pts)
		{
			_Graphics.TransformPoints(destSpace, srcSpace, pts);
		}

		[System.Runtime.InteropServices.DispId(77)]
		public void DrawLine(Pen pen, Single x1, Single y1, Single x2, Single y2)
		{
			_Graphics.DrawLine(pen, x1, y1, x2, y2);
		}

		[System.Runtime.InteropServices.DispId(78)]
		public void DrawLine(Pen pen, PointF pt1, PointF pt2)
		{
			_Graphics.DrawLine(pen, pt1, pt2);
		}

		/// <summary>
		/// Joins the points in order without closing the shape, so n points give n - 1 segments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public void DrawLines(Pen pen, PointFArray points)
		{
			_Graphics.DrawLines(pen, points);
		}

		[System.Runtime.InteropServices.DispId(80)]
		public void DrawLine(Pen pen, Point pt1, Point pt2)
		{
			_Graphics.DrawLine(pen, pt1, pt2);
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void DrawLines(Pen pen, PointArray points)
		{
			_Graphics.DrawLines(pen, points);
		}

		/// <summary>
		/// Angles are degrees measured clockwise from the positive x axis of the ellipse inside the
		/// rectangle. Example: startAngle 0 with sweepAngle 90 draws the quarter from the rightmost
		/// point to the bottom point; a negative sweep runs counter-clockwise.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public void DrawArc(Pen pen, Single x, Single y, Single width, Single height, Single startAngle, Single sweepAngle)
		{
			_Graphics.DrawArc(pen, x, y, width, height, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(83)]
		public void DrawArc(Pen pen, RectangleF rect, Single startAngle, Single sweepAngle)
		{
			_Graphics.DrawArc(pen, rect, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(84)]
		public void DrawArc(Pen pen, Int32 x, Int32 y, Int32 width, Int32 height, Int32 startAngle, Int32 sweepAngle)
		{
			_Graphics.DrawArc(pen, x, y, width, height, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(85)]
		public void DrawArc(Pen pen, Rectangle rect, Single startAngle, Single sweepAngle)
		{
			_Graphics.DrawArc(pen, rect, startAngle, sweepAngle);
		}

		/// <summary>
		/// The curve starts at the first point and ends at the fourth. The middle two points pull
		/// the curve but do not lie on it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public void DrawBezier(Pen pen, Single x1, Single y1, Single x2, Single y2, Single x3, Single y3, Single x4, Single y4)
		{
			_Graphics.DrawBezier(pen, x1, y1, x2, y2, x3, y3, x4, y4);
		}

		[System.Runtime.InteropServices.DispId(87)]
		public void DrawBezier(Pen pen, PointF pt1, PointF pt2, PointF pt3, PointF pt4)
		{
			_Graphics.DrawBezier(pen, pt1, pt2, pt3, pt4);
		}

		/// <summary>
		/// Holds a start point plus three points for each curve, and each curve begins where the
		/// previous one ended. Example: 7 points give 2 curves; any count other than 1 + 3n is
		/// rejected by the library.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void DrawBeziers(Pen pen, PointFArray points)
		{
			_Graphics.DrawBeziers(pen, points);
		}

		[System.Runtime.InteropServices.DispId(89)]
		public void DrawBezier(Pen pen, Point pt1, Point pt2, Point pt3, Point pt4)
		{
			_Graphics.DrawBezier(pen, pt1, pt2, pt3, pt4);
		}

		[System.Runtime.InteropServices.DispId(90)]
		public void DrawBeziers(Pen pen, PointArray points)
		{
			_Graphics.DrawBeziers(pen, points);
		}

		/// <summary>
		/// Outlines each rectangle with one pen, following the same edge rule as DrawRectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(91)]
		public void DrawRectangles(Pen pen, RectangleFArray rects)
		{
			_Graphics.DrawRectangles(pen, rects);
		}

		[System.Runtime.InteropServices.DispId(92)]
		public void DrawRectangles(Pen pen, RectangleArray rects)
		{
			_Graphics.DrawRectangles(pen, rects);
		}

		[System.Runtime.InteropServices.DispId(93)]
		public void DrawEllipse(Pen pen, Single x, Single y, Single width, Single height)
		{
			_Graphics.DrawEllipse(pen, x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(94)]
		public void DrawEllipse(Pen pen, Rectangle rect)
		{
			_Graphics.DrawEllipse(pen, rect);
		}

		[System.Runtime.InteropServices.DispId(95)]
		public void DrawEllipse(Pen pen, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			_Graphics.DrawEllipse(pen, x, y, width, height);
		}

		/// <summary>
		/// Draws the DrawArc arc plus two radii from its ends to the centre. FillPie fills the same
		/// wedge.
		/// </summary>
		[System.Runtime.InteropServices.DispId(96)]
		public void DrawPie(Pen pen, RectangleF rect, Single startAngle, Single sweepAngle)
		{
			_Graphics.DrawPie(pen, rect, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(97)]
		public void DrawPie(Pen pen, Single x, Single y, Single width, Single height, Single startAngle, Single sweepAngle)
		{
			_Graphics.DrawPie(pen, x, y, width, height, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(98)]
		public void DrawPie(Pen pen, Rectangle rect, Single startAngle, Single sweepAngle)
		{
			_Graphics.DrawPie(pen, rect, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(99)]
		public void DrawPie(Pen pen, Int32 x, Int32 y, Int32 width, Int32 height, Int32 startAngle, Int32 sweepAngle)
		{
			_Graphics.DrawPie(pen, x, y, width, height, startAngle, sweepAngle);
		}

		/// <summary>
		/// Like DrawLines, but also closes the shape from the last point back to the first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		public void DrawPolygon(Pen pen, PointFArray points)
		{
			_Graphics.DrawPolygon(pen, points);
		}

		[System.Runtime.InteropServices.DispId(101)]
		public void DrawPolygon(Pen pen, PointArray points)
		{
			_Graphics.DrawPolygon(pen, points);
		}

		/// <summary>
		/// The path wrapper is converted to the library path, and all of its figures are stroked
		/// with one pen; open figures stay open.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void DrawPath(Pen pen, VallaRel.Drawing.Drawing2D.GraphicsPath path)
		{
			_Graphics.DrawPath(pen, path);
		}

		/// <summary>
		/// Draws a cardinal spline through every point with tension 0.5, so n points give n - 1
		/// curved segments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(103)]
		public void DrawCurve(Pen pen, PointFArray points)
		{
			_Graphics.DrawCurve(pen, points);
		}

		/// <summary>
		/// Tension 0 gives straight segments, and larger values bend the curve more.
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public void DrawCurve(Pen pen, PointFArray points, Single tension)
		{
			_Graphics.DrawCurve(pen, points, tension);
		}

		/// <summary>
		/// Draws numberOfSegments segments starting at points[offset], while still using the
		/// neighbouring points to shape them. Example: with 5 points, offset 1 and 2 segments draw
		/// from points[1] to points[3].
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]
		public void DrawCurve(Pen pen, PointFArray points, Int32 offset, Int32 numberOfSegments)
		{
			_Graphics.DrawCurve(pen, points, offset, numberOfSegments);
		}

		[System.Runtime.InteropServices.DispId(106)]
		public void DrawCurve(Pen pen, PointFArray points, Int32 offset, Int32 numberOfSegments, Single tension)
		{
			_Graphics.DrawCurve(pen, points, offset, numberOfSegments, tension);
		}

		[System.Runtime.InteropServices.DispId(107)]
		public void DrawCurve(Pen pen, PointArray points)
		{
			_Graphics.DrawCurve(pen, points);
		}

		[System.Runtime.InteropServices.DispId(108)]
		public void DrawCurve(Pen pen, PointArray points, Single tension)
		{
			_Graphics.DrawCurve(pen, points, tension);
		}

		[System.Runtime.InteropServices.DispId(109)]
		public void DrawCurve(Pen pen, PointArray points, Int32 offset, Int32 numberOfSegments, Single tension)
		{
			_Graphics.DrawCurve(pen, points, offset, numberOfSegments, tension);
		}

		/// <summary>
		/// Like DrawCurve, but adds a curved segment from the last point back to the first, so n
		/// points give n segments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]
		public void DrawClosedCurve(Pen pen, PointFArray points)
		{
			_Graphics.DrawClosedCurve(pen, points);
		}

		/// <summary>
		/// fillmode does not change the outline that the pen draws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		public void DrawClosedCurve(Pen pen, PointFArray points, Single tension, FillMode fillmode)
		{
			_Graphics.DrawClosedCurve(pen, points, tension, fillmode);
		}

		[System.Runtime.InteropServices.DispId(112)]
		public void DrawClosedCurve(Pen pen, PointArray points)
		{
			_Graphics.DrawClosedCurve(pen, points);
		}

		[System.Runtime.InteropServices.DispId(113)]
		public void DrawClosedCurve(Pen pen, PointArray points, Single tension, FillMode fillmode)
		{
			_Graphics.DrawClosedCurve(pen, points, tension, fillmode);
		}

		[System.Runtime.InteropServices.DispId(114)]
		public void FillRectangle(Brush brush, RectangleF rect)
		{
			_Graphics.FillRectangle(brush, rect);
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void FillRectangles(Brush brush, RectangleFArray rects)
		{
			_Graphics.FillRectangles(brush, rects);
		}

		[System.Runtime.InteropServices.DispId(116)]
		public void FillPolygon(Brush brush, PointFArray points)
		{
			_Graphics.FillPolygon(brush, points);
		}

		/// <summary>
		/// Winding fills every enclosed area, while Alternate leaves empty any area enclosed an
		/// even number of times. Example: a five-point star drawn in one stroke has a hollow centre
		/// under Alternate and a filled one under Winding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(117)]
		public void FillPolygon(Brush brush, PointFArray points, FillMode fillMode)
		{
			_Graphics.FillPolygon(brush, points, fillMode);
		}

		[System.Runtime.InteropServices.DispId(118)]
		public void FillPolygon(Brush brush, PointArray points, FillMode fillMode)
		{
			_Graphics.FillPolygon(brush, points, fillMode);
		}

		[System.Runtime.InteropServices.DispId(119)]
		public void FillEllipse(Brush brush, RectangleF rect)
		{
			_Graphics.FillEllipse(brush, rect);
		}

		[System.Runtime.InteropServices.DispId(120)]
		public void FillEllipse(Brush brush, Rectangle rect)
		{
			_Graphics.FillEllipse(brush, rect);
		}

		[System.Runtime.InteropServices.DispId(121)]
		public void FillEllipse(Brush brush, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			_Graphics.FillEllipse(brush, x, y, width, height);
		}

		/// <summary>
		/// Fills the wedge that DrawPie outlines for the same rectangle and angles.
		/// </summary>
		[System.Runtime.InteropServices.DispId(122)]
		public void FillPie(Brush brush, Rectangle rect, Single startAngle, Single sweepAngle)
		{
			_Graphics.FillPie(brush, rect, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(123)]
		public void FillPie(Brush brush, Single x, Single y, Single width, Single height, Single startAngle, Single sweepAngle)
		{
			_Graphics.FillPie(brush, x, y, width, height, startAngle, sweepAngle);
		}

		[System.Runtime.InteropServices.DispId(124)]
		public void FillPie(Brush brush, Int32 x, Int32 y, Int32 width, Int32 height, Int32 startAngle, Int32 sweepAngle)
		{
			_Graphics.FillPie(brush, x, y, width, height, startAngle, sweepAngle);
		}

		/// <summary>
		/// Fills every figure in the path with one brush, treating open figures as closed for the
		/// fill.
		/// </summary>
		[System.Runtime.InteropServices.DispId(125)]
		public void FillPath(Brush brush, VallaRel.Drawing.Drawing2D.GraphicsPath path)
		{
			_Graphics.FillPath(brush, path);
		}

		[System.Runtime.InteropServices.DispId(126)]
		public void FillClosedCurve(Brush brush, PointFArray points)
		{
			_Graphics.FillClosedCurve(brush, points);
		}

		[System.Runtime.InteropServices.DispId(127)]
		public void FillClosedCurve(Brush brush, PointFArray points, FillMode fillmode)
		{
			_Graphics.FillClosedCurve(brush, points, fillmode);
		}

		/// <summary>
		/// In this overload and its PointArray twin, fill mode comes before tension, the reverse of
		/// the DrawClosedCurve argument order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(128)]
		public void FillClosedCurve(Brush brush, PointFArray points, FillMode fillmode, Single tension)
		{
			_Graphics.FillClosedCurve(brush, points, fillmode, tension);
		}

		[System.Runtime.InteropServices.DispId(129)]
		public void FillClosedCurve(Brush brush, PointArray points)
		{
			_Graphics.FillClosedCurve(brush, points);
		}

		[System.Runtime.InteropServices.DispId(130)]
		public void FillClosedCurve(Brush brush, PointArray points, FillMode fillmode)
		{
			_Graphics.FillClosedCurve(brush, points, fillmode);
		}

		[System.Runtime.InteropServices.DispId(131)]
		public void FillClosedCurve(Brush brush, PointArray points, FillMode fillmode, Single tension)
		{
			_Graphics.FillClosedCurve(brush, points, fillmode, tension);
		}

		/// <summary>
		/// Text starts at the point and is not wrapped, as in the x, y overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(132)]
		public void DrawString(String s, Font font, Brush brush, PointF point)
		{
			_Graphics.DrawString(s, font, brush, point);
		}

		[System.Runtime.InteropServices.DispId(133)]
		public void DrawString(String s, Font font, Brush brush, Single x, Single y, StringFormat format)
		{
			_Graphics.DrawString(s, font, brush, x, y, format);
		}

		[System.Runtime.InteropServices.DispId(134)]
		public void DrawString(String s, Font font, Brush brush, PointF point, StringFormat format)
		{
			_Graphics.DrawString(s, font, brush, point, format);
		}

		/// <summary>
		/// The library fills both out parameters: charactersFitted counts the characters of text
		/// that fit in layoutArea, and linesFilled counts the lines they take. This is useful for
		/// cutting text down to a box.
		/// </summary>
		[System.Runtime.InteropServices.DispId(135)]
		public SizeF MeasureString(String text, Font font, SizeF layoutArea, StringFormat stringFormat, out Int32 charactersFitted, out Int32 linesFilled)
		{
			return _Graphics.MeasureString(text, font, layoutArea, stringFormat, out charactersFitted, out linesFilled);
		}

		/// <summary>
		/// The origin point does not change the returned size; only text, font and format do.
		/// </summary>
		[System.Runtime.InteropServices.DispId(136)]
		public SizeF MeasureString(String text, Font font, PointF origin, StringFormat stringFormat)
		{
			return _Graphics.MeasureString(text, font, origin, stringFormat);
		}

		[System.Runtime.InteropServices.DispId(137)]
		public SizeF MeasureString(String text, Font font, SizeF layoutArea)
		{
			return _Graphics.MeasureString(text, font, layoutArea);
		}

		[System.Runtime.InteropServices.DispId(138)]
		public SizeF MeasureString(String text, Font font, Int32 width)
		{
			return _Graphics.MeasureString(text, font, width);
		}

		/// <summary>
		/// Returns one region for each character range set on stringFormat, placed where DrawString
		/// would lay that range out in layoutRect. The library array is converted to RegionArray on
		/// the way back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(139)]
		public RegionArray MeasureCharacterRanges(String text, Font font, RectangleF layoutRect, StringFormat stringFormat)
		{
			return _Graphics.MeasureCharacterRanges(text, font, layoutRect, stringFormat);
		}

		/// <summary>
		/// Draws the icon at its own size. The Rectangle overload stretches it to fill targetRect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(140)]
		public void DrawIcon(Icon icon, Int32 x, Int32 y)
		{
			_Graphics.DrawIcon(icon, x, y);
		}

		[System.Runtime.InteropServices.DispId(141)]
		public void DrawIcon(Icon icon, Rectangle targetRect)
		{
			_Graphics.DrawIcon(icon, targetRect);
		}

		/// <summary>
		/// Keeps the icon at its own size inside targetRect and clips whatever extends beyond the
		/// rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]
		public void DrawIconUnstretched(Icon icon, Rectangle targetRect)
		{
			_Graphics.DrawIconUnstretched(icon, targetRect);
		}

		[System.Runtime.InteropServices.DispId(143)]
		public void DrawImage(Image image, PointF point)
		{
			_Graphics.DrawImage(image, point);
		}

		[System.Runtime.InteropServices.DispId(144)]
		public void DrawImage(Image image, Single x, Single y)
		{
			_Graphics.DrawImage(image, x, y);
		}

		[System.Runtime.InteropServices.DispId(145)]
		public void DrawImage(Image image, RectangleF rect)
		{
			_Graphics.DrawImage(image, rect);
		}

		[System.Runtime.InteropServices.DispId(146)]
		public void DrawImage(Image image, Single x, Single y, Single width, Single height)
		{
			_Graphics.DrawImage(image, x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(147)]
		public void DrawImage(Image image, Point point)
		{
			_Graphics.DrawImage(image, point);
		}

		[System.Runtime.InteropServices.DispId(148)]
		public void DrawImageUnscaled(Image image, Point point)
		{
			_Graphics.DrawImageUnscaled(image, point);
		}

		[System.Runtime.InteropServices.DispId(149)]
		public void DrawImageUnscaled(Image image, Int32 x, Int32 y)
		{
			_Graphics.DrawImageUnscaled(image, x, y);
		}

		[System.Runtime.InteropServices.DispId(150)]
		public void DrawImageUnscaled(Image image, Rectangle rect)
		{
			_Graphics.DrawImageUnscaled(image, rect);
		}

		[System.Runtime.InteropServices.DispId(151)]
		public void DrawImageUnscaled(Image image, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			_Graphics.DrawImageUnscaled(image, x, y, width, height);
		}

		/// <summary>
		/// Draws the image from rect's top-left corner without resizing and cuts off anything past
		/// rect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(152)]
		public void DrawImageUnscaledAndClipped(Image image, Rectangle rect)
		{
			_Graphics.DrawImageUnscaledAndClipped(image, rect);
		}

		/// <summary>
		/// The three points give where the image's upper-left, upper-right and lower-left corners
		/// land; the fourth corner follows, forming a parallelogram. Example: (0, 0), (100, 0), (0,
		/// 50) draws the image 100 by 50; moving the third point to (20, 50) shears it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(153)]
		public void DrawImage(Image image, PointFArray destPoints)
		{
			_Graphics.DrawImage(image, destPoints);
		}

		[System.Runtime.InteropServices.DispId(154)]
		public void DrawImage(Image image, PointArray destPoints)
		{
			_Graphics.DrawImage(image, destPoints);
		}

		/// <summary>
		/// Draws only the srcRect part of the image, with that part's top-left corner at (x, y).
		/// </summary>
		[System.Runtime.InteropServices.DispId(155)]
		public void DrawImage(Image image, Single x, Single y, RectangleF srcRect, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, x, y, srcRect, srcUnit);
		}

		[System.Runtime.InteropServices.DispId(156)]
		public void DrawImage(Image image, Int32 x, Int32 y, Rectangle srcRect, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, x, y, srcRect, srcUnit);
		}

		[System.Runtime.InteropServices.DispId(157)]
		public void DrawImage(Image image, RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, destRect, srcRect, srcUnit);
		}

		/// <summary>
		/// Places the srcRect part of the image onto the parallelogram given by the three
		/// destination points.
		/// </summary>
		[System.Runtime.InteropServices.DispId(158)]
		public void DrawImage(Image image, PointFArray destPoints, RectangleF srcRect, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit);
		}

		[System.Runtime.InteropServices.DispId(159)]
		public void DrawImage(Image image, PointFArray destPoints, RectangleF srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit, imageAttr);
		}

		/// <summary>
		/// Abort overload with no callback data; the adapter forwards whatever pointer the library
		/// supplies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(160)]
		public void DrawImage(Image image, PointFArray destPoints, RectangleF srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr, Graphics_DrawImageAbort callback)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit, imageAttr, new System.Drawing.Graphics.DrawImageAbort(callbackdata =>
			{
				return callback(callbackdata);
			}));
		}

		/// <summary>
		/// Here callbackData is an Int32 and goes to the library overload that takes an integer.
		/// The adapter's own parameter is still the pointer the library passes during drawing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(161)]
		public void DrawImage(Image image, PointFArray destPoints, RectangleF srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr, Graphics_DrawImageAbort callback, Int32 callbackData)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit, imageAttr, new System.Drawing.Graphics.DrawImageAbort(callbackdata_ =>
			{
				return callback(callbackdata_);
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(162)]
		public void DrawImage(Image image, PointArray destPoints, Rectangle srcRect, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit);
		}

		[System.Runtime.InteropServices.DispId(163)]
		public void DrawImage(Image image, PointArray destPoints, Rectangle srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(164)]
		public void DrawImage(Image image, PointArray destPoints, Rectangle srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr, Graphics_DrawImageAbort callback)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit, imageAttr, new System.Drawing.Graphics.DrawImageAbort(callbackdata =>
			{
				return callback(callbackdata);
			}));
		}

		[System.Runtime.InteropServices.DispId(165)]
		public void DrawImage(Image image, PointArray destPoints, Rectangle srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr, Graphics_DrawImageAbort callback, Int32 callbackData)
		{
			_Graphics.DrawImage(image, destPoints, srcRect, srcUnit, imageAttr, new System.Drawing.Graphics.DrawImageAbort(callbackdata_ =>
			{
				return callback(callbackdata_);
			}), callbackData);
		}

		/// <summary>
		/// Same as the Int32 source overloads, but fractional source coordinates let the source
		/// area begin or end inside a pixel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(166)]
		public void DrawImage(Image image, Rectangle destRect, Single srcX, Single srcY, Single srcWidth, Single srcHeight, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit);
		}

		[System.Runtime.InteropServices.DispId(167)]
		public void DrawImage(Image image, Rectangle destRect, Single srcX, Single srcY, Single srcWidth, Single srcHeight, GraphicsUnit srcUnit, ImageAttributes imageAttrs)
		{
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit, imageAttrs);
		}

		[System.Runtime.InteropServices.DispId(168)]
		public void DrawImage(Image image, Rectangle destRect, Single srcX, Single srcY, Single srcWidth, Single srcHeight, GraphicsUnit srcUnit, ImageAttributes imageAttrs, Graphics_DrawImageAbort callback)
		{
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit, imageAttrs, new System.Drawing.Graphics.DrawImageAbort(callbackdata =>
			{
				return callback(callbackdata);
			}));
		}

		[System.Runtime.InteropServices.DispId(169)]
		public void DrawImage(Image image, Rectangle destRect, Single srcX, Single srcY, Single srcWidth, Single srcHeight, GraphicsUnit srcUnit, ImageAttributes imageAttrs, Graphics_DrawImageAbort callback, IntPtr callbackData)
		{
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit, imageAttrs, new System.Drawing.Graphics.DrawImageAbort(callbackdata_ =>
			{
				return callback(callbackdata_);
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(170)]
		public void DrawImage(Image image, Rectangle destRect, Int32 srcX, Int32 srcY, Int32 srcWidth, Int32 srcHeight, GraphicsUnit srcUnit)
		{
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit);
		}

		[System.Runtime.InteropServices.DispId(171)]
		public void DrawImage(Image image, Rectangle destRect, Int32 srcX, Int32 srcY, Int32 srcWidth, Int32 srcHeight, GraphicsUnit srcUnit, ImageAttributes imageAttr, Graphics_DrawImageAbort callback)
		{
			_Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, srcUnit, imageAttr, new System.Drawing.Graphics.DrawImageAbort(callbackdata =>
			{
				return callback(callbackdata);
			}));
		}

		/// <summary>
		/// Plays the metafile record by record through callback, placing it at destPoint. For each
		/// record the library calls the adapter with the record type, flags, data size and data
		/// pointer, and the adapter returns the callback's answer; false stops the enumeration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(172)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointF destPoint, Graphics_EnumerateMetafileProc callback)
		{
			// The library's fifth argument is its record-playing delegate. One adapter is created
			// per call, and for each record it wraps that delegate in a new PlayRecordCallback so
			// callback receives the delegate type this file uses.
			_Graphics.EnumerateMetafile(metafile, destPoint, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				// Passes its four arguments unchanged to the library's player. If callback never
				// invokes this delegate, the current record is not played.
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		/// <summary>
		/// callbackData goes only to the library call; callback never receives it through this
		/// adapter. The lambda parameter is named callbackData_ to tell them apart: callbackData_
		/// is the record player and callbackData is the pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(173)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointF destPoint, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		/// <summary>
		/// imageAttr is passed to the library call, which applies it to records played during the
		/// enumeration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(174)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointF destPoint, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		/// <summary>
		/// This overload and those that follow repeat the same adapter; only the destination type
		/// changes, and the destination decides where and how large the metafile plays.
		/// </summary>
		[System.Runtime.InteropServices.DispId(175)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Point destPoint, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(176)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Point destPoint, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(177)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Point destPoint, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		/// <summary>
		/// Scales the metafile to fill destRect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(178)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, RectangleF destRect, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(179)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, RectangleF destRect, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(180)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, RectangleF destRect, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(181)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Rectangle destRect, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(182)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Rectangle destRect, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(183)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Rectangle destRect, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		/// <summary>
		/// As with DrawImage, the three points give corners, so the played metafile can be skewed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(184)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointFArray destPoints, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(185)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointFArray destPoints, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(186)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointFArray destPoints, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(187)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointArray destPoints, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(188)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointArray destPoints, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(189)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointArray destPoints, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		/// <summary>
		/// srcRect, in srcUnit, selects the part of the metafile frame that is mapped to the
		/// destination.
		/// </summary>
		[System.Runtime.InteropServices.DispId(190)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointF destPoint, RectangleF srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(191)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointF destPoint, RectangleF srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		/// <summary>
		/// The parameter is named unit instead of srcUnit, but it has the same role.
		/// </summary>
		[System.Runtime.InteropServices.DispId(192)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointF destPoint, RectangleF srcRect, GraphicsUnit unit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, srcRect, unit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(193)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Point destPoint, Rectangle srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(194)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Point destPoint, Rectangle srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(195)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Point destPoint, Rectangle srcRect, GraphicsUnit unit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoint, srcRect, unit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(196)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(197)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, RectangleF destRect, RectangleF srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(198)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, RectangleF destRect, RectangleF srcRect, GraphicsUnit unit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, srcRect, unit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(199)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Rectangle destRect, Rectangle srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(200)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Rectangle destRect, Rectangle srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(201)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, Rectangle destRect, Rectangle srcRect, GraphicsUnit unit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destRect, srcRect, unit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(202)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointFArray destPoints, RectangleF srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(203)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointFArray destPoints, RectangleF srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(204)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointFArray destPoints, RectangleF srcRect, GraphicsUnit unit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, srcRect, unit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		[System.Runtime.InteropServices.DispId(205)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointArray destPoints, Rectangle srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData(recordType_, flags_, dataSize_, recordData_);
				}));
			}));
		}

		[System.Runtime.InteropServices.DispId(206)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointArray destPoints, Rectangle srcRect, GraphicsUnit srcUnit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, srcRect, srcUnit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData);
		}

		[System.Runtime.InteropServices.DispId(207)]
		public void EnumerateMetafile(VallaRel.Drawing.Imaging.Metafile metafile, PointArray destPoints, Rectangle srcRect, GraphicsUnit unit, Graphics_EnumerateMetafileProc callback, IntPtr callbackData, ImageAttributes imageAttr)
		{
			_Graphics.EnumerateMetafile(metafile, destPoints, srcRect, unit, new System.Drawing.Graphics.EnumerateMetafileProc((recordType, flags, dataSize, data, callbackData_) =>
			{
				return callback(recordType, flags, dataSize, data, new PlayRecordCallback((recordType_, flags_, dataSize_, recordData_) =>
				{
					callbackData_(recordType_, flags_, dataSize_, recordData_);
				}));
			}), callbackData, imageAttr);
		}

		/// <summary>
		/// Copies another surface's clip. g is this wrapper type, and the implicit operator near
		/// the top unwraps it for the library call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(208)]
		public void SetClip(Graphics g)
		{
			_Graphics.SetClip(g);
		}

		/// <summary>
		/// Merges the other surface's clip into this one using combineMode.
		/// </summary>
		[System.Runtime.InteropServices.DispId(209)]
		public void SetClip(Graphics g, CombineMode combineMode)
		{
			_Graphics.SetClip(g, combineMode);
		}

		[System.Runtime.InteropServices.DispId(210)]
		public void SetClip(Rectangle rect, CombineMode combineMode)
		{
			_Graphics.SetClip(rect, combineMode);
		}

		[System.Runtime.InteropServices.DispId(211)]
		public void SetClip(RectangleF rect)
		{
			_Graphics.SetClip(rect);
		}

		[System.Runtime.InteropServices.DispId(212)]
		public void SetClip(RectangleF rect, CombineMode combineMode)
		{
			_Graphics.SetClip(rect, combineMode);
		}

		[System.Runtime.InteropServices.DispId(213)]
		public void SetClip(VallaRel.Drawing.Drawing2D.GraphicsPath path)
		{
			_Graphics.SetClip(path);
		}

		[System.Runtime.InteropServices.DispId(214)]
		public void SetClip(VallaRel.Drawing.Drawing2D.GraphicsPath path, CombineMode combineMode)
		{
			_Graphics.SetClip(path, combineMode);
		}

		/// <summary>
		/// Narrows the clip to its overlap with rect. A rect that does not overlap leaves an empty
		/// clip, so IsClipEmpty becomes true and nothing draws until the clip is reset or replaced.
		/// </summary>
		[System.Runtime.InteropServices.DispId(215)]
		public void IntersectClip(Rectangle rect)
		{
			_Graphics.IntersectClip(rect);
		}

		[System.Runtime.InteropServices.DispId(216)]
		public void IntersectClip(RectangleF rect)
		{
			_Graphics.IntersectClip(rect);
		}

		[System.Runtime.InteropServices.DispId(217)]
		public void IntersectClip(Region region)
		{
			_Graphics.IntersectClip(region);
		}

		/// <summary>
		/// Removes rect from the clip, as the Region overload above does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(218)]
		public void ExcludeClip(Rectangle rect)
		{
			_Graphics.ExcludeClip(rect);
		}

		/// <summary>
		/// Makes the clip unbounded, discarding earlier SetClip, IntersectClip and ExcludeClip
		/// effects. A state saved with Save keeps its own clip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(219)]
		public void ResetClip()
		{
			_Graphics.ResetClip();
		}

		[System.Runtime.InteropServices.DispId(220)]
		public void TranslateClip(Single dx, Single dy)
		{
			_Graphics.TranslateClip(dx, dy);
		}

		/// <summary>
		/// Tests world coordinates against the visible clip; a rectangle counts if any part of it
		/// is inside. Example: with the clip set to (0, 0, 100, 100), IsVisible(150, 50) is false
		/// and IsVisible(90, 90, 20, 20) is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(221)]
		public Boolean IsVisible(Int32 x, Int32 y)
		{
			return _Graphics.IsVisible(x, y);
		}

		[System.Runtime.InteropServices.DispId(222)]
		public Boolean IsVisible(Point point)
		{
			return _Graphics.IsVisible(point);
		}

		[System.Runtime.InteropServices.DispId(223)]
		public Boolean IsVisible(Single x, Single y)
		{
			return _Graphics.IsVisible(x, y);
		}

		[System.Runtime.InteropServices.DispId(224)]
		public Boolean IsVisible(PointF point)
		{
			return _Graphics.IsVisible(point);
		}

		[System.Runtime.InteropServices.DispId(225)]
		public Boolean IsVisible(Int32 x, Int32 y, Int32 width, Int32 height)
		{
			return _Graphics.IsVisible(x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(226)]
		public Boolean IsVisible(Single x, Single y, Single width, Single height)
		{
			return _Graphics.IsVisible(x, y, width, height);
		}

		[System.Runtime.InteropServices.DispId(227)]
		public Boolean IsVisible(RectangleF rect)
		{
			return _Graphics.IsVisible(rect);
		}

		/// <summary>
		/// Opens a container that maps srcrect onto dstrect. Example: srcrect (0, 0, 100, 100) and
		/// dstrect (0, 0, 200, 200) double every coordinate drawn inside it until the matching
		/// EndContainer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(228)]
		public VallaRel.Drawing.Drawing2D.GraphicsContainer BeginContainer(RectangleF dstrect, RectangleF srcrect, GraphicsUnit unit)
		{
			return _Graphics.BeginContainer(dstrect, srcrect, unit);
		}

		[System.Runtime.InteropServices.DispId(229)]
		public VallaRel.Drawing.Drawing2D.GraphicsContainer BeginContainer(Rectangle dstrect, Rectangle srcrect, GraphicsUnit unit)
		{
			return _Graphics.BeginContainer(dstrect, srcrect, unit);
		}

		/// <summary>
		/// Adds the bytes as a comment record, which applies when this surface records into a
		/// metafile. ByteArray reaches the library through an implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(230)]
		public void AddMetafileComment(ByteArray data)
		{
			_Graphics.AddMetafileComment(data);
		}

		/// <summary>
		/// Remoting lifetime members that the library Graphics gets from MarshalByRefObject, each
		/// with a ClrObject twin.
		/// </summary>
		[System.Runtime.InteropServices.DispId(231)]
		public Object GetLifetimeService()
		{
			return _Graphics.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(232)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_Graphics.GetLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(233)]
		public Object InitializeLifetimeService()
		{
			return _Graphics.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(234)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_Graphics.InitializeLifetimeService());
		}

		/// <summary>
		/// Type is cast to System.Type for the call, and the library ObjRef is converted to the
		/// VallaRel.Runtime.Remoting wrapper on return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(235)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _Graphics.CreateObjRef((System.Type)requestedType);
		}

		/// <summary>
		/// Reports the inner object's text, so a wrapper prints the same as the library Graphics.
		/// </summary>
		[System.Runtime.InteropServices.DispId(236)]
		public override String ToString()
		{
			return _Graphics.ToString();
		}

		/// <summary>
		/// obj first goes through ClrUtils.UnwrapObject, and the inner object's Equals decides the
		/// result; the wrappers themselves are never compared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(237)]
		public override Boolean Equals(Object obj)
		{
			return _Graphics.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Same comparison for a ClrObject. This overload is chosen when the argument's static type
		/// is ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(238)]
		public Boolean Equals(ClrObject obj)
		{
			return _Graphics.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Taken from the inner object so that it agrees with Equals above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(239)]
		public override Int32 GetHashCode()
		{
			return _Graphics.GetHashCode();
		}

		/// <summary>
		/// These members expose the same inner object through ClrUtils.Wrap as types the library
		/// Graphics derives from or implements; none of them creates a new surface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(240)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			return ClrUtils.Wrap<MarshalByRefObject>(_Graphics);
		}

		[System.Runtime.InteropServices.DispId(241)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_Graphics);
		}

		[System.Runtime.InteropServices.DispId(242)]
		public IDeviceContext AsIDeviceContext()
		{
			return ClrUtils.Wrap<IDeviceContext>(_Graphics);
		}

		/// <summary>
		/// Having neither override nor new, this hides object.GetType when the static type is this
		/// wrapper, and returns the inner object's type converted to Type. Through an object
		/// reference, GetType still reports the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(243)]
		public Type GetType()
		{
			return (Type)_Graphics.GetType();
		}

		/// <summary>
		/// base.GetType() gives the runtime type of this wrapper instance, not of the inner object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(244)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the same reference that the conversion to the library Graphics yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(245)]
		public Object Unwrap()
		{
			return _Graphics;
		}

		/// <summary>
		/// Pointer form of the inner object, produced by ClrUtils.AsPointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(246)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Graphics);
		}

		/// <summary>
		/// Gives the same result as the ClrObject conversion operator near the top, as a method
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(247)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Graphics);
		}


	}
}
