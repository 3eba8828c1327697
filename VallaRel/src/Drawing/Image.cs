using System;

using VallaRel.Common;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Wrapper type for Drawing.Image
    /// </summary>
    ///
    public class Image : System.Object, IClrObject
    {
        /// <summary>
        /// Holds the native image that every member forwards to. The wrapper does not own it
        /// exclusively: other holders of the same reference see Dispose, RotateFlip and property
        /// changes.
        /// </summary>
        System.Drawing.Image _Image = null;
        
        /// <summary>
        /// Initializes a new instance with the supplied <see cref="System.Drawing.Image"/>instance.
        /// </summary>
        /// <param name="image">[<see cref="System.Drawing.Image"/>] instance.</param>
        public Image(System.Drawing.Image image)
        {
            // Stored by reference, so two wrappers built from one image share its state and its
            // disposal.
            _Image = image;
        }
        
        /// <summary>
        /// Implicitly converts the [System.Drawing.Image] argument to the [Image] type.
        /// </summary>
        /// <param name="image">The [System.Drawing.Image] instance to convert to [Image]</param>
        /// <returns>Wrapped [Image]</returns>
        public static implicit operator Image(System.Drawing.Image image)
        {
            // A null native image maps to a null wrapper.
            if (image == null) return null;

            return new Image(image);
        }

        /// <summary>
        /// Implicitly converts the [Image] argument to the [System.Drawing.Image] type.
        /// </summary>
        /// <param name="image">The [Image] instance to convert to [System.Drawing.Image]</param>
        /// <returns>Unwrapped [System.Drawing.Image]</returns>
        public static implicit operator System.Drawing.Image(Image image)
        {
            // Returns the held image itself, so disposing the result disposes this wrapper's image
            // too.
            if (image == null) return null;

            return image._Image;
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [Image]
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns>[Image]</returns>
        public static implicit operator Image(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The direct cast throws for a shared object holding a non-image type. One that
            // unwraps to null gives a wrapper around null.
            return new Image((System.Drawing.Image)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [ClrObject]
        /// </summary>
        /// <param name="image">[Image]</param>
        /// <returns>[ClrObject]</returns>
        public static implicit operator ClrObject(Image image)
        {
            // A null wrapper becomes a null shared object rather than being passed to the helper.
            if (image == null) return (ClrObject)null;
            return ClrUtils.AsClrObject(((Image)image)._Image);
        }

        /// <summary>
        /// Gets or sets an object that contains supplemental data about the current [VallaRel.Drawing.Image]
        /// </<summary>
        ///
        /// <value>An <see cref="System.Object"/> that contains supplemental data about this [VallaRel.Drawing.Image].The default is null</value>
        [System.Runtime.InteropServices.DispId(0)]
        public object Tag
        {
             get
             {
                return _Image.Tag;
            }
             set
             {
                 // The value is stored as given, so a wrapper assigned here is kept as a wrapper,
                 // not as its native object.
                 _Image.Tag = value;
            }
        }
        
        /// <summary>
        /// Gets or sets an object that contains supplemental data about the current [VallaRel.Drawing.Image]
        /// </<summary>
        ///
        /// <value>An <see cref="System.Object"/> that contains supplemental data about this [VallaRel.Drawing.Image].The default is null</value>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Tag_
        {
             get
             {
                // Tag_ reads the same tag as Tag, converted to the shared object type.
                return ClrUtils.AsClrObject(_Image.Tag);
            }
             set
             {
                 // Unwraps before storing, so a tag set here is stored as the native object,
                 // unlike the Tag setter.
                 _Image.Tag = ClrUtils.UnwrapObject(value);
            }
        }
        
        /// <summary>
        /// Gets the width and height of this Image.
        /// </<summary>
        ///
        /// <value>[<see cref="System.Drawing.SizeF">A SizeF structure that represents the width and height of this Image.</see>]</value>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Drawing.SizeF PhysicalDimension
        {
             get
             {
                return (VallaRel.Drawing.SizeF)_Image.PhysicalDimension;
            }
        }
        
        /// <summary>
        /// Gets the width and height of this Image.
        /// </<summary>
        ///
        /// <value>[<see cref="System.Drawing.Size">A Size structure that represents the width and height of this Image.</see>]</value>
        [System.Runtime.InteropServices.DispId(3)]
        public Size Size
        {
             get
             {
                // Converts the native size to the library's Size type in the image's namespace.
                return (Size)_Image.Size;
            }
        }
        
        /// <summary>
        /// Gets the width, in pixels, of this Image.
        /// </<summary>
        ///
        /// <value>[<see cref="System.Int32"/>]</value>
        [System.Runtime.InteropServices.DispId(4)]
        public int Width
        {
             get
             {
                return _Image.Width;
            }
        }
        
        /// <summary>
        /// Gets the height, in pixels, of this Image.
        /// <returns>[<see cref="System.Int32"/>]</returns>
        /// </<summary>
        ///
        [System.Runtime.InteropServices.DispId(5)]
        public int Height
        {
             get
             {
                return _Image.Height;
            }
        }
        
        /// <summary>
        /// Gets the horizontal resolution, in pixels-per-inch, of this Image.
        /// <returns>[<see cref="System.Single"/>] </returns>
        /// </<summary>
        ///
        [System.Runtime.InteropServices.DispId(6)]
        public float HorizontalResolution
        {
             get
             {
                return _Image.HorizontalResolution;
            }
        }
        
        /// <summary>
        /// Gets the vertical resolution, in pixels-per-inch, of this Image.
        /// </<summary>
        ///
        /// <value>[<see cref="System.Single"/>] </value>
        [System.Runtime.InteropServices.DispId(7)]
        public float VerticalResolution
        {
             get
             {
                return _Image.VerticalResolution;
            }
        }
        
        /// <summary>
        /// Gets attribute flags for this Image.
        /// </<summary>
        ///
        /// <value>[<see cref="System.Int32"/>] One or more attribute flags OR'ed together.</value>
        [System.Runtime.InteropServices.DispId(8)]
        public int Flags
        {
             get
             {
                return _Image.Flags;
            }
        }

        /// <summary>
        /// Converts the native format object to the library's format wrapper on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Drawing.Imaging.ImageFormat RawFormat
        {
             get
             {
                return (VallaRel.Drawing.Imaging.ImageFormat)_Image.RawFormat;
            }
        }

        /// <summary>
        /// Returned as the native enum, with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Drawing.Imaging.PixelFormat PixelFormat
        {
             get
             {
                return _Image.PixelFormat;
            }
        }

        /// <summary>
        /// Both directions convert between the library's palette wrapper and the native palette;
        /// the setter passes the converted value straight to the image.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Drawing.Imaging.ColorPalette Palette
        {
             get
             {
                return (VallaRel.Drawing.Imaging.ColorPalette)_Image.Palette;
            }
             set
             {
                 // Assigning sends the palette to the image; a palette changed after reading is
                 // not applied until it is assigned back.
                 _Image.Palette = (System.Drawing.Imaging.ColorPalette)value;
            }
        }

        /// <summary>
        /// The native array is converted to the library's array wrapper on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.GuidArray FrameDimensionsList
        {
             get
             {
                return (VallaRel.GuidArray)_Image.FrameDimensionsList;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Int32Array PropertyIdList
        {
             get
             {
                return (VallaRel.Int32Array)_Image.PropertyIdList;
            }
        }

        /// <summary>
        /// Converted on each read to the library's array wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Drawing.Imaging.PropertyItemArray PropertyItems
        {
             get
             {
                return (VallaRel.Drawing.Imaging.PropertyItemArray)_Image.PropertyItems;
            }
        }

        /// <summary>
        /// Returns the native clone itself, not a wrapper; use Clone_ to get the shared object
        /// type. The clone is a separate object that must be disposed on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Clone()
        {
            return _Image.Clone();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_Image.Clone());
        }

        /// <summary>
        /// Disposes the shared native image, so every wrapper or holder of that image is affected,
        /// and later member calls go to a disposed image.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Dispose()
        {
            _Image.Dispose();
        }

        /// <summary>
        /// The encoder id is passed as a native Guid, and the result is converted to the library's
        /// parameter wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Drawing.Imaging.EncoderParameters GetEncoderParameterList(Guid encoder)
        {
            return (VallaRel.Drawing.Imaging.EncoderParameters)_Image.GetEncoderParameterList((System.Guid)encoder);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Save(string filename)
        {
            // With only a file name, the format used is decided by the native image.
            _Image.Save(filename);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Save(string filename, VallaRel.Drawing.Imaging.ImageFormat format)
        {
            _Image.Save(filename, (System.Drawing.Imaging.ImageFormat)format);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Save(string filename, VallaRel.Drawing.Imaging.ImageCodecInfo encoder, VallaRel.Drawing.Imaging.EncoderParameters encoderParams)
        {
            // Each wrapper argument is converted to its native type before the call; how null
            // converts is decided by those conversions.
            _Image.Save(filename, (System.Drawing.Imaging.ImageCodecInfo)encoder, (System.Drawing.Imaging.EncoderParameters)encoderParams);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Save(VallaRel.IO.Stream stream, VallaRel.Drawing.Imaging.ImageFormat format)
        {
            // The stream wrapper is converted to the native stream; the stream stays open and
            // owned by the caller.
            _Image.Save((System.IO.Stream)stream, (System.Drawing.Imaging.ImageFormat)format);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Save(VallaRel.IO.Stream stream, VallaRel.Drawing.Imaging.ImageCodecInfo encoder, VallaRel.Drawing.Imaging.EncoderParameters encoderParams)
        {
            _Image.Save((System.IO.Stream)stream, (System.Drawing.Imaging.ImageCodecInfo)encoder, (System.Drawing.Imaging.EncoderParameters)encoderParams);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void SaveAdd(VallaRel.Drawing.Imaging.EncoderParameters encoderParams)
        {
            // Adds a frame to a save already in progress, so it must follow a Save call that began
            // a multi-frame file.
            _Image.SaveAdd((System.Drawing.Imaging.EncoderParameters)encoderParams);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void SaveAdd(Image image, VallaRel.Drawing.Imaging.EncoderParameters encoderParams)
        {
            // The image wrapper is converted through the implicit operator, so a null wrapper is
            // passed on as null.
            _Image.SaveAdd((System.Drawing.Image)image, (System.Drawing.Imaging.EncoderParameters)encoderParams);
        }

        /// <summary>
        /// The page unit is passed by reference and written back, so callers receive the unit the
        /// native method reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Drawing.RectangleF GetBounds(ref System.Drawing.GraphicsUnit pageUnit)
        {
            System.Drawing.GraphicsUnit copy1 = pageUnit;
            // A local copy is needed because the native call takes a ref to the native unit type;
            // the result is copied back only after the call returns, so an exception leaves
            // pageUnit unchanged.
            System.Drawing.RectangleF resultValue = _Image.GetBounds(ref copy1); pageUnit = copy1;
            return (VallaRel.Drawing.RectangleF)resultValue;
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Image GetThumbnailImage(int thumbWidth, int thumbHeight, Image_GetThumbnailImageAbort callback, IntPtr callbackData)
        {
            // The lambda adapts the library's callback type to the native abort delegate. A null
            // callback only fails if the native method calls it. The result is converted so a null
            // thumbnail comes back as null.
            return (Image)(_Image.GetThumbnailImage(thumbWidth, thumbHeight, () => { return callback(); }, (System.IntPtr)callbackData));
        }
        
        /// <summary>
        /// Gets the number of frames of the specified dimension in this Image.
        /// <param name="dimension">[<see cref="VallaRel.Drawing.Imaging.FrameDimension"/>] An object that identifies the dimension type.</param>
        /// </<summary>
        /// <returns>[<see cref="System.Int32"/>] Number of frames of the specified dimension in this [VallaRel.Drawing.Image] instance.</returns>
        ///
        [System.Runtime.InteropServices.DispId(28)]
        public int GetFrameCount(VallaRel.Drawing.Imaging.FrameDimension dimension)
        {
            // The dimension wrapper is converted to the native dimension before counting.
            return _Image.GetFrameCount((System.Drawing.Imaging.FrameDimension)dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int SelectActiveFrame(VallaRel.Drawing.Imaging.FrameDimension dimension, int frameIndex)
        {
            // Changes which frame is active on the shared native image, so later reads of size or
            // pixels see the selected frame.
            return _Image.SelectActiveFrame((System.Drawing.Imaging.FrameDimension)dimension, frameIndex);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void RotateFlip(System.Drawing.RotateFlipType rotateFlipType)
        {
            // Modifies the shared native image in place rather than returning a new one.
            _Image.RotateFlip(rotateFlipType);
        }
        
        /// <summary>
        /// Gets a property item (piece of metadata) stored in this Image.
        /// <param name="propid">[<see cref="System.Int32">Integer</see>] value of the property item.</param>
        /// </<summary>
        /// <returns>The [VallaRel.Drawing.Imaging.PropertyItem] object to be retrieved.</returns>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Drawing.Imaging.PropertyItem GetPropertyItem(int propid)
        {
            // The native item is converted to the library's property item wrapper.
            return (VallaRel.Drawing.Imaging.PropertyItem)_Image.GetPropertyItem(propid);
        }
        
        /// <summary>
        /// Removes a property item (piece of metadata) stored in this Image.
        /// <param name="propid">[<see cref="System.Int32">Integer</see>] value of the property item.</param>
        /// </<summary>
        ///
        [System.Runtime.InteropServices.DispId(32)]
        public void RemovePropertyItem(int propid)
        {
            // Removes the item from the shared native image; an id not present is handled by the
            // native method.
            _Image.RemovePropertyItem(propid);
        }
        
        /// <summary>
        /// Stores a [VallaRel.Drawing.Imaging.PropertyItem] in this instance of a [VallaRel.Drawing.Image].
        /// <param name="propitem">The [VallaRel.Drawing.Imaging.PropertyItem] to be stored.</param>
        /// </<summary>
        ///
        [System.Runtime.InteropServices.DispId(33)]
        public void SetPropertyItem(VallaRel.Drawing.Imaging.PropertyItem propitem)
        {
            // The wrapper is converted to the native item before being stored in the image.
            _Image.SetPropertyItem((System.Drawing.Imaging.PropertyItem)propitem);
        }
        
        /// <summary>
        /// Retrieves an object that controls the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object GetLifetimeService()
        {
            return _Image.GetLifetimeService();
        }
        
        /// <summary>
        /// Retrieves an object that controls the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Image.GetLifetimeService());
        }
        
        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public object InitializeLifetimeService()
        {
            return _Image.InitializeLifetimeService();
        }
        
        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Image.InitializeLifetimeService());
        }
        
        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type is converted to the native type and the result is converted to
            // the library's ObjRef wrapper.
            return (VallaRel.Runtime.Remoting.ObjRef)_Image.CreateObjRef((System.Type)requestedType);
        }
        
        /// <summary>
        /// Returns a <see cref="String"/> representing the current <see cref="VallaRel.Drawing.Image"/> instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public override string ToString()
        {
            return _Image.ToString();
        }
        
        /// <summary>
        /// Compares this [Drawing.Image] instance to another.
        /// </summary>
        ///
        /// <param name="obj">The object to compare to this instance.</param>
        ///
        /// <returns>"true" if [Drawing.Image] is an instance of [Drawing.Image] and is equal to this instance, otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(40)]
        public override bool Equals(System.Object obj)
        {
            // Equality compares image content through the helper, not reference or native equality
            // as the other wrappers do. Anything that is not an image compares unequal.
            return VallaRel.Common.ClrUtils.CompareBitmapImages(_Image, VallaRel.Common.ClrUtils.UnwrapObject(obj) as System.Drawing.Image);
        }
        
        /// <summary>
        /// Compares this [Drawing.Image] instance to another.
        /// </summary>
        ///
        /// <param name="obj">The object to compare to this instance.</param>
        ///
        /// <returns>"true" if [Drawing.Image] is an instance of [Drawing.Image] and is equal to this instance, otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(41)]
        public bool Equals(ClrObject obj)
        {
            // Same content comparison as the object overload, under its own dispatch number.
            return VallaRel.Common.ClrUtils.CompareBitmapImages(_Image, VallaRel.Common.ClrUtils.UnwrapObject(obj) as System.Drawing.Image);
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        ///
        /// <returns>[A hash code for the current instance]</returns>
        [System.Runtime.InteropServices.DispId(42)]
        public override int GetHashCode()
        {
            // Built from the dimensions only, so images with equal content share a hash code as
            // Equals requires.
            return _Image.Size.GetHashCode();
        }
        
        /// <summary>
        /// Reinterprets the current <see cref="VallaRel.Drawing.Image"/> instance as an instance of [MarshalByRefObject]
        /// </summary>
        ///
        /// <returns> <see cref="MarshalByRefObject">An instance of MarshalByRefObject</see> representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(43)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // The interface views are produced from the native image, so Dispose through
            // AsIDisposable disposes the same shared image.
            return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(_Image);
        }
        
        /// <summary>
        /// Reinterprets the current <see cref="VallaRel.Drawing.Image"/> instance as an instance of [ISerializable]
        /// </summary>
        ///
        /// <returns> <see cref="VallaRel.Runtime.Serialization.ISerializable">An instance of ISerializable</see> representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Image);
        }
        
        /// <summary>
        /// Reinterprets the current <see cref="VallaRel.Drawing.Image"/> instance as an instance of [ICloneable]
        /// </summary>
        ///
        /// <returns> <see cref="ICloneable">An instance of ICloneable</see> representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(45)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_Image);
        }
        
        /// <summary>
        /// Reinterprets the current <see cref="VallaRel.Drawing.Image"/> instance as an instance of [IDisposable]
        /// </summary>
        ///
        /// <returns> <see cref="IDisposable">An instance of IDisposable</see> representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(46)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_Image);
        }

        /// <summary>
        /// Gets the [Type] of this instance.
        /// <returns>[Type] instance referencing the current native assembly type.</returns>
        [System.Runtime.InteropServices.DispId(47)]
        new public Type GetType()
        {
            // Hides the inherited GetType and reports the native image type, which may be a
            // subtype such as a bitmap; GetWrappedType reports this class.
            return (Type)_Image.GetType();
        }

        /// <summary>
        /// Gets the type of the [Image] instance 
        /// </summary>
        /// <returns>[Type] instance referencing [ Image ] </returns>
        [System.Runtime.InteropServices.DispId(48)]
        public Type GetWrappedType()
        {
            // base.GetType reaches this wrapper's real runtime type, which the hiding GetType
            // above no longer returns.
            return (Type)base.GetType();
        }
 
       /// <summary>
       /// Gets the native object referenced internally by this instance.
       /// </summary>
       /// <returns>System.Object instance representing the native object wrapped by this instance.</returns>
        [System.Runtime.InteropServices.DispId(49)]
        public object Unwrap()
        {
            // Returns the stored reference, so the caller shares ownership and disposal with this
            // wrapper.
            return _Image;
        }

        /// <summary>
        /// Gets the <see cref="IntPtr">handle</see> of the encapsulated component.
        /// </summary>
        /// <returns>"the handle"</returns>
        [System.Runtime.InteropServices.DispId(50)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Image);
        }

        /// <summary>
        /// Reinterprets the current [Image] instance as an instance of type [ClrObject].
        /// </summary>
        /// <returns>"the current instance" - Reinterprets the current instance as an instance of type [ClrObject].</returns>
        [System.Runtime.InteropServices.DispId(51)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Image);
        }		
    }
}
