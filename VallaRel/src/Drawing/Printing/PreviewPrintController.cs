using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Alias_VallaRel_Drawing_Printing_PreviewPageInfoArray = VallaRel.Drawing.Printing.PreviewPageInfoArray;
using Alias_VallaRel_Drawing_Graphics = VallaRel.Drawing.Graphics;
using Alias_System_Drawing_Printing_PreviewPrintController = System.Drawing.Printing.PreviewPrintController;
using Alias_System_Drawing_Printing_PrintController = System.Drawing.Printing.PrintController;
using Alias_System_Drawing_Printing_PrintDocument = System.Drawing.Printing.PrintDocument;
using Alias_System_Drawing_Printing_PrintEventArgs = System.Drawing.Printing.PrintEventArgs;
using Alias_System_Drawing_Printing_PrintPageEventArgs = System.Drawing.Printing.PrintPageEventArgs;
using Alias_VallaRel_Drawing_Printing_PrintDocument = VallaRel.Drawing.Printing.PrintDocument;
using Alias_VallaRel_Drawing_Printing_PrintEventArgs = VallaRel.Drawing.Printing.PrintEventArgs;
using Alias_VallaRel_Drawing_Printing_PrintPageEventArgs = VallaRel.Drawing.Printing.PrintPageEventArgs;
using Alias_VallaRel_Drawing_Printing_PrintController = VallaRel.Drawing.Printing.PrintController;
using Alias_VallaRel_Drawing_Printing_PreviewPrintController = VallaRel.Drawing.Printing.PreviewPrintController;


namespace VallaRel.Drawing.Printing
{
    /// <summary>
    /// Partial BELDATEC wrapper for the <see cref="System.Drawing.Printing.PreviewPrintController"/> class.
    /// </summary>
    public class PreviewPrintController
      : IClrObject
    {
#region Constructors / Destructors
        /// <summary>
        /// This holds the System.Drawing controller that every member forwards to. The pages it
        /// records are only available through GetPreviewPageInfo.
        /// </summary>
        private Alias_System_Drawing_Printing_PreviewPrintController _PreviewPrintController;
        /// <exclude/>
        public PreviewPrintController(Alias_System_Drawing_Printing_PreviewPrintController previewPrintController)
        {
            // The reference is stored without any null check, so a null here makes every later
            // member throw NullReferenceException.
            _PreviewPrintController = previewPrintController;
        }
        /// <exclude/>
        public PreviewPrintController()
            : this(new Alias_System_Drawing_Printing_PreviewPrintController())
        {
        }
        /// <exclude/>
        public PreviewPrintController(
            Alias_VallaRel_Drawing_Printing_PrintController printcontroller)
            : this(ClrUtils.UnWrap<Alias_System_Drawing_Printing_PreviewPrintController>(printcontroller))
        {

        }
#endregion
#region Implicit Cast Operators

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="System.Drawing.Printing.PreviewPrintController"/>
        /// to <see cref="PreviewPrintController"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator PreviewPrintController(
            Alias_System_Drawing_Printing_PreviewPrintController previewPrintController)
        {
            // A null controller maps to a null wrapper, so scripting callers can test the result
            // for null.
            if (previewPrintController != null)
                return new PreviewPrintController(previewPrintController);
            else
                return null;
        }

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="PreviewPrintController"/>
        /// to the <see cref="System.Drawing.Printing.PreviewPrintController"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator Alias_System_Drawing_Printing_PreviewPrintController(
            PreviewPrintController previewPrintController)
        {
            if (previewPrintController != null)
                return previewPrintController._PreviewPrintController;
            else
                return null;
        }

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="ClrObject"/>
        /// to <see cref="PreviewPrintController"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator PreviewPrintController(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding any other type throws
            // InvalidCastException.
            if (!(rObject == (ClrObject)null))
                return new PreviewPrintController((Alias_System_Drawing_Printing_PreviewPrintController)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="PreviewPrintController"/>
        /// to the <see cref="ClrObject"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator ClrObject(PreviewPrintController previewPrintController)
        {
            // The ClrObject wraps the underlying System.Drawing controller, not this wrapper.
            if (previewPrintController != null)
                return ClrUtils.AsClrObject(previewPrintController._PreviewPrintController);
            else
                return null;
        }
#endregion

#region Properties
        /// <summary>
        /// BELDATEC wrapper for the <c>
        /// <see cref="System.Drawing.Printing.PreviewPrintController"/>
        /// .IsPreview
        /// </c> property.
        /// </summary>
        [DispId(0)]
        public bool IsPreview
        {
            // This is always true for a preview controller, which tells the PrintDocument that
            // pages are being recorded rather than sent to a printer.
            get { return _PreviewPrintController.IsPreview; }
        }
        /// <summary>
        /// BELDATEC wrapper for the <c>
        /// <see cref="System.Drawing.Printing.PreviewPrintController"/>
        /// .UseAntiAlias
        /// </c> property.
        /// </summary>
        [DispId(1)]
        public bool UseAntiAlias
        {
            get { return _PreviewPrintController.UseAntiAlias; }
            // Set this before OnStartPrint so that every recorded page is drawn with the same
            // setting.
            set { _PreviewPrintController.UseAntiAlias = value; }
        }
#endregion
#region Methods
        /// <summary>
        /// Begins the control sequence for printing the preview.
        /// <para>
        /// Type: System.Drawing.Printing.PrintDocument
        /// document - The PrintDocument which invokes the print controller encoding the preview page information.
        /// </para>
        /// <para>
        /// Type: System.Drawing.Printing.PrintEventArgs
        /// e - Event arguments for calling this function, including any print job properties.
        /// </para>
        /// </summary>
        [DispId(2)]
        public void OnStartPrint(Alias_VallaRel_Drawing_Printing_PrintDocument document, Alias_VallaRel_Drawing_Printing_PrintEventArgs e)
        {
            // Call this first. The library clears the previously recorded pages here, so pages
            // from an earlier run are dropped.
            _PreviewPrintController.OnStartPrint(document, e);
        }

        /// <summary>
        /// Returns the preview page's Graphics object.
        /// <para>
        /// Type: System.Drawing.Printing.PrintDocument
        /// document - The print document supplying print job properties used to position the page bounds and print up graphics.
        /// </para>
        /// <para>
        /// Type: System.Drawing.Printing.PrintPageEventArgs
        /// e - Event arguments for calling this function, including page specific properties.
        /// </para>
        /// </summary>
        [DispId(3)]
        public Alias_VallaRel_Drawing_Graphics OnStartPage(Alias_VallaRel_Drawing_Printing_PrintDocument document, Alias_VallaRel_Drawing_Printing_PrintPageEventArgs e)
        {
            // The Graphics object returned draws into the image for the current page. Drawing must
            // finish before OnEndPage, because that call closes the page.
            return (Alias_VallaRel_Drawing_Graphics)_PreviewPrintController.OnStartPage(document, e);
        }

        /// <summary>
        /// Records the page and its associated PageInfo before completing the current page.
        /// <para>
        /// Type: System.Drawing.Printing.PrintDocument
        /// document - The print document supplying print job properties used when completing the current page.
        /// </para>
        /// <para>
        /// Type: System.Drawing.Printing.PrintPageEventArgs
        /// e - Event arguments for calling this function, including page specific properties.
        /// </para>
        /// </summary>
        [DispId(4)]
        public void OnEndPage(Alias_VallaRel_Drawing_Printing_PrintDocument document, Alias_VallaRel_Drawing_Printing_PrintPageEventArgs e)
        {
            // Each OnStartPage must be matched by this call, which adds the finished page to the
            // recorded list.
            _PreviewPrintController.OnEndPage(document, e);
        }

        /// <summary>
        /// Completes the control sequence upon finishing the print job Preview.
        /// </summary>
        /// <param name="document">The PrintDocument supplying settings which control the print job preview. Type: System.Drawing.Printing.PrintDocument</param>
        /// <param name="e">Event arguments for calling this function, including print job properties. Type: System.Drawing.Printing.PrintEventArgs</param>
        [DispId(5)]
        public void OnEndPrint(Alias_VallaRel_Drawing_Printing_PrintDocument document, Alias_VallaRel_Drawing_Printing_PrintEventArgs e)
        {
            // Call this after the last OnEndPage and before reading the pages with
            // GetPreviewPageInfo.
            _PreviewPrintController.OnEndPrint(document, e);
        }

        /// <summary>
        /// Retrieves preview page information for the print job.
        /// </summary>
        /// <returns>
        /// The preview page's PageInfo. The PageInfo includes the physical page image as
        /// well as its associated paper size, width, height, and print resolution values.
        /// </returns>
        [DispId(6)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfoArray GetPreviewPageInfo()
        {
            // The recorded pages come out in print order, and the result is wrapped through the
            // PreviewPageInfoArray conversion.
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfoArray)_PreviewPrintController.GetPreviewPageInfo();
        }

        /// <summary>
        /// Returns a string that represents the underlying
        /// <see cref="System.Drawing.Printing.PreviewPrintController" /> class.
        /// </summary>
        /// <returns>
        /// A string that represents the underlying
        /// <see cref="System.Drawing.Printing.PreviewPrintController" /> class.
        /// </returns>
        [DispId(7)]
        public override string ToString()
        {
            return _PreviewPrintController.ToString();
        }

        /// <summary>
        /// Determines whether the specified value is equal to the current <see cref="PreviewPrintController" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="PreviewPrintController" />.</param>
        /// <returns>
        /// <c>true</c> if the specified value is equal to the current <see cref=
        /// "PreviewPrintController" />; otherwise, <c>false</c>.
        /// </returns>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its own underlying controller
            // compare equal. Equality is that of the System.Drawing controller.
            return _PreviewPrintController.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified value is equal to the current <see cref="PreviewPrintController" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="PreviewPrintController" />.</param>
        /// <returns>
        /// <c>true</c> if the specified value is equal to the current <see cref=
        /// "PreviewPrintController" />; otherwise, <c>false</c>.
        /// </returns>
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _PreviewPrintController.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [DispId(10)]
        public override int GetHashCode()
        {
            // The hash code comes from the underlying controller, which keeps it consistent with
            // Equals above.
            return _PreviewPrintController.GetHashCode();
        }
#endregion
#region Wrapper Members
        /// <summary>
        /// Wraps the <see cref="PreviewPrintController" />
        /// class into a <see cref="PrintController" /> class.
        /// </summary>
        [DispId(11)]
        public PrintController AsPrintController()
        {
            // The PrintController wrapper shares the same underlying controller, so pages recorded
            // through either one appear in GetPreviewPageInfo.
            return ClrUtils.Wrap<PrintController>(_PreviewPrintController);
        }

        /// <exclude/>
        [DispId(12)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the underlying controller's type;
            // GetWrappedType reports the wrapper's type.
            return _PreviewPrintController.GetType();
        }

        /// <exclude/>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the <see cref="ClrObject"/> class to get the underlying
        /// <see cref="object"/> class.
        /// </summary>
        /// <returns>The underlying <see cref="object"/> class.</returns>
        [DispId(14)]
        public object Unwrap()
        {
            // The same controller instance is returned, not a copy.
            return _PreviewPrintController;
        }

        /// <summary>
        /// Returns the wrapped C# object pointer as a <see cref="IntPtr"/> for
        /// use in the method <c>SetWindowLong</c>.
        /// </summary>
        /// <returns>An <see cref="IntPtr"/> object that represents the
        /// properties and data members of the C# object wrapped by the BELDATEC
        /// wrapper.
        /// </returns>
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PreviewPrintController);
        }

        /// <summary>
        /// Wraps the this <c>PreviewPrintController</c>
        /// into a <see cref="ClrObject"/> type.
        /// </summary>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PreviewPrintController);
        }
#endregion
    }
}
