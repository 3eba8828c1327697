/*
 * Exposes the static operations of the WPF Rect structure as instance methods with DispIds, so
 * late-bound callers can reach them through a helper object. Each method casts its library-level
 * Rect, Point, Vector, Size or Matrix arguments to the WPF types, calls the matching static WPF
 * method, and casts the result back. No state is kept between calls.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using System.Windows;

using VallaRel.Windows.Media;

using VallaRel.Common;


namespace VallaRel.Windows
{
    public class RectHelper
    {
        [DispId(0)]
        public Rect Empty
        {
            get { return (Rect) System.Windows.Rect.Empty; }
        }

        [DispId(1)]
        public bool Equals(Rect rect1, Rect rect2)
        {
            return System.Windows.Rect.Equals((System.Windows.Rect) rect1, (System.Windows.Rect) rect2);
        }

        [DispId(2)]
        public Rect Parse(string source)
        {
            return (Rect) System.Windows.Rect.Parse(source);
        }

        [DispId(3)]
        public Rect Intersect(Rect rect1, Rect rect2)
        {
            return (Rect) System.Windows.Rect.Intersect((System.Windows.Rect) rect1, (System.Windows.Rect) rect2);
        }

        [DispId(4)]
        public Rect Union(Rect rect1, Rect rect2)
        {
            return (Rect) System.Windows.Rect.Union((System.Windows.Rect) rect1, (System.Windows.Rect) rect2);
        }

        [DispId(5)]
        public Rect Union(Rect rect, Point point)
        {
            return (Rect) System.Windows.Rect.Union((System.Windows.Rect) rect, (System.Windows.Point) point);
        }

        [DispId(6)]
        public Rect Offset(Rect rect, Vector offsetVector)
        {
            return (Rect) System.Windows.Rect.Offset((System.Windows.Rect) rect, (System.Windows.Vector) offsetVector);
        }

        [DispId(7)]
        public Rect Offset(Rect rect, double offsetX, double offsetY)
        {
            return (Rect) System.Windows.Rect.Offset((System.Windows.Rect) rect, offsetX, offsetY);
        }

        [DispId(8)]
        public Rect Inflate(Rect rect, Size size)
        {
            return (Rect) System.Windows.Rect.Inflate((System.Windows.Rect) rect, (System.Windows.Size) size);
        }

        [DispId(9)]
        public Rect Inflate(Rect rect, double width, double height)
        {
            return (Rect) System.Windows.Rect.Inflate((System.Windows.Rect) rect, width, height);
        }

        [DispId(10)]
        public Rect Transform(Rect rect, Matrix matrix)
        {
            return (Rect) System.Windows.Rect.Transform((System.Windows.Rect) rect, (System.Windows.Media.Matrix) matrix);
        }
    }
}
