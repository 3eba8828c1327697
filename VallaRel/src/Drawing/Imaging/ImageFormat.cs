/*
 * Wraps System.Drawing.Imaging.ImageFormat and ColorPalette objects behind the IClrObject shape
 * used across the program. Each wrapper holds one framework object in a private field and forwards
 * its members to that object. It converts implicitly to and from the framework type, and to and
 * from ClrObject through ClrUtils. Equality, hashing and text all defer to the wrapped object,
 * while Unwrap, AsPointer and AsClrObject hand that same object back out.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Imaging {
	public class ImageFormat : IClrObject {
		/// <summary>
		/// Set only by a constructor and never reassigned; no member checks it for null, so a
		/// wrapper built around null throws NullReferenceException on first use.
		/// </summary>
		private System.Drawing.Imaging.ImageFormat _ImageFormat;


		public ImageFormat( System.Drawing.Imaging.ImageFormat imageFormat ) {
			_ImageFormat = imageFormat;
		}
		public ImageFormat( Guid guid ) {
			// The incoming guid is cast to System.Guid and a new framework ImageFormat is built
			// from it, so each call holds a separate framework object.
			_ImageFormat = new System.Drawing.Imaging.ImageFormat( (System.Guid)guid );
		}

		/// <summary>
		/// Null maps to null in both directions, so converting a missing format yields null rather
		/// than a wrapper around null.
		/// </summary>
		public static implicit operator ImageFormat( System.Drawing.Imaging.ImageFormat imageFormat ) {
			if( imageFormat != null ) {
				return new ImageFormat( imageFormat );
			}
			return null;
		}
		public static implicit operator System.Drawing.Imaging.ImageFormat( ImageFormat imageFormat ) {
			if( imageFormat != null ) {
				return imageFormat._ImageFormat;
			}
			return null;
		}
		public static implicit operator ImageFormat( ClrObject rObject ) {
			if( rObject != null ) {
				// The unwrapped value is cast straight to the framework type: a value of another
				// type throws InvalidCastException, and a null value gives a wrapper around null
				// rather than null.
				return new ImageFormat( ( (System.Drawing.Imaging.ImageFormat)( VallaRel.Common.ClrUtils.UnwrapObject( rObject ) ) ) );
			}
			return null;
		}
		public static implicit operator ClrObject( ImageFormat imageFormat ) {
			if( imageFormat != null ) {
				return VallaRel.Common.ClrUtils.AsClrObject( imageFormat._ImageFormat );
			}
			return null;
		}


		/// <summary>
		/// DispId numbers identify members to late-bound COM callers and are counted from 0 within
		/// each class; reusing or changing a number would send such callers to a different member.
		/// </summary>
		[DispId( 0 )]
		public Guid Guid {
			get {
				return (Guid)_ImageFormat.Guid;
			}
		}

		[DispId( 1 )]
		public override bool Equals( object o ) {
			// The argument goes through ClrUtils.UnwrapObject first, and the framework format's
			// own Equals then decides; GetHashCode below defers to the same object so the two stay
			// consistent.
			return _ImageFormat.Equals( VallaRel.Common.ClrUtils.UnwrapObject( o ) );
		}
		[DispId( 2 )]
		public bool Equals( ClrObject o ) {
			return _ImageFormat.Equals( VallaRel.Common.ClrUtils.UnwrapObject( o ) );
		}

		[DispId( 3 )]
		public override int GetHashCode() {
			return _ImageFormat.GetHashCode();
		}

		[DispId( 4 )]
		public override string ToString() {
			return _ImageFormat.ToString();
		}

		[DispId( 5 )]
		public new Type GetType() {
			return (Type)_ImageFormat.GetType();
		}
		[DispId( 6 )]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId( 7 )]
		public object Unwrap() {
			return _ImageFormat;
		}

		[DispId( 8 )]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _ImageFormat );
		}
		[DispId( 9 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _ImageFormat );
		}
	}


	public class ColorPalette : IClrObject {
		private System.Drawing.Imaging.ColorPalette _ColorPalette;


		public ColorPalette( System.Drawing.Imaging.ColorPalette colorPalette ) {
			_ColorPalette = colorPalette;
		}

		public static implicit operator ColorPalette( System.Drawing.Imaging.ColorPalette colorPalette ) {
			if( colorPalette != null ) {
				return new ColorPalette( colorPalette );
			}
			return null;
		}
		public static implicit operator System.Drawing.Imaging.ColorPalette( ColorPalette colorPalette ) {
			if( colorPalette != null ) {
				return colorPalette._ColorPalette;
			}
			return null;
		}
		public static implicit operator ColorPalette( ClrObject rObject ) {
			if( rObject != null ) {
				return new ColorPalette( ( (System.Drawing.Imaging.ColorPalette)( VallaRel.Common.ClrUtils.UnwrapObject( rObject ) ) ) );
			}
			return null;
		}
		public static implicit operator ClrObject( ColorPalette colorPalette ) {
			if( colorPalette != null ) {
				// ClrUtils receives the framework palette itself, not this wrapper.
				return VallaRel.Common.ClrUtils.AsClrObject( colorPalette._ColorPalette );
			}
			return null;
		}


		[DispId( 0 )]
		public int Flags {
			get {
				return _ColorPalette.Flags;
			}
		}

		[DispId( 1 )]
		public ColorArray Entries {
			get {
				// Read from the framework palette on every access and cast to ColorArray; the
				// wrapper keeps no copy of its own.
				return (ColorArray)_ColorPalette.Entries;
			}
		}


		[DispId( 2 )]
		public override string ToString() {
			return _ColorPalette.ToString();
		}

		[DispId( 3 )]
		public override bool Equals( object obj ) {
			return _ColorPalette.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 4 )]
		public bool Equals( ClrObject obj ) {
			return _ColorPalette.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 5 )]
		public override int GetHashCode() {
			return _ColorPalette.GetHashCode();
		}

		[DispId( 6 )]
		public new Type GetType() {
			return (Type)_ColorPalette.GetType();
		}
		[DispId( 7 )]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId( 8 )]
		public object Unwrap() {
			return _ColorPalette;
		}

		[DispId( 9 )]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _ColorPalette );
		}
		[DispId( 10 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _ColorPalette );
		}
	}
}
