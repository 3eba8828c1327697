/*
 * Wraps System.Drawing.Printing types for COM clients: the PrinterSettings paper-size,
 * paper-source, printer-resolution and string collections, and PrintingPermission. It also adds
 * two stateless helpers, one for installed printer names and one for unit conversion. Each wrapper
 * holds one library object in a private field and forwards its members to it, casting arguments
 * and results between library types and the project's own types. Implicit operators move values
 * across that boundary in both directions and turn null into null. Unwrap, AsClrObject and
 * AsPointer hand the held object back to the rest of the program. Fixed Guid and DispId attributes
 * give each class and each property and method a stable COM identity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Net.Cache;
using System.Security;
using System.Text;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing.Printing
{ 
    /// <summary>
    /// COM-visible wrapper around a PrinterSettings.PaperSizeCollection. The Guid is the class's
    /// COM identity, so keep it fixed once clients use it. ClassInterfaceType.None means no class
    /// interface is generated for this class.
    /// </summary>
    [ComVisible(true)]
    [Guid("645BF36F-E60D-D2D7-20D7-BA942B783954")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PrinterSettings_PaperSizeCollection : IClrObject
    {
        /// <summary>
        /// The single wrapped collection; the forwarding members read and write through it. No
        /// constructor checks for null, so members such as Count, Add and ToString throw
        /// NullReferenceException when it is null.
        /// </summary>
        private System.Drawing.Printing.PrinterSettings.PaperSizeCollection _PaperSizeCollection;

        /// <summary>
        /// Keeps the given library collection as it is; the cast is to the parameter's own type and
        /// changes nothing. The implicit operators below call this only after filtering out null.
        /// </summary>
        public PrinterSettings_PaperSizeCollection(System.Drawing.Printing.PrinterSettings.PaperSizeCollection printerSettings_PaperSizeCollection)
        {
            _PaperSizeCollection = (System.Drawing.Printing.PrinterSettings.PaperSizeCollection)printerSettings_PaperSizeCollection;
        }

        /// <summary>
        /// Builds a fresh library collection from the project's PaperSizeArray, cast to a library
        /// PaperSize[]. This is how a COM caller creates a collection instead of receiving one from
        /// PrinterSettings.
        /// </summary>
        public PrinterSettings_PaperSizeCollection(PaperSizeArray array)
        {
            _PaperSizeCollection = new System.Drawing.Printing.PrinterSettings.PaperSizeCollection((System.Drawing.Printing.PaperSize[])array);
        }

        /// <summary>
        /// Lets a library collection be used where the wrapper is expected. Null stays null rather
        /// than becoming a wrapper around nothing, and each conversion allocates a new wrapper over
        /// the same collection.
        /// </summary>
        public static implicit operator PrinterSettings_PaperSizeCollection(System.Drawing.Printing.PrinterSettings.PaperSizeCollection printerSettings_PaperSizeCollection)
        {
            return (printerSettings_PaperSizeCollection == null ? null : new PrinterSettings_PaperSizeCollection(printerSettings_PaperSizeCollection));
        }

        /// <summary>
        /// Returns the held field itself, not a copy, so an Add made through either reference is
        /// seen through the other.
        /// </summary>
        public static implicit operator System.Drawing.Printing.PrinterSettings.PaperSizeCollection(PrinterSettings_PaperSizeCollection printerSettings_PaperSizeCollection)
        {
            return (printerSettings_PaperSizeCollection == null ? null : printerSettings_PaperSizeCollection._PaperSizeCollection);
        }

        /// <summary>
        /// Accepts a generic ClrObject and casts its UnwrapObject result to PaperSizeCollection. A
        /// ClrObject around any other non-null type therefore fails here with InvalidCastException.
        /// </summary>
        public static implicit operator PrinterSettings_PaperSizeCollection(ClrObject rObject)
        {
            return (rObject == null ? null : new PrinterSettings_PaperSizeCollection((System.Drawing.Printing.PrinterSettings.PaperSizeCollection)rObject.UnwrapObject()));
        }

        /// <summary>
        /// The ClrObject is built from the held library collection by its AsClrObject extension,
        /// not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(PrinterSettings_PaperSizeCollection printerSettings_PaperSizeCollection)
        {
            return (printerSettings_PaperSizeCollection == null ? null : printerSettings_PaperSizeCollection._PaperSizeCollection.AsClrObject());
        }

        /// <summary>
        /// DispIds are the numbers late-bound COM callers use to invoke members. They run from 0x0
        /// to 0xF in this class without gaps and must stay unique within it.
        /// </summary>
        [DispId(0x0)]
        public System.Int32 Count
        {
            get { return this._PaperSizeCollection.Count; }
        }

        /// <summary>
        /// Read-only. The index goes unchanged to the library indexer, which does its own range
        /// checking, and the library PaperSize it returns is cast to the project's PaperSize type.
        /// </summary>
        [DispId(0x1)]
        public PaperSize this[Int32 index]
        {
            get { return (PaperSize)this._PaperSizeCollection[index]; }
        }

        /// <summary>
        /// The library enumerator goes through ClrUtils.Wrap so that the caller receives the
        /// project's IEnumerator type instead of the raw library one.
        /// </summary>
        [DispId(0x2)]
        public Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<Collections.IEnumerator>(_PaperSizeCollection.GetEnumerator());
        }

        /// <summary>
        /// Copies the elements into the cast array starting at position index of that array. For
        /// example, with Count 3 and index 2 the array needs at least five slots.
        /// </summary>
        [DispId(0x3)]
        public void CopyTo(PaperSizeArray paperSizes, Int32 index)
        {
            this._PaperSizeCollection.CopyTo((System.Drawing.Printing.PaperSize[])paperSizes, index);
        }

        /// <summary>
        /// Returns the library's result for the added paper size, the position where it sits. For
        /// example, when Count is 4 before the call, the new item is at index 4.
        /// </summary>
        [DispId(0x4)]
        public Int32 Add(PaperSize paperSize)
        {
            return this._PaperSizeCollection.Add((System.Drawing.Printing.PaperSize)paperSize);
        }

        [DispId(0x5)]
        public override String ToString()
        {
            return this._PaperSizeCollection.ToString();
        }

        /// <summary>
        /// Equality is decided by the held collection's Equals, compared against whatever
        /// UnwrapObject yields for the argument; this wrapper's own identity plays no part.
        /// </summary>
        [DispId(0x6)]
        public override Boolean Equals(Object obj)
        {
            return this._PaperSizeCollection.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Overload for ClrObject arguments that takes the same UnwrapObject path as the Object
        /// version above.
        /// </summary>
        [DispId(0x7)]
        public Boolean Equals(ClrObject obj)
        {
            return this._PaperSizeCollection.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwards to the held collection, so the hash is derived from the same object that both
        /// Equals overloads compare.
        /// </summary>
        [DispId(0x8)]
        public override int GetHashCode()
        {
            return this._PaperSizeCollection.GetHashCode();
        }

        /// <summary>
        /// AsICollection and AsIEnumerable give interface views of the same held collection, each
        /// passed through ClrUtils.Wrap for COM callers.
        /// </summary>
        [DispId(0x9)]
        public Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<Collections.ICollection>(_PaperSizeCollection);
        }

        [DispId(0xA)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_PaperSizeCollection);
        }

        /// <summary>
        /// Hides object.GetType with new, so calls typed against the wrapper get the library
        /// collection's type. A call through an object-typed reference still reaches object.GetType
        /// and sees the wrapper class.
        /// </summary>
        [DispId(0xB)]
        public new Type GetType()
        {
            return this._PaperSizeCollection.GetType();
        }

        /// <summary>
        /// base.GetType() is the non-virtual object.GetType, so this returns the runtime class of
        /// the wrapper, not of the held collection.
        /// </summary>
        [DispId(0xC)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held library object itself, typed as object, for code that needs the raw
        /// instance.
        /// </summary>
        [DispId(0xD)]
        public object Unwrap()
        {
            return _PaperSizeCollection;
        }

        /// <summary>
        /// The pointer comes from the AsPointer extension applied to the held collection, not to
        /// this wrapper.
        /// </summary>
        [DispId(0xE)]
        public IntPtr AsPointer()
        {
            return _PaperSizeCollection.AsPointer();
        }

        [DispId(0xF)]
        public ClrObject AsClrObject()
        {
            return _PaperSizeCollection.AsClrObject();
        }
    }
    /// <summary>
    /// Same wrapper shape as the paper-size collection, over PrinterSettings.PaperSourceCollection.
    /// It has its own Guid and the same DispId layout from 0x0 to 0xF.
    /// </summary>
    [ComVisible(true)]
    [Guid("645BF36F-E60D-D2D7-20D7-BA942B783964")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PrinterSettings_PaperSourceCollection : IClrObject
    {
        /// <summary>
        /// Wrapped collection. A null here makes the forwarding members throw
        /// NullReferenceException, as in the paper-size wrapper.
        /// </summary>
        private System.Drawing.Printing.PrinterSettings.PaperSourceCollection _PaperSourceCollection;

        public PrinterSettings_PaperSourceCollection(System.Drawing.Printing.PrinterSettings.PaperSourceCollection printerSettings_PaperSourceCollection)
        {
            _PaperSourceCollection = (System.Drawing.Printing.PrinterSettings.PaperSourceCollection)printerSettings_PaperSourceCollection;
        }

        /// <summary>
        /// Builds a new library collection from the project's PaperSourceArray after its cast to
        /// PaperSource[].
        /// </summary>
        public PrinterSettings_PaperSourceCollection(PaperSourceArray array)
        {
            _PaperSourceCollection = new System.Drawing.Printing.PrinterSettings.PaperSourceCollection((System.Drawing.Printing.PaperSource[])array);
        }

        public static implicit operator PrinterSettings_PaperSourceCollection(System.Drawing.Printing.PrinterSettings.PaperSourceCollection printerSettings_PaperSourceCollection)
        {
            return (printerSettings_PaperSourceCollection == null ? null : new PrinterSettings_PaperSourceCollection(printerSettings_PaperSourceCollection));
        }

        public static implicit operator System.Drawing.Printing.PrinterSettings.PaperSourceCollection(PrinterSettings_PaperSourceCollection printerSettings_PaperSourceCollection)
        {
            return (printerSettings_PaperSourceCollection == null ? null : printerSettings_PaperSourceCollection._PaperSourceCollection);
        }

        public static implicit operator PrinterSettings_PaperSourceCollection(ClrObject rObject)
        {
            return (rObject == null ? null : new PrinterSettings_PaperSourceCollection((System.Drawing.Printing.PrinterSettings.PaperSourceCollection)rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(PrinterSettings_PaperSourceCollection printerSettings_PaperSourceCollection)
        {
            return (printerSettings_PaperSourceCollection == null ? null : printerSettings_PaperSourceCollection._PaperSourceCollection.AsClrObject());
        }

        [DispId(0x0)]
        public System.Int32 Count
        {
            get { return this._PaperSourceCollection.Count; }
        }

        /// <summary>
        /// The index is forwarded unchanged to the library, which does the range checking; the
        /// library PaperSource is then cast to the project's PaperSource type.
        /// </summary>
        [DispId(0x1)]
        public PaperSource this[Int32 index]
        {
            get { return (PaperSource)this._PaperSourceCollection[index]; }
        }

        [DispId(0x2)]
        public Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<Collections.IEnumerator>(_PaperSourceCollection.GetEnumerator());
        }

        /// <summary>
        /// Copies into the cast array starting at the given position of that array, so that array
        /// needs room for index plus Count items.
        /// </summary>
        [DispId(0x3)]
        public void CopyTo(PaperSourceArray paperSources, Int32 index)
        {
            this._PaperSourceCollection.CopyTo((System.Drawing.Printing.PaperSource[])paperSources, index);
        }

        /// <summary>
        /// Returns the library's position for the appended paper source, which is the old Count.
        /// </summary>
        [DispId(0x4)]
        public Int32 Add(PaperSource paperSource)
        {
            return this._PaperSourceCollection.Add((System.Drawing.Printing.PaperSource)paperSource);
        }

        [DispId(0x5)]
        public override String ToString()
        {
            return this._PaperSourceCollection.ToString();
        }

        [DispId(0x6)]
        public override Boolean Equals(Object obj)
        {
            return this._PaperSourceCollection.Equals(obj.UnwrapObject());
        }

        [DispId(0x7)]
        public Boolean Equals(ClrObject obj)
        {
            return this._PaperSourceCollection.Equals(obj.UnwrapObject());
        }

        [DispId(0x8)]
        public override int GetHashCode()
        {
            return this._PaperSourceCollection.GetHashCode();
        }

        [DispId(0x9)]
        public Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<Collections.ICollection>(_PaperSourceCollection);
        }

        [DispId(0xA)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_PaperSourceCollection);
        }

        [DispId(0xB)]
        public new Type GetType()
        {
            return this._PaperSourceCollection.GetType();
        }

        [DispId(0xC)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0xD)]
        public object Unwrap()
        {
            return _PaperSourceCollection;
        }

        [DispId(0xE)]
        public IntPtr AsPointer()
        {
            return _PaperSourceCollection.AsPointer();
        }

        [DispId(0xF)]
        public ClrObject AsClrObject()
        {
            return _PaperSourceCollection.AsClrObject();
        }
    }
    /// <summary>
    /// Same wrapper shape again, over PrinterSettings.PrinterResolutionCollection, with its own
    /// Guid.
    /// </summary>
    [ComVisible(true)]
    [Guid("645BF36F-E60D-D2D7-20D7-BA942B783974")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PrinterSettings_PrinterResolutionCollection : IClrObject
    {
        private System.Drawing.Printing.PrinterSettings.PrinterResolutionCollection _PrinterResolutionCollection;

        public PrinterSettings_PrinterResolutionCollection(System.Drawing.Printing.PrinterSettings.PrinterResolutionCollection printerSettings_PrinterResolutionCollection)
        {
            _PrinterResolutionCollection = (System.Drawing.Printing.PrinterSettings.PrinterResolutionCollection)printerSettings_PrinterResolutionCollection;
        }

        public PrinterSettings_PrinterResolutionCollection(PrinterResolutionArray array)
        {
            // Builds a new library collection from the project's PrinterResolutionArray after its
            // cast to PrinterResolution[].
            _PrinterResolutionCollection = new System.Drawing.Printing.PrinterSettings.PrinterResolutionCollection((System.Drawing.Printing.PrinterResolution[])array);
        }

        public static implicit operator PrinterSettings_PrinterResolutionCollection(System.Drawing.Printing.PrinterSettings.PrinterResolutionCollection printerSettings_PrinterResolutionCollection)
        {
            return (printerSettings_PrinterResolutionCollection == null ? null : new PrinterSettings_PrinterResolutionCollection(printerSettings_PrinterResolutionCollection));
        }

        public static implicit operator System.Drawing.Printing.PrinterSettings.PrinterResolutionCollection(PrinterSettings_PrinterResolutionCollection printerSettings_PrinterResolutionCollection)
        {
            return (printerSettings_PrinterResolutionCollection == null ? null : printerSettings_PrinterResolutionCollection._PrinterResolutionCollection);
        }

        public static implicit operator PrinterSettings_PrinterResolutionCollection(ClrObject rObject)
        {
            return (rObject == null ? null : new PrinterSettings_PrinterResolutionCollection((System.Drawing.Printing.PrinterSettings.PrinterResolutionCollection)rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(PrinterSettings_PrinterResolutionCollection printerSettings_PrinterResolutionCollection)
        {
            return (printerSettings_PrinterResolutionCollection == null ? null : printerSettings_PrinterResolutionCollection._PrinterResolutionCollection.AsClrObject());
        }

        [DispId(0x0)]
        public System.Int32 Count
        {
            get { return this._PrinterResolutionCollection.Count; }
        }

        /// <summary>
        /// The index passes straight to the library collection, and each library PrinterResolution
        /// is cast to the project's PrinterResolution wrapper type.
        /// </summary>
        [DispId(0x1)]
        public PrinterResolution this[Int32 index]
        {
            get { return (PrinterResolution)this._PrinterResolutionCollection[index]; }
        }

        [DispId(0x2)]
        public Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<Collections.IEnumerator>(_PrinterResolutionCollection.GetEnumerator());
        }

        [DispId(0x3)]
        public void CopyTo(PrinterResolutionArray printerResolutions, Int32 index)
        {
            this._PrinterResolutionCollection.CopyTo((System.Drawing.Printing.PrinterResolution[])printerResolutions, index);
        }

        /// <summary>
        /// The resolution is cast to the library type before being appended; the returned int is
        /// its position in the collection.
        /// </summary>
        [DispId(0x4)]
        public Int32 Add(PrinterResolution printerResolution)
        {
            return this._PrinterResolutionCollection.Add((System.Drawing.Printing.PrinterResolution)printerResolution);
        }

        [DispId(0x5)]
        public override String ToString()
        {
            return this._PrinterResolutionCollection.ToString();
        }

        [DispId(0x6)]
        public override Boolean Equals(Object obj)
        {
            return this._PrinterResolutionCollection.Equals(obj.UnwrapObject());
        }

        [DispId(0x7)]
        public Boolean Equals(ClrObject obj)
        {
            return this._PrinterResolutionCollection.Equals(obj.UnwrapObject());
        }

        [DispId(0x8)]
        public override int GetHashCode()
        {
            return this._PrinterResolutionCollection.GetHashCode();
        }

        [DispId(0x9)]
        public Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<Collections.ICollection>(_PrinterResolutionCollection);
        }

        [DispId(0xA)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_PrinterResolutionCollection);
        }

        [DispId(0xB)]
        public new Type GetType()
        {
            return this._PrinterResolutionCollection.GetType();
        }

        [DispId(0xC)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0xD)]
        public object Unwrap()
        {
            return _PrinterResolutionCollection;
        }

        [DispId(0xE)]
        public IntPtr AsPointer()
        {
            return _PrinterResolutionCollection.AsPointer();
        }

        [DispId(0xF)]
        public ClrObject AsClrObject()
        {
            return _PrinterResolutionCollection.AsClrObject();
        }
    }
    /// <summary>
    /// PrinterSettingsHelper
    /// </summary>
    [ComVisible(true)]
    [Guid("645BF36F-E60D-D2D7-20D7-BA942B783754")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PrinterSettingsHelper
    {
        /// <summary>
        /// The library property is static, but it is exposed here as an instance property, so a COM
        /// client must create a PrinterSettingsHelper before reading it. Each read calls
        /// PrinterSettings.InstalledPrinters again and returns a new wrapper.
        /// </summary>
        [DispId(0x0)]
        public PrinterSettings_StringCollection InstalledPrinters
        {
            // The explicit cast runs the implicit operator on PrinterSettings_StringCollection,
            // which returns null instead of a wrapper when the library gives null.
            get { return (PrinterSettings_StringCollection)System.Drawing.Printing.PrinterSettings.InstalledPrinters; }
        }
    }


    /// <summary>
    /// Wrapper over PrinterSettings.StringCollection. Its elements are plain strings, so the
    /// indexer and Add pass them through without any element conversion.
    /// </summary>
    [ComVisible(true)]
    [Guid("645BF36F-E60D-D2D7-20D7-BA942B783953")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PrinterSettings_StringCollection : IClrObject
    {
        private System.Drawing.Printing.PrinterSettings.StringCollection _StringCollection;

        public PrinterSettings_StringCollection(System.Drawing.Printing.PrinterSettings.StringCollection printerSettings_StringCollection)
        {
            _StringCollection = (System.Drawing.Printing.PrinterSettings.StringCollection)printerSettings_StringCollection;
        }

        public PrinterSettings_StringCollection(StringArray array)
        {
            // Builds a library collection from the project's StringArray after its explicit cast
            // to string[].
            _StringCollection = new System.Drawing.Printing.PrinterSettings.StringCollection((string[])array);
        }

        public static implicit operator PrinterSettings_StringCollection(System.Drawing.Printing.PrinterSettings.StringCollection printerSettings_StringCollection)
        {
            return (printerSettings_StringCollection == null ? null : new PrinterSettings_StringCollection(printerSettings_StringCollection));
        }

        public static implicit operator System.Drawing.Printing.PrinterSettings.StringCollection(PrinterSettings_StringCollection printerSettings_StringCollection)
        {
            return (printerSettings_StringCollection == null ? null : printerSettings_StringCollection._StringCollection);
        }

        public static implicit operator PrinterSettings_StringCollection(ClrObject rObject)
        {
            return (rObject == null ? null : new PrinterSettings_StringCollection((System.Drawing.Printing.PrinterSettings.StringCollection)rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(PrinterSettings_StringCollection printerSettings_StringCollection)
        {
            return (printerSettings_StringCollection == null ? null : printerSettings_StringCollection._StringCollection.AsClrObject());
        }

        [DispId(0x0)]
        public System.Int32 Count
        {
            get { return this._StringCollection.Count; }
        }

        /// <summary>
        /// Read-only. The index goes unchanged to the library collection; the String cast only
        /// restates the element type.
        /// </summary>
        [DispId(0x1)]
        public String this[Int32 index]
        {
            get { return (String)this._StringCollection[index]; }
        }

        [DispId(0x2)]
        public Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<Collections.IEnumerator>(_StringCollection.GetEnumerator());
        }

        /// <summary>
        /// Copies the names into the cast string array from position index onward. For example,
        /// three names copied at index 1 fill slots 1 to 3.
        /// </summary>
        [DispId(0x3)]
        public void CopyTo(StringArray strings, Int32 index)
        {
            this._StringCollection.CopyTo((string[])strings, index);
        }

        /// <summary>
        /// Returns the library's position for the appended string. For example, Add on a collection
        /// of two names returns 2.
        /// </summary>
        [DispId(0x4)]
        public Int32 Add(String value)
        {
            return this._StringCollection.Add(value);
        }

        [DispId(0x5)]
        public override String ToString()
        {
            return this._StringCollection.ToString();
        }

        [DispId(0x6)]
        public override Boolean Equals(Object obj)
        {
            return this._StringCollection.Equals(obj.UnwrapObject());
        }

        [DispId(0x7)]
        public Boolean Equals(ClrObject obj)
        {
            return this._StringCollection.Equals(obj.UnwrapObject());
        }

        [DispId(0x8)]
        public override int GetHashCode()
        {
            return this._StringCollection.GetHashCode();
        }

        [DispId(0x9)]
        public Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<Collections.ICollection>(_StringCollection);
        }

        [DispId(0xA)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_StringCollection);
        }

        [DispId(0xB)]
        public new Type GetType()
        {
            return this._StringCollection.GetType();
        }

        [DispId(0xC)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0xD)]
        public object Unwrap()
        {
            return _StringCollection;
        }

        [DispId(0xE)]
        public IntPtr AsPointer()
        {
            return _StringCollection.AsPointer();
        }

        [DispId(0xF)]
        public ClrObject AsClrObject()
        {
            return _StringCollection.AsClrObject();
        }
    }
    /// <summary>
    /// PrinterUnitConvert
    /// </summary>
    [ComVisible(true)]
    [Guid("645BF36F-E60D-D2D7-20D7-BA942B784754")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PrinterUnitConvert
    {
        /// <summary>
        /// Instance class that gives COM callers access to the static library converter; it holds
        /// no state. The double overload keeps fractions: for example, 100.0 in
        /// PrinterUnit.Display, which is hundredths of an inch, converts to 2540.0
        /// HundredthsOfAMillimeter.
        /// </summary>
        [DispId(0x0)]
        public Double Convert(Double value, System.Drawing.Printing.PrinterUnit fromUnit, System.Drawing.Printing.PrinterUnit toUnit)
        {
            return System.Drawing.Printing.PrinterUnitConvert.Convert(value, fromUnit, toUnit);
        }

        /// <summary>
        /// The integer overload returns a whole number. For example, 1 Display unit is 25.4
        /// hundredths of a millimetre and cannot come back exactly.
        /// </summary>
        [DispId(0x1)]
        public Int32 Convert(Int32 value, System.Drawing.Printing.PrinterUnit fromUnit, System.Drawing.Printing.PrinterUnit toUnit)
        {
            return System.Drawing.Printing.PrinterUnitConvert.Convert(value, fromUnit, toUnit);
        }

        /// <summary>
        /// The project's Point is cast to System.Drawing.Point, converted coordinate by coordinate
        /// by the library, and cast back to the project type.
        /// </summary>
        [DispId(0x2)]
        public Drawing.Point Convert(Drawing.Point value, System.Drawing.Printing.PrinterUnit fromUnit, System.Drawing.Printing.PrinterUnit toUnit)
        {
            return (Drawing.Point)System.Drawing.Printing.PrinterUnitConvert.Convert((System.Drawing.Point)value, fromUnit, toUnit);
        }

        /// <summary>
        /// Same round trip for Size, applied to both Width and Height.
        /// </summary>
        [DispId(0x3)]
        public Drawing.Size Convert(Drawing.Size value, System.Drawing.Printing.PrinterUnit fromUnit, System.Drawing.Printing.PrinterUnit toUnit)
        {
            return (Drawing.Size)System.Drawing.Printing.PrinterUnitConvert.Convert((System.Drawing.Size)value, fromUnit, toUnit);
        }

        /// <summary>
        /// Same round trip for Rectangle, covering its position and its size.
        /// </summary>
        [DispId(0x4)]
        public Drawing.Rectangle Convert(Drawing.Rectangle value, System.Drawing.Printing.PrinterUnit fromUnit, System.Drawing.Printing.PrinterUnit toUnit)
        {
            return (Drawing.Rectangle)System.Drawing.Printing.PrinterUnitConvert.Convert((System.Drawing.Rectangle)value, fromUnit, toUnit);
        }

        /// <summary>
        /// Same round trip for Margins, which the library converts on all four edges.
        /// </summary>
        [DispId(0x5)]
        public Drawing.Printing.Margins Convert(Drawing.Printing.Margins value, System.Drawing.Printing.PrinterUnit fromUnit, System.Drawing.Printing.PrinterUnit toUnit)
        {
            return (Drawing.Printing.Margins)System.Drawing.Printing.PrinterUnitConvert.Convert((System.Drawing.Printing.Margins)value, fromUnit, toUnit);
        }
    }
    /// <summary>
    /// PrintingPermission
    /// </summary>
    /// <QuickStart>
    /// PrintingPermission Class
    /// http://msdn.microsoft.com/en-us/library/system.drawing.printing.printingpermission.aspx
    ///</QuickStart>
    [ComVisible(true)]
    [Guid("645BF36F-E60D-D2D7-20D7-BA942B7839EB")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PrintingPermission : IClrObject
    {
        /// <summary>
        /// The wrapped library permission. Level and the security methods below act on this one
        /// object.
        /// </summary>
        private System.Drawing.Printing.PrintingPermission _PrintingPermission;

        public PrintingPermission(System.Drawing.Printing.PrintingPermission printingPermission)
        {
            _PrintingPermission = (System.Drawing.Printing.PrintingPermission)printingPermission;
        }

        /// <summary>
        /// The library maps PermissionState.Unrestricted to the AllPrinting level and
        /// PermissionState.None to NoPrinting.
        /// </summary>
        public PrintingPermission(System.Security.Permissions.PermissionState state)
        {
            _PrintingPermission = new System.Drawing.Printing.PrintingPermission((System.Security.Permissions.PermissionState)state);
        }

        /// <summary>
        /// Starts at the given level. This is the constructor for choosing an intermediate level,
        /// such as SafePrinting, directly.
        /// </summary>
        public PrintingPermission(System.Drawing.Printing.PrintingPermissionLevel printingLevel)
        {
            _PrintingPermission = new System.Drawing.Printing.PrintingPermission((System.Drawing.Printing.PrintingPermissionLevel)printingLevel);
        }

        /// <summary>
        /// The chained call goes to the constructor that takes the library PrintingPermission,
        /// which UnWrap extracts from the project's CodeAccessPermission.
        /// </summary>
        public PrintingPermission(Security.CodeAccessPermission codeaccesspermission)
            : this(codeaccesspermission.UnWrap<System.Drawing.Printing.PrintingPermission>())
        { }
        public static implicit operator PrintingPermission(System.Drawing.Printing.PrintingPermission printingPermission)
        {
            return (printingPermission == null ? null : new PrintingPermission(printingPermission));
        }

        public static implicit operator System.Drawing.Printing.PrintingPermission(PrintingPermission printingPermission)
        {
            return (printingPermission == null ? null : printingPermission._PrintingPermission);
        }

        public static implicit operator PrintingPermission(ClrObject rObject)
        {
            return (rObject == null ? null : new PrintingPermission((System.Drawing.Printing.PrintingPermission)rObject.UnwrapObject()));
        }

        public static implicit operator ClrObject(PrintingPermission printingPermission)
        {
            return (printingPermission == null ? null : printingPermission._PrintingPermission.AsClrObject());
        }

        /// <summary>
        /// Reads and writes the level of the held object, so a change is seen through every
        /// reference to it, including the one returned by Unwrap.
        /// </summary>
        [DispId(0x0)]
        public System.Drawing.Printing.PrintingPermissionLevel Level
        {
            get { return this._PrintingPermission.Level; }

            set { this._PrintingPermission.Level = value; }
        }

        /// <summary>
        /// The library returns true only when the held level is AllPrinting.
        /// </summary>
        [DispId(0x1)]
        public Boolean IsUnrestricted()
        {
            return this._PrintingPermission.IsUnrestricted();
        }

        /// <summary>
        /// The target is unwrapped to a library IPermission first. The library compares levels, so
        /// a SafePrinting permission is a subset of a DefaultPrinting one but not the other way
        /// round.
        /// </summary>
        [DispId(0x2)]
        public Boolean IsSubsetOf(Security.IPermission target)
        {
            return this._PrintingPermission.IsSubsetOf(target.UnWrap<System.Security.IPermission>());
        }

        /// <summary>
        /// The library result keeps the lower of the two levels. It is cast to IPermission and then
        /// wrapped through ClrUtils.Wrap.
        /// </summary>
        [DispId(0x3)]
        public Security.IPermission Intersect(Security.IPermission target)
        {
            return ClrUtils.Wrap<Security.IPermission>((System.Security.IPermission)this._PrintingPermission.Intersect(target.UnWrap<System.Security.IPermission>()));
        }

        /// <summary>
        /// Union keeps the higher of the two levels and passes the result through the same cast and
        /// wrap as Intersect.
        /// </summary>
        [DispId(0x4)]
        public Security.IPermission Union(Security.IPermission target)
        {
            return ClrUtils.Wrap<Security.IPermission>((System.Security.IPermission)this._PrintingPermission.Union(target.UnWrap<System.Security.IPermission>()));
        }

        /// <summary>
        /// The library creates a separate permission at the same level, so setting Level on the
        /// copy leaves this one unchanged.
        /// </summary>
        [DispId(0x5)]
        public Security.IPermission Copy()
        {
            return ClrUtils.Wrap<Security.IPermission>((System.Security.IPermission)this._PrintingPermission.Copy());
        }

        /// <summary>
        /// ToXml and FromXml round-trip the permission; FromXml replaces the held level with the
        /// one read from the element.
        /// </summary>
        [DispId(0x6)]
        public Security.SecurityElement ToXml()
        {
            return (Security.SecurityElement)this._PrintingPermission.ToXml();
        }

        [DispId(0x7)]
        public void FromXml(Security.SecurityElement esd)
        {
            this._PrintingPermission.FromXml((System.Security.SecurityElement)esd);
        }

        /// <summary>
        /// Starts the library's stack walk for the held permission. The library throws
        /// SecurityException when a caller lacks it.
        /// </summary>
        [DispId(0x8)]
        public void Demand()
        {
            this._PrintingPermission.Demand();
        }

        /// <summary>
        /// Assert and PermitOnly are forwarded unchanged to the library's stack-walk modifiers on
        /// the held permission.
        /// </summary>
        [DispId(0x9)]
        public void Assert()
        {
            this._PrintingPermission.Assert();
        }

        [DispId(0xA)]
        public void PermitOnly()
        {
            this._PrintingPermission.PermitOnly();
        }

        [DispId(0xB)]
        public override String ToString()
        {
            return this._PrintingPermission.ToString();
        }

        [DispId(0xC)]
        public override Boolean Equals(Object obj)
        {
            return this._PrintingPermission.Equals(obj.UnwrapObject());
        }

        [DispId(0xD)]
        public Boolean Equals(ClrObject obj)
        {
            return this._PrintingPermission.Equals(obj.UnwrapObject());
        }

        [DispId(0xE)]
        public override int GetHashCode()
        {
            return this._PrintingPermission.GetHashCode();
        }

        /// <summary>
        /// The As methods return the same held permission seen through one of its base types or
        /// interfaces. Each casts first and then wraps the result through ClrUtils.Wrap.
        /// </summary>
        [DispId(0xF)]
        public Security.CodeAccessPermission AsCodeAccessPermission()
        {
            return ClrUtils.Wrap<Security.CodeAccessPermission>((System.Security.CodeAccessPermission)this._PrintingPermission);
        }

        [DispId(0x10)]
        public Security.IPermission AsIPermission()
        {
            return ClrUtils.Wrap<Security.IPermission>((System.Security.IPermission)this._PrintingPermission);
        }

        [DispId(0x11)]
        public Security.ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<Security.ISecurityEncodable>((System.Security.ISecurityEncodable)this._PrintingPermission);
        }

        [DispId(0x12)]
        public Security.IStackWalk AsIStackWalk()
        {
            return ClrUtils.Wrap<Security.IStackWalk>((System.Security.IStackWalk)this._PrintingPermission);
        }

        [DispId(0x13)]
        public Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<Security.Permissions.IUnrestrictedPermission>((System.Security.Permissions.IUnrestrictedPermission)this._PrintingPermission);
        }

        /// <summary>
        /// Hides object.GetType, so callers typed against the wrapper see the library
        /// PrintingPermission type.
        /// </summary>
        [DispId(0x14)]
        public new Type GetType()
        {
            return this._PrintingPermission.GetType();
        }

        /// <summary>
        /// Returns the runtime class of the wrapper itself, since base.GetType() is object's
        /// non-virtual method.
        /// </summary>
        [DispId(0x15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held library permission, so changes made through it, such as to Level, show
        /// up in this wrapper.
        /// </summary>
        [DispId(0x16)]
        public object Unwrap()
        {
            return _PrintingPermission;
        }

        [DispId(0x17)]
        public IntPtr AsPointer()
        {
            return _PrintingPermission.AsPointer();
        }

        /// <summary>
        /// The ClrObject is built from the held library permission, not from this wrapper.
        /// </summary>
        [DispId(0x18)]
        public ClrObject AsClrObject()
        {
            return _PrintingPermission.AsClrObject();
        }
    }
}
