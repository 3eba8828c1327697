using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing;

using System.Drawing.Drawing2D;
using VallaRel.Common;

namespace VallaRel.Drawing.Drawing2D
{
    public class GraphicsPath : IClrObject
    {
        // Wrapped Object
        private System.Drawing.Drawing2D.GraphicsPath _GraphicsPath;

        //Wrapping of object is manual. Automatic wrapper doesn't work with: Ambiguous nature of GraphicsPath(*) functions

        public GraphicsPath(System.Drawing.Drawing2D.GraphicsPath graphicsPath)
        {
            // The native path is stored by reference and not copied, and there is no null check.
            // Every wrapper built from the same native path shares it, so a change or a Dispose
            // through one wrapper shows through all of them.
            this._GraphicsPath = graphicsPath;
        }

        public GraphicsPath() : this(new System.Drawing.Drawing2D.GraphicsPath())
        {

        }

        public GraphicsPath(System.Drawing.Drawing2D.FillMode fillMode) : this(new System.Drawing.Drawing2D.GraphicsPath(fillMode))
        {

        }

        /// <summary>
        /// pts and types must have the same length, with one type byte per point. The native
        /// constructor rejects arrays whose lengths differ.
        /// </summary>
        public GraphicsPath(PointFArray/*PointF[]*/ pts, ByteArray/*byte[]*/ types) : this(new System.Drawing.Drawing2D.GraphicsPath((System.Drawing.PointF[])pts, types))
        {

        }

        /// <summary>
        /// This follows the same length rule as the constructor above. fillMode decides how
        /// overlapping figures are filled.
        /// </summary>
        public GraphicsPath(PointFArray/*PointF[]*/ pts, ByteArray/*byte[]*/ types, System.Drawing.Drawing2D.FillMode fillMode) : this(new System.Drawing.Drawing2D.GraphicsPath((System.Drawing.PointF[])pts, types, fillMode))
        {

        }

        public GraphicsPath(PointArray/*Point[]*/ pts, ByteArray/*byte[]*/ types) : this(new System.Drawing.Drawing2D.GraphicsPath((System.Drawing.Point[])pts, types))
        {

        }

        public GraphicsPath(PointArray/*Point[]*/ pts, ByteArray/*byte[]*/ types, System.Drawing.Drawing2D.FillMode fillMode) : this(new System.Drawing.Drawing2D.GraphicsPath((System.Drawing.Point[])pts, types, fillMode))
        {

        }

        public static implicit operator GraphicsPath(System.Drawing.Drawing2D.GraphicsPath graphicsPath)
        {
            // A null native path maps to a null wrapper, not to a wrapper around null. This keeps
            // null meaning the same on both sides.
            if (graphicsPath == null) return null;

            return new GraphicsPath(graphicsPath);
        }

        public static implicit operator System.Drawing.Drawing2D.GraphicsPath(GraphicsPath graphicsPath)
        {
            // A null wrapper converts to a null native path. Native methods that take a path then
            // get null and raise their own error.
            if (graphicsPath == null) return null;

            // This returns the wrapped instance itself, not a copy. That is why a wrapper can be
            // passed straight to native calls such as AddPath: the native call then works on the
            // object that lives inside this wrapper.
            return graphicsPath._GraphicsPath;
        }

        public static implicit operator GraphicsPath(ClrObject rObject)
        {
            // A null ClrObject becomes a null wrapper before any unwrapping or casting is
            // attempted.
            if (rObject == null) return null;

            // The unwrapped value goes through a plain cast. Anything that is not a native path
            // throws InvalidCastException here, during the implicit conversion, not later at the
            // call site.
            return new GraphicsPath((System.Drawing.Drawing2D.GraphicsPath)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GraphicsPath graphicsPath)
        {
            // A null wrapper gives a null ClrObject, not a ClrObject around null.
            if (graphicsPath == null) return null;

            return ClrUtils.AsClrObject(graphicsPath._GraphicsPath);
        }

        #region Instance Members

        #region GraphicsPath Implementation - Mandatory For GraphicsPath

        #region Properties

        //2. public FillMode FillMode;

        [DispId(0)]
        public System.Drawing.Drawing2D.FillMode FillMode
        { 
            get 
            { 
                // This reflects the native path's current fill mode. Setting it affects later
                // fills and hit tests.
                return _GraphicsPath.FillMode; 
            }
            set 
            {
                _GraphicsPath.FillMode = value;
            }
        }

        //3. public PathData PathData;

        [DispId(1)]
        public PathData PathData
        {
            get
            {
                // The native PathData is converted through the wrapper type's explicit conversion.
                // Each read takes a fresh snapshot, so later edits to the path do not change a
                // value already read.
                return (PathData)_GraphicsPath.PathData;
            }
        }

        //4.public int PointCount;
        [DispId(2)]
        public int PointCount
        {
            get
            {
                return _GraphicsPath.PointCount;
            }
        }

        //5.public byte[] PathTypes;
        [DispId(3)]
        public ByteArray PathTypes
        {
            get
            {
                // Each read converts a new copy of the type array. Keep it alongside a PathPoints
                // read taken from the same path state, because both arrays must describe the same
                // points.
                return (ByteArray)_GraphicsPath.PathTypes;
            }
        }

        //6.public PointF[] PathPoints;
        [DispId(4)]
        public PointFArray PathPoints
        {
            get
            {
                // This converts a fresh point array on every read, which costs O(PointCount) each
                // time. Cache the result when you loop over it.
                return (PointFArray)_GraphicsPath.PathPoints;
            }
        }

        #endregion Properties

        #region Methods

        //7. public void AddRectangle(Rectangle rect);
        [DispId(5)]
        public void AddRectangle(Rectangle rect)
        {
            _GraphicsPath.AddRectangle(rect);
        }

        //8. public object Clone()
        [DispId(6)]
        public object Clone()
        {
            return _GraphicsPath.Clone();
        }

        /// <summary>
        /// This has its own dispatch id because COM clients cannot tell overloads apart by return
        /// type. Clone returns the raw native object, and Clone_ returns it already packed as a
        /// ClrObject. Clients are bound to these fixed ids, so renumbering any member breaks
        /// existing scripts.
        /// </summary>
        [DispId(7)]
        public ClrObject Clone_()
        {
            // Each call makes a new, independent native clone. The caller owns it and is
            // responsible for disposing it; disposing this path does not dispose the clone.
            return ClrUtils.AsClrObject(_GraphicsPath.Clone());
        }

        //9. public void Dispose();
        [DispId(8)]
        public void Dispose()
        {
            // This frees the native path, but the wrapper keeps its reference. Any later call on
            // this wrapper, or on any other wrapper of the same native path, runs against a
            // disposed object.
            _GraphicsPath.Dispose();
        }

        //10. public void Reset();
        [DispId(9)]
        public void Reset()
        {
            // Reset removes all points and types and sets the fill mode back to Alternate.
            _GraphicsPath.Reset();
        }

        //11. public void StartFigure();
        [DispId(10)]
        public void StartFigure()
        {
            // A new figure starts here, so the next added segment is not joined to the previous
            // one.
            _GraphicsPath.StartFigure();
        }

        //12. public void CloseFigure();
        [DispId(11)]
        public void CloseFigure()
        {
            _GraphicsPath.CloseFigure();
        }

        //13. public void CloseAllFigures();
        [DispId(12)]
        public void CloseAllFigures()
        {
            _GraphicsPath.CloseAllFigures();
        }

        //14. public void SetMarkers();
        [DispId(13)]
        public void SetMarkers()
        {
            _GraphicsPath.SetMarkers();
        }

        //15. public void ClearMarkers();
        [DispId(14)]
        public void ClearMarkers()
        {
            _GraphicsPath.ClearMarkers();
        }

        //16. public void Reverse();
        [DispId(15)]
        public void Reverse()
        {
            _GraphicsPath.Reverse();
        }

        //17. public PointF GetLastPoint();
        [DispId(16)]
        public PointF GetLastPoint()
        {
            return _GraphicsPath.GetLastPoint();
        }

        //18. public bool IsVisible(float x, float y);
        [DispId(17)]
        public bool IsVisible(float x, float y)
        {
            return _GraphicsPath.IsVisible(x, y);
        }

        //19. public bool IsVisible(PointF point);
        [DispId(18)]
        public bool IsVisible(PointF point)
        {
            return _GraphicsPath.IsVisible(point);
        }

        //20. public bool IsVisible(float x, float y, Graphics graphics);
        [DispId(19)]
        public bool IsVisible(float x, float y, Graphics graphics)
        {
            // The graphics argument supplies the context used to test the point, so the result can
            // differ from the overload without it.
            return _GraphicsPath.IsVisible(x, y, graphics);
        }

        //21. public bool IsVisible(PointF pt, Graphics graphics);
        [DispId(20)]
        public bool IsVisible(PointF pt, Graphics graphics)
        {
            return _GraphicsPath.IsVisible(pt, graphics);
        }

        //22. public bool IsVisible(int x, int y);
        [DispId(21)]
        public bool IsVisible(int x, int y)
        {
            return _GraphicsPath.IsVisible(x, y);
        }

        //23. public bool IsVisible(Point point);
        [DispId(22)]
        public bool IsVisible(Point point)
        {
            return _GraphicsPath.IsVisible(point);
        }

        //24. public bool IsVisible(int x, int y, Graphics graphics);
        [DispId(23)]
        public bool IsVisible(int x, int y, Graphics graphics)
        {
            return _GraphicsPath.IsVisible(x, y, graphics);
        }

        //25. public bool IsVisible(Point pt, Graphics graphics);
        [DispId(24)]
        public bool IsVisible(Point pt, Graphics graphics)
        {
            return _GraphicsPath.IsVisible(pt, graphics);
        }

        //26. public bool IsOutlineVisible(float x, float y, Pen pen);
        [DispId(25)]
        public bool IsOutlineVisible(float x, float y, Pen pen)
        {
            // The point is tested against the stroke the pen would draw, so the pen width matters.
            return _GraphicsPath.IsOutlineVisible(x, y, pen);
        }

        //27. public bool IsOutlineVisible(PointF point, Pen pen);
        [DispId(26)]
        public bool IsOutlineVisible(PointF point, Pen pen)
        {
            return _GraphicsPath.IsOutlineVisible(point, pen);
        }

        //28. public bool IsOutlineVisible(float x, float y, Pen pen, Graphics graphics);
        [DispId(27)]
        public bool IsOutlineVisible(float x, float y, Pen pen, Graphics graphics)
        {
            return _GraphicsPath.IsOutlineVisible(x, y, pen, graphics);
        }

        //29. public bool IsOutlineVisible(PointF pt, Pen pen, Graphics graphics);
        [DispId(28)]
        public bool IsOutlineVisible(PointF pt, Pen pen, Graphics graphics)
        {
            return _GraphicsPath.IsOutlineVisible(pt, pen, graphics);
        }

        //30. public bool IsOutlineVisible(int x, int y, Pen pen);
        [DispId(29)]
        public bool IsOutlineVisible(int x, int y, Pen pen)
        {
            return _GraphicsPath.IsOutlineVisible(x, y, pen);
        }

        //31. public bool IsOutlineVisible(Point point, Pen pen);
        [DispId(30)]
        public bool IsOutlineVisible(Point point, Pen pen)
        {
            return _GraphicsPath.IsOutlineVisible(point, pen);
        }

        //32. public bool IsOutlineVisible(int x, int y, Pen pen, Graphics graphics);
        [DispId(31)]
        public bool IsOutlineVisible(int x, int y, Pen pen, Graphics graphics)
        {
            return _GraphicsPath.IsOutlineVisible(x, y, pen, graphics);
        }

        //33. public bool IsOutlineVisible(Point pt, Pen pen, Graphics graphics);
        [DispId(32)]
        public bool IsOutlineVisible(Point pt, Pen pen, Graphics graphics)
        {
            return _GraphicsPath.IsOutlineVisible(pt, pen, graphics);
        }

        //34. public void AddLine(PointF pt1, PointF pt2);
        [DispId(33)]
        public void AddLine(PointF pt1, PointF pt2)
        {
            _GraphicsPath.AddLine(pt1, pt2);
        }

        //35. public void AddLine(float x1, float y1, float x2, float y2);
        [DispId(34)]
        public void AddLine(float x1, float y1, float x2, float y2)
        {
            _GraphicsPath.AddLine(x1, y1, x2, y2);
        }

        //36. public void AddLines(PointF[] points);
        [DispId(35)]
        public void AddLines(PointFArray points)
        {
            _GraphicsPath.AddLines(points);
        }

        //37. public void AddLine(Point pt1, Point pt2);
        [DispId(36)]
        public void AddLine(Point pt1, Point pt2)
        {
            _GraphicsPath.AddLine(pt1, pt2);
        }

        //38. public void AddLine(int x1, int y1, int x2, int y2);
        [DispId(37)]
        public void AddLine(int x1, int y1, int x2, int y2)
        {
            _GraphicsPath.AddLine(x1, y1, x2, y2);
        }

        //39. public void AddLines(Point[] points);
        [DispId(38)]
        public void AddLines(PointArray points)
        {
            _GraphicsPath.AddLines(points);
        }

        //40. public void AddArc(RectangleF rect, float startAngle, float sweepAngle);
        [DispId(39)]
        public void AddArc(RectangleF rect, float startAngle, float sweepAngle)
        {
            _GraphicsPath.AddArc(rect, startAngle, sweepAngle);
        }

        //41. public void AddArc(float x, float y, float width, float height, float startAngle, float sweepAngle);
        [DispId(40)]
        public void AddArc(float x, float y, float width, float height, float startAngle, float sweepAngle)
        {
            _GraphicsPath.AddArc(x, y, width, height, startAngle, sweepAngle);
        }

        //42. public void AddArc(Rectangle rect, float startAngle, float sweepAngle);
        [DispId(41)]
        public void AddArc(Rectangle rect, float startAngle, float sweepAngle)
        {
            _GraphicsPath.AddArc(rect, startAngle, sweepAngle);
        }

        //43. public void AddArc(int x, int y, int width, int height, float startAngle, float sweepAngle);
        [DispId(42)]
        public void AddArc(int x, int y, int width, int height, float startAngle, float sweepAngle)
        {
            _GraphicsPath.AddArc(x, y, width, height, startAngle, sweepAngle);
        }

        //44. public void AddBezier(PointF pt1, PointF pt2, PointF pt3, PointF pt4);
        [DispId(43)]
        public void AddBezier(PointF pt1, PointF pt2, PointF pt3, PointF pt4)
        {
            _GraphicsPath.AddBezier(pt1, pt2, pt3, pt4);
        }

        //45. public void AddBezier(float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4);
        [DispId(44)]
        public void AddBezier(float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4)
        {
            _GraphicsPath.AddBezier(x1, y1, x2, y2, x3, y3, x4, y4);
        }

        //46. public void AddBeziers(PointF[] points);
        [DispId(45)]
        public void AddBeziers(PointFArray/*PointF[]*/ points)
        {
            _GraphicsPath.AddBeziers(points);
        }

        //47. public void AddBezier(Point pt1, Point pt2, Point pt3, Point pt4);
        [DispId(46)]
        public void AddBezier(Point pt1, Point pt2, Point pt3, Point pt4)
        {
            _GraphicsPath.AddBezier(pt1, pt2, pt3, pt4);
        }

        //48. public void AddBezier(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4);
        [DispId(47)]
        public void AddBezier(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4)
        {
            _GraphicsPath.AddBezier(x1, y1, x2, y2, x3, y3, x4, y4);
        }

        //49. public void AddBeziers(Point[] points);
        [DispId(48)]
        public void AddBeziers(PointArray points)
        {
            _GraphicsPath.AddBeziers(points);
        }

        //50. public void AddCurve(PointF[] points);
        [DispId(49)]
        public void AddCurve(PointFArray points)
        {
            _GraphicsPath.AddCurve(points);
        }

        //51. public void AddCurve(PointF[] points, float tension);
        [DispId(50)]
        public void AddCurve(PointFArray points, float tension)
        {
            // tension 0 draws straight segments between the points. Larger values bend the curve
            // more, and the plain overload uses 0.5.
            _GraphicsPath.AddCurve(points, tension);
        }

        //52. public void AddCurve(PointF[] points, int offset, int numberOfSegments, float tension);
        [DispId(51)]
        public void AddCurve(PointFArray points, int offset, int numberOfSegments, float tension)
        {
            // offset is the index of the starting point and numberOfSegments is how many segments
            // to draw. For example, offset 1 with 2 segments over 5 points draws through points 1,
            // 2 and 3.
            _GraphicsPath.AddCurve(points, offset, numberOfSegments, tension);
        }

        //53. public void AddCurve(Point[] points);
        [DispId(52)]
        public void AddCurve(PointArray points)
        {
            _GraphicsPath.AddCurve(points);
        }

        //54. public void AddCurve(Point[] points, float tension);
        [DispId(53)]
        public void AddCurve(PointArray points, float tension)
        {
            _GraphicsPath.AddCurve(points, tension);
        }

        //55. public void AddCurve(Point[] points, int offset, int numberOfSegments, float tension);
        [DispId(54)]
        public void AddCurve(PointArray points, int offset, int numberOfSegments, float tension)
        {
            _GraphicsPath.AddCurve(points, offset, numberOfSegments, tension);
        }

        //56. public void AddClosedCurve(PointF[] points);
        [DispId(55)]
        public void AddClosedCurve(PointFArray points)
        {
            // The curve is closed back to its first point, forming a figure of its own.
            _GraphicsPath.AddClosedCurve(points);
        }

        //57. public void AddClosedCurve(PointF[] points, float tension);
        [DispId(56)]
        public void AddClosedCurve(PointFArray points, float tension)
        {
            _GraphicsPath.AddClosedCurve(points, tension);
        }

        //58. public void AddClosedCurve(Point[] points);
        [DispId(57)]
        public void AddClosedCurve(PointArray points)
        {
            _GraphicsPath.AddClosedCurve(points);
        }

        //59. public void AddClosedCurve(Point[] points, float tension);
        [DispId(58)]
        public void AddClosedCurve(PointArray points, float tension)
        {
            _GraphicsPath.AddClosedCurve(points, tension);
        }

        //60. public void AddRectangle(RectangleF rect);
        [DispId(59)]
        public void AddRectangle(RectangleF rect)
        {
            _GraphicsPath.AddRectangle(rect);
        }

        //61. public void AddRectangles(RectangleF[] rects);
        [DispId(60)]
        public void AddRectangles(RectangleFArray rects)
        {
            _GraphicsPath.AddRectangles(rects);
        }

        //62. public void AddRectangles(Rectangle[] rects);
        [DispId(61)]
        public void AddRectangles(RectangleArray rects)
        {
            _GraphicsPath.AddRectangles(rects);
        }


        //63. public void AddEllipse(RectangleF rect);
        [DispId(62)]
        public void AddEllipse(RectangleF rect)
        {
            _GraphicsPath.AddEllipse(rect);
        }

        //64. public void AddEllipse(float x, float y, float width, float height);
        [DispId(63)]
        public void AddEllipse(float x, float y, float width, float height)
        {
            _GraphicsPath.AddEllipse(x, y, width, height);
        }

        //65. public void AddEllipse(Rectangle rect);
        [DispId(64)]
        public void AddEllipse(Rectangle rect)
        {
            _GraphicsPath.AddEllipse(rect);
        }

        //66. public void AddEllipse(int x, int y, int width, int height);
        [DispId(65)]
        public void AddEllipse(int x, int y, int width, int height)
        {
            _GraphicsPath.AddEllipse(x, y, width, height);
        }

        //67. public void AddPie(Rectangle rect, float startAngle, float sweepAngle);
        [DispId(66)]
        public void AddPie(Rectangle rect, float startAngle, float sweepAngle)
        {
            _GraphicsPath.AddPie(rect, startAngle, sweepAngle);
        }

        //68. public void AddPie(float x, float y, float width, float height, float startAngle, float sweepAngle);
        [DispId(67)]
        public void AddPie(float x, float y, float width, float height, float startAngle, float sweepAngle)
        {
            _GraphicsPath.AddPie(x, y, width, height, startAngle, sweepAngle);
        }

        //69. public void AddPie(int x, int y, int width, int height, float startAngle, float sweepAngle);
        [DispId(68)]
        public void AddPie(int x, int y, int width, int height, float startAngle, float sweepAngle)
        {
            _GraphicsPath.AddPie(x, y, width, height, startAngle, sweepAngle);
        }

        //70. public void AddPolygon(PointF[] points)
        [DispId(69)]
        public void AddPolygon(PointFArray points)
        {
            _GraphicsPath.AddPolygon(points);
        }

        //71. public void AddPolygon(Point[] points)
        [DispId(70)]
        public void AddPolygon(PointArray points)
        {
            _GraphicsPath.AddPolygon(points);
        }

        //72. public void AddPath(GraphicsPath addingPath, bool connect);
        [DispId(71)]
        public void AddPath(GraphicsPath addingPath, bool connect)
        {
            // The wrapper argument is turned into the native path by the implicit operator above,
            // so a null addingPath arrives as null. When connect is true, the first figure of the
            // added path is joined to the last figure of this path.
            _GraphicsPath.AddPath(addingPath, connect);
        }

        //73. public void AddString(string s, FontFamily family, int style, float emSize, PointF origin, StringFormat format);
        [DispId(72)]
        public void AddString(string s, FontFamily family, int style, float emSize, PointF origin, StringFormat format)
        {
            // style is a FontStyle value passed as an int, so flags combine with bitwise or.
            // emSize is the height of the em box in world units, not in points.
            _GraphicsPath.AddString(s, family, style, emSize, origin, format);
        }

        //74. public void AddString(string s, FontFamily family, int style, float emSize, Point origin, StringFormat format);
        [DispId(73)]
        public void AddString(string s, FontFamily family, int style, float emSize, Point origin, StringFormat format)
        {
            _GraphicsPath.AddString(s, family, style, emSize, origin, format);
        }

        //75. public void AddString(string s, FontFamily family, int style, float emSize, RectangleF layoutRect, StringFormat format);
        [DispId(74)]
        public void AddString(string s, FontFamily family, int style, float emSize, RectangleF layoutRect, StringFormat format)
        {
            _GraphicsPath.AddString(s, family, style, emSize, layoutRect, format);
        }

        //76. public void AddString(string s, FontFamily family, int style, float emSize, Rectangle layoutRect, StringFormat format);
        [DispId(75)]
        public void AddString(string s, FontFamily family, int style, float emSize, Rectangle layoutRect, StringFormat format)
        {
            _GraphicsPath.AddString(s, family, style, emSize, layoutRect, format);
        }

        //77. public void Transform(Matrix matrix);
        [DispId(76)]
        public void Transform(Matrix matrix)
        {
            // The matrix is applied to the stored points in place and changes the path
            // permanently. GetBounds(matrix) measures without changing anything.
            _GraphicsPath.Transform(matrix);
        }

        //78. public RectangleF GetBounds();
        [DispId(77)]
        public RectangleF GetBounds()
        {
            return _GraphicsPath.GetBounds();
        }

        //79. public RectangleF GetBounds(Matrix matrix);
        [DispId(78)]
        public RectangleF GetBounds(Matrix matrix)
        {
            // The matrix affects only the returned rectangle. The path's own points are left as
            // they are.
            return _GraphicsPath.GetBounds(matrix);
        }

        //80. public RectangleF GetBounds(Matrix matrix, Pen pen);
        [DispId(79)]
        public RectangleF GetBounds(Matrix matrix, Pen pen)
        {
            // The pen width is added to the bounds, so the result covers the stroked outline and
            // not just the geometry.
            return _GraphicsPath.GetBounds(matrix, pen);
        }

        //81. public void Flatten();
        [DispId(80)]
        public void Flatten()
        {
            // Curves are replaced in place by line segments. After this, PathTypes holds no Bezier
            // entries.
            _GraphicsPath.Flatten();
        }

        //82. public void Flatten(Matrix matrix);
        [DispId(81)]
        public void Flatten(Matrix matrix)
        {
            _GraphicsPath.Flatten(matrix);
        }

        //83. public void Flatten(Matrix matrix, float flatness);
        [DispId(82)]
        public void Flatten(Matrix matrix, float flatness)
        {
            // A smaller flatness gives a closer fit and more points.
            _GraphicsPath.Flatten(matrix, flatness);
        }

        //84. public void Widen(Pen pen);
        [DispId(83)]
        public void Widen(Pen pen)
        {
            // The path is replaced by the outline that the pen would stroke. This cannot be
            // undone, so Clone first if the original is still needed.
            _GraphicsPath.Widen(pen);
        }

        //85. public void Widen(Pen pen, Matrix matrix);
        [DispId(84)]
        public void Widen(Pen pen, Matrix matrix)
        {
            _GraphicsPath.Widen(pen, matrix);
        }

        //86. public void Widen(Pen pen, Matrix matrix, float flatness);
        [DispId(85)]
        public void Widen(Pen pen, Matrix matrix, float flatness)
        {
            _GraphicsPath.Widen(pen, matrix, flatness);
        }

        //87. public void Warp(PointF[] destPoints, RectangleF srcRect);
        [DispId(86)]
        public void Warp(PointFArray/*PointF[]*/ destPoints, RectangleF srcRect)
        {
            // The points inside srcRect are mapped onto the shape given by destPoints. This
            // changes the path in place.
            _GraphicsPath.Warp(destPoints, srcRect);
        }

        //88. public void Warp(PointF[] destPoints, RectangleF srcRect, Matrix matrix);
        [DispId(87)]
        public void Warp(PointFArray destPoints, RectangleF srcRect, Matrix matrix)
        {
            _GraphicsPath.Warp(destPoints, srcRect, matrix);
        }

        //89. public void Warp(PointF[] destPoints, RectangleF srcRect, Matrix matrix, WarpMode warpMode);
        [DispId(88)]
        public void Warp(PointFArray destPoints, RectangleF srcRect, Matrix matrix, System.Drawing.Drawing2D.WarpMode warpMode)
        {
            _GraphicsPath.Warp(destPoints, srcRect, matrix, warpMode);
        }

        //90. public void Warp(PointF[] destPoints, RectangleF srcRect, Matrix matrix, WarpMode warpMode, float flatness);
        [DispId(89)]
        public void Warp(PointFArray destPoints, RectangleF srcRect, Matrix matrix, System.Drawing.Drawing2D.WarpMode warpMode, float flatness)
        {
            _GraphicsPath.Warp(destPoints, srcRect, matrix, warpMode, flatness);
        }


        //public object GetLifetimeService()

        [DispId(90)]
        public object GetLifetimeService()
        {
            return _GraphicsPath.GetLifetimeService();
        }

        [DispId(91)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_GraphicsPath.GetLifetimeService());
        }

        //public object InitializeLifetimeService()

        [DispId(92)]
        public object InitializeLifetimeService()
        {
            return _GraphicsPath.InitializeLifetimeService();
        }

        [DispId(93)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_GraphicsPath.InitializeLifetimeService());
        }

        //public ObjRef CreateObjRef(Type requestedType)

        [DispId(94)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The remoting reference is converted into the wrapper's own ObjRef type through its
            // explicit conversion.
            return (VallaRel.Runtime.Remoting.ObjRef)_GraphicsPath.CreateObjRef(requestedType);
        }

        #endregion Methods

        #region Private Methods

        #endregion Private Methods

        #region Overridden Methods

        //public override string ToString()
        [DispId(95)]
        public override string ToString()
        {
            return _GraphicsPath.ToString();
        }

        //public override bool Equals(object obj)

        [DispId(96)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, and the comparison is made against
            // the native path. Equality therefore follows the native object, not the wrapper
            // instance, so two wrappers around one native path compare equal.
            return _GraphicsPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(97)]
        public bool Equals(ClrObject obj)
        {
            // This is a separate dispatch id so script clients can pass a ClrObject directly. It
            // uses the same unwrap-then-compare rule as the override above.
            return _GraphicsPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        //public override int GetHashCode()

        [DispId(98)]
        public override int GetHashCode()
        {
            // The hash comes from the native path so that it stays consistent with Equals, which
            // also compares the native object.
            return _GraphicsPath.GetHashCode();
        }

        #endregion Overriden Methods

        #region System Type

        [DispId(99)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // The native path is handed out viewed through one of the interfaces it implements.
            // The underlying object is the same one this wrapper holds.
            return ClrUtils.Wrap<MarshalByRefObject>(_GraphicsPath);
        }

        [DispId(100)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_GraphicsPath);
        }

        [DispId(101)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_GraphicsPath);
        }

        /// <summary>
        /// This hides object.GetType with new and reports the native path's type. Code that reaches
        /// this object through an object reference still gets the wrapper's own runtime type.
        /// </summary>
        [DispId(102)]
        public new Type GetType()
        {
            return _GraphicsPath.GetType();
        }

        /// <summary>
        /// base.GetType() gives this wrapper class's type, not the native path's type.
        /// </summary>
        [DispId(103)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(104)]
        public object Unwrap()
        {
            // This returns the live native instance. Any change made to it affects this wrapper.
            return _GraphicsPath;
        }

        [DispId(105)]
        public IntPtr AsPointer()
        {
            // This pointer refers to the managed native path and is meaningful only while that
            // object is alive.
            return ClrUtils.AsPointer(_GraphicsPath);
        }

        [DispId(106)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GraphicsPath);
        }

        #endregion System Type

        #region Events

        #endregion Events

        #endregion GraphicsPath Implementation - Mandatory For GraphicsPath

        #region GraphicsPath Implementation - Optional for GraphicsPath

        #endregion GraphicsPath Implementation - Optional for GraphicsPath

        #region GraphicsPath Specific Implementation

        #endregion GraphicsPath Specific Implementation

        #endregion Instance Members
    }
}
