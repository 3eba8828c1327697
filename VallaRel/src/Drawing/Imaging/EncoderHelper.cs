/*
 * Exposes the predefined encoder categories of System.Drawing.Imaging.Encoder, such as Quality or
 * Compression, as instance properties with dispatch identifiers. Each getter converts the static
 * value through the implicit operator in Encoder, so every read yields a new wrapper around the
 * same library object. Two reads of one property are different wrappers by reference, but Equals
 * reports them equal because it compares the inner instances.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Imaging
{
    public class EncoderHelper
    {
        /// <summary>
        /// DispId values 0 to 9 give each property a fixed dispatch identifier, so renumbering
        /// changes what late-bound callers invoke.
        /// </summary>
        [DispId(0)]
        public Encoder Compression
        {
            get { return System.Drawing.Imaging.Encoder.Compression; }
        }

        [DispId(1)]
        public Encoder ColorDepth
        {
            get { return System.Drawing.Imaging.Encoder.ColorDepth; }
        }

        [DispId(2)]
        public Encoder ScanMethod
        {
            get { return System.Drawing.Imaging.Encoder.ScanMethod; }
        }

        [DispId(3)]
        public Encoder Version
        {
            get { return System.Drawing.Imaging.Encoder.Version; }
        }

        [DispId(4)]
        public Encoder RenderMethod
        {
            get { return System.Drawing.Imaging.Encoder.RenderMethod; }
        }

        [DispId(5)]
        public Encoder Quality
        {
            get { return System.Drawing.Imaging.Encoder.Quality; }
        }

        [DispId(6)]
        public Encoder Transformation
        {
            get { return System.Drawing.Imaging.Encoder.Transformation; }
        }

        [DispId(7)]
        public Encoder LuminanceTable
        {
            get { return System.Drawing.Imaging.Encoder.LuminanceTable; }
        }

        [DispId(8)]
        public Encoder ChrominanceTable
        {
            get { return System.Drawing.Imaging.Encoder.ChrominanceTable; }
        }

        [DispId(9)]
        public Encoder SaveFlag
        {
            get { return System.Drawing.Imaging.Encoder.SaveFlag; }
        }
    }
}
