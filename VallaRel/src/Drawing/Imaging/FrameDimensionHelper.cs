namespace VallaRel.Drawing.Imaging
{
    /// <summary>
    /// Exposes the three standard FrameDimension values to COM callers. Each getter converts the
    /// System.Drawing static instance to the library's FrameDimension type every time it is read.
    /// </summary>
    public class FrameDimensionHelper
    {
        /// <summary>
        /// Gets the Time FrameDimension.
        /// </summary>
        /// <value>A System.Drawing.Imaging.FrameDimension object that represents a time frame.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public FrameDimension Time
        {
            get
            {
                return (FrameDimension)System.Drawing.Imaging.FrameDimension.Time;
            }
        }

        /// <summary>
        /// Gets the Resolution FrameDimension.
        /// </summary>
        /// <value>A System.Drawing.Imaging.FrameDimension object that represents a resolution frame.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public FrameDimension Resolution
        {
            get
            {
                return (FrameDimension)System.Drawing.Imaging.FrameDimension.Resolution;
            }
        }

        /// <summary>
        /// Gets the Page FrameDimension.
        /// </summary>
        /// <value>A System.Drawing.Imaging.FrameDimension object that represents a page frame.</value>
        [System.Runtime.InteropServices.DispId(2)]
        public FrameDimension Page
        {
            get
            {
                return (FrameDimension)System.Drawing.Imaging.FrameDimension.Page;
            }
        }
    }
}
