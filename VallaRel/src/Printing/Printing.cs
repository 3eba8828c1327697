/*
 * Wraps the framework's PrintTicket, PrintPort and PrintProcessor in library classes that
 * implement IClrObject. Each class holds one private reference to the framework instance and
 * forwards every member to it, converting values through ClrUtils helpers or explicit casts on the
 * way in and out. Implicit operators convert each wrapper to and from its framework type and
 * ClrObject, with null mapping to null; each conversion from a framework object builds a new
 * wrapper. The DispId attributes give every member a fixed dispatch id, numbered from zero within
 * each class. PrintTicket also bridges PropertyChanged subscriptions, either through a
 * per-instance handler map or through the shared ClrEventCallbacks.Instance registry.
 */
namespace VallaRel.Printing
{
    using System;
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using System.Collections.Generic;
    using VallaRel.Printing.IndexedProperties;


    ///<summary>
    /// The PrintTicket version wrapped to the library.
    ///</summary>
    public class PrintTicket : IClrObject
    {
        /// <summary>
        /// The framework ticket every member reads and writes; it is set only by the constructors,
        /// so all wrappers built from the same ticket see the same settings.
        /// </summary>
        private System.Printing.PrintTicket _PrintTicket;
        /// <summary>
        /// Maps each library handler to the framework handler built for it, so
        /// Remove_PropertyChanged can unsubscribe the exact delegate that was added. The map lives
        /// on this wrapper only, so removal has to go through the same wrapper instance that did
        /// the adding.
        /// </summary>
        private Dictionary<VallaRel.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventHandler> _PropertyChangedHandlers = new Dictionary<VallaRel.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventHandler>();

        /// <summary>
        /// Stores the given ticket as is, with no null check; only the implicit operator turns null
        /// into null, and a wrapper built here from null would throw on its first member access.
        /// </summary>
        public PrintTicket(System.Printing.PrintTicket printTicket)
        {
            _PrintTicket = printTicket;
        }
        /// <summary>
        /// Creates a fresh framework ticket, so the wrapper never starts empty.
        /// </summary>
        public PrintTicket()
        {
            _PrintTicket = new System.Printing.PrintTicket();
        }

        /// <summary>
        /// The library stream is cast to System.IO.Stream and the framework constructor reads the
        /// ticket's XML from it; any parse failure comes from that constructor.
        /// </summary>
        public PrintTicket(VallaRel.IO.Stream xmlStream)
        {
            _PrintTicket = new System.Printing.PrintTicket((System.IO.Stream)xmlStream);
        }

        /// <summary>
        /// Each call allocates a new wrapper, so two conversions of the same ticket give distinct
        /// wrappers that share one underlying ticket and compare equal through the Equals override.
        /// </summary>
        public static implicit operator PrintTicket(System.Printing.PrintTicket printTicket)
        {
            if (printTicket != null)
                return new PrintTicket(printTicket);
            return null;
        }
        /// <summary>
        /// Hands back the wrapped instance itself, so changes made through the returned framework
        /// ticket are seen by this wrapper.
        /// </summary>
        public static implicit operator System.Printing.PrintTicket(PrintTicket printTicket)
        {
            if (printTicket != null)
                return printTicket._PrintTicket;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework ticket; an object of another
        /// type makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator PrintTicket(ClrObject rObject)
        {
            if (rObject != null)
                return new PrintTicket((System.Printing.PrintTicket)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Converts through the wrapped ticket rather than the wrapper, so the ClrObject refers to
        /// the framework object.
        /// </summary>
        public static implicit operator ClrObject(PrintTicket printTicket)
        {
            if (printTicket != null)
                return ClrUtils.AsClrObject(printTicket._PrintTicket);
            return null;
        }

        /// <summary>
        /// Nullable framework settings are exposed as GenericNullable: the getter wraps the
        /// framework value with ClrUtils.Wrap and the setter unwraps the incoming value as the
        /// exact nullable enum or int type of the target property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public GenericNullable Collation
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.Collation);
            }
            set
            {
                _PrintTicket.Collation = ClrUtils.UnWrap<System.Nullable<System.Printing.Collation>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public GenericNullable CopyCount
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.CopyCount);
            }
            set
            {
                // The unwrap type must match the framework property, here a nullable int; the same
                // pattern holds for PageScalingFactor and PagesPerSheet.
                _PrintTicket.CopyCount = ClrUtils.UnWrap<System.Nullable<int>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public GenericNullable DeviceFontSubstitution
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.DeviceFontSubstitution);
            }
            set
            {
                _PrintTicket.DeviceFontSubstitution = ClrUtils.UnWrap<System.Nullable<System.Printing.DeviceFontSubstitution>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public GenericNullable Duplexing
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.Duplexing);
            }
            set
            {
                _PrintTicket.Duplexing = ClrUtils.UnWrap<System.Nullable<System.Printing.Duplexing>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public GenericNullable InputBin
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.InputBin);
            }
            set
            {
                _PrintTicket.InputBin = ClrUtils.UnWrap<System.Nullable<System.Printing.InputBin>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public GenericNullable OutputColor
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.OutputColor);
            }
            set
            {
                _PrintTicket.OutputColor = ClrUtils.UnWrap<System.Nullable<System.Printing.OutputColor>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public GenericNullable OutputQuality
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.OutputQuality);
            }
            set
            {
                _PrintTicket.OutputQuality = ClrUtils.UnWrap<System.Nullable<System.Printing.OutputQuality>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public GenericNullable PageBorderless
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PageBorderless);
            }
            set
            {
                _PrintTicket.PageBorderless = ClrUtils.UnWrap<System.Nullable<System.Printing.PageBorderless>>(value);
            }
        }

        /// <summary>
        /// Unlike the nullable settings, PageMediaSize is a reference type, so it is converted with
        /// explicit casts in both directions rather than through GenericNullable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public PageMediaSize PageMediaSize
        {
            get
            {
                return (PageMediaSize)_PrintTicket.PageMediaSize;
            }
            set
            {
                _PrintTicket.PageMediaSize = (System.Printing.PageMediaSize)value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public GenericNullable PageMediaType
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PageMediaType);
            }
            set
            {
                _PrintTicket.PageMediaType = ClrUtils.UnWrap<System.Nullable<System.Printing.PageMediaType>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public GenericNullable PageOrder
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PageOrder);
            }
            set
            {
                _PrintTicket.PageOrder = ClrUtils.UnWrap<System.Nullable<System.Printing.PageOrder>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public GenericNullable PageOrientation
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PageOrientation);
            }
            set
            {
                _PrintTicket.PageOrientation = ClrUtils.UnWrap<System.Nullable<System.Printing.PageOrientation>>(value);
            }
        }

        /// <summary>
        /// Same cast-based conversion as PageMediaSize, applied to the resolution object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public PageResolution PageResolution
        {
            get
            {
                return (PageResolution)_PrintTicket.PageResolution;
            }
            set
            {
                _PrintTicket.PageResolution = (System.Printing.PageResolution)value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public GenericNullable PageScalingFactor
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PageScalingFactor);
            }
            set
            {
                _PrintTicket.PageScalingFactor = ClrUtils.UnWrap<System.Nullable<int>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public GenericNullable PagesPerSheet
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PagesPerSheet);
            }
            set
            {
                _PrintTicket.PagesPerSheet = ClrUtils.UnWrap<System.Nullable<int>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public GenericNullable PagesPerSheetDirection
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PagesPerSheetDirection);
            }
            set
            {
                _PrintTicket.PagesPerSheetDirection = ClrUtils.UnWrap<System.Nullable<System.Printing.PagesPerSheetDirection>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public GenericNullable PhotoPrintingIntent
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.PhotoPrintingIntent);
            }
            set
            {
                _PrintTicket.PhotoPrintingIntent = ClrUtils.UnWrap<System.Nullable<System.Printing.PhotoPrintingIntent>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public GenericNullable Stapling
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.Stapling);
            }
            set
            {
                _PrintTicket.Stapling = ClrUtils.UnWrap<System.Nullable<System.Printing.Stapling>>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public GenericNullable TrueTypeFontMode
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_PrintTicket.TrueTypeFontMode);
            }
            set
            {
                _PrintTicket.TrueTypeFontMode = ClrUtils.UnWrap<System.Nullable<System.Printing.TrueTypeFontMode>>(value);
            }
        }

        /// <summary>
        /// Bridges a library PropertyChanged handler to the framework event. A null handler is
        /// ignored. Adding the same handler twice reuses the cached bridge but subscribes it twice,
        /// so it then runs twice per change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Add_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                // The bridge is created only once per library handler, so the delegate later
                // passed to -= is the same one that was subscribed.
                if (!_PropertyChangedHandlers.TryGetValue(Event, out handler))
                {
                    // The lambda captures the library handler, passes sender along as received and
                    // converts the framework event args to the library's PropertyChangedEventArgs.
                    handler = (sender, e) => Event(sender, (VallaRel.ComponentModel.PropertyChangedEventArgs)e);
                    _PropertyChangedHandlers[Event] = handler;
                }
                _PrintTicket.PropertyChanged += handler;
            }
        }

        /// <summary>
        /// Looks the bridge up in the map; a handler that was never added, or null, leaves the
        /// subscription unchanged. The map entry stays after removal, so a later Add reuses it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Remove_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                if (_PropertyChangedHandlers.TryGetValue(Event, out handler))
                    _PrintTicket.PropertyChanged -= handler;
            }
        }

        /// <summary>
        /// Registers a raw callback under the event name "PropertyChanged" for the wrapped ticket
        /// in the shared ClrEventCallbacks registry, not in the handler map above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Add_PropertyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _PrintTicket, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by function pointer for the wrapped ticket; it must match the pointer passed
        /// to the two-argument pointer overload of Add_PropertyChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Remove_PropertyChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _PrintTicket, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based variant of the registry subscription, keyed like the pointer form by
        /// event name and wrapped ticket.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void Add_PropertyChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _PrintTicket, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by the delegate given to the delegate overload of Add_PropertyChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Remove_PropertyChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _PrintTicket, ADelegate);
        }

        /// <summary>
        /// The framework clone is converted through the implicit operator, so the result is a new
        /// wrapper around an independent copy with an empty handler map.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public PrintTicket Clone()
        {
            return (PrintTicket)_PrintTicket.Clone();
        }

        /// <summary>
        /// The framework result is converted to the library MemoryStream by an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.IO.MemoryStream GetXmlStream()
        {
            return (VallaRel.IO.MemoryStream)_PrintTicket.GetXmlStream();
        }

        /// <summary>
        /// Writes the ticket's XML to the library stream after casting it to System.IO.Stream.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void SaveTo(VallaRel.IO.Stream outStream)
        {
            _PrintTicket.SaveTo((System.IO.Stream)outStream);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public override string ToString()
        {
            return _PrintTicket.ToString();
        }

        /// <summary>
        /// Compares the wrapped ticket with whatever ClrUtils.UnwrapObject returns for obj, so the
        /// result is decided by the framework ticket's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public override bool Equals(object obj)
        {
            return _PrintTicket.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments, unwrapped the same way before comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public bool Equals(ClrObject obj)
        {
            return _PrintTicket.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the wrapped ticket's hash so it stays consistent with the Equals overrides above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public override int GetHashCode()
        {
            return _PrintTicket.GetHashCode();
        }

        /// <summary>
        /// Wraps the framework ticket as the library's INotifyPropertyChanged view.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>(_PrintTicket);
        }

        /// <summary>
        /// Hides object.GetType: it reports the runtime type of the wrapped framework ticket,
        /// converted to the library Type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public VallaRel.Type GetType()
        {
            return (Type)_PrintTicket.GetType();
        }

        /// <summary>
        /// base.GetType yields this wrapper's own runtime type, not the framework ticket's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the framework ticket itself, the same reference the implicit conversion to
        /// System.Printing.PrintTicket gives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public object Unwrap()
        {
            return _PrintTicket;
        }

        /// <summary>
        /// Pointer form of the wrapped ticket as produced by ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrintTicket);
        }

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, for callers that cannot use
        /// operators.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintTicket);
        }

    }

    ///<summary>
    /// The PrintPort version wrapped to the library.
    ///</summary>
    public class PrintPort : IClrObject
    {
        /// <summary>
        /// The framework port all members forward to; set once by a constructor.
        /// </summary>
        private System.Printing.PrintPort _PrintPort;

        /// <summary>
        /// Stores the port without a null check; the implicit operator below is what maps null to
        /// null.
        /// </summary>
        public PrintPort(System.Printing.PrintPort printPort)
        {
            _PrintPort = printPort;
        }
        /// <summary>
        /// Unwraps the PrintSystemObject as a framework PrintPort with ClrUtils.UnWrap and chains
        /// to the main constructor, so the object given must wrap a port.
        /// </summary>
        public PrintPort(PrintSystemObject printsystemobject)
            : this(ClrUtils.UnWrap<System.Printing.PrintPort>(printsystemobject))
        {
        }

        /// <summary>
        /// Each conversion allocates a new wrapper around the same port.
        /// </summary>
        public static implicit operator PrintPort(System.Printing.PrintPort printPort)
        {
            if (printPort != null)
                return new PrintPort(printPort);
            return null;
        }
        public static implicit operator System.Printing.PrintPort(PrintPort printPort)
        {
            if (printPort != null)
                return printPort._PrintPort;
            return null;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject does not hold a
        /// PrintPort.
        /// </summary>
        public static implicit operator PrintPort(ClrObject rObject)
        {
            if (rObject != null)
                return new PrintPort((System.Printing.PrintPort)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PrintPort printPort)
        {
            if (printPort != null)
                return ClrUtils.AsClrObject(printPort._PrintPort);
            return null;
        }

        /// <summary>
        /// The framework parent is converted to the library PrintSystemObject by an explicit cast;
        /// the getter only reads it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public PrintSystemObject Parent
        {
            get
            {
                return (PrintSystemObject)_PrintPort.Parent;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Name
        {
            get
            {
                return _PrintPort.Name;
            }
        }

        /// <summary>
        /// The framework property collection is converted by an explicit cast to the library
        /// dictionary type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Printing.IndexedProperties.PrintPropertyDictionary PropertiesCollection
        {
            get
            {
                return (VallaRel.Printing.IndexedProperties.PrintPropertyDictionary)_PrintPort.PropertiesCollection;
            }
        }

        /// <summary>
        /// Forwards to the framework Commit, which writes changes made on the port back to the
        /// print system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Commit()
        {
            _PrintPort.Commit();
        }

        /// <summary>
        /// Forwards to the framework Refresh, which reloads the port's properties from the print
        /// system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Refresh()
        {
            _PrintPort.Refresh();
        }

        /// <summary>
        /// Disposes the wrapped port; any wrapper built around the same port is left holding a
        /// disposed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Dispose()
        {
            _PrintPort.Dispose();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return _PrintPort.ToString();
        }

        /// <summary>
        /// Equality and hashing are decided by the wrapped port after the argument is passed
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj)
        {
            return _PrintPort.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(ClrObject obj)
        {
            return _PrintPort.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode()
        {
            return _PrintPort.GetHashCode();
        }

        /// <summary>
        /// Views the same port as its base PrintSystemObject wrapper, using ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public PrintSystemObject AsPrintSystemObject()
        {
            return ClrUtils.Wrap<PrintSystemObject>(_PrintPort);
        }

        /// <summary>
        /// Wraps the port for callers that only need Dispose.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PrintPort);
        }

        /// <summary>
        /// Reports the wrapped port's runtime type; GetWrappedType below reports the wrapper's own
        /// type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Type GetType()
        {
            return (Type)_PrintPort.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the framework port itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        {
            return _PrintPort;
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrintPort);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintPort);
        }
    }

    ///<summary>
    /// The PrintProcessor version wrapped to the library.
    ///</summary>
    public class PrintProcessor : IClrObject
    {
        /// <summary>
        /// The framework print processor all members forward to; set once by a constructor.
        /// </summary>
        private System.Printing.PrintProcessor _PrintProcessor;

        public PrintProcessor(System.Printing.PrintProcessor printProcessor)
        {
            _PrintProcessor = printProcessor;
        }
        /// <summary>
        /// Unwraps the PrintFilter as a framework PrintProcessor with ClrUtils.UnWrap and chains to
        /// the main constructor, so the filter given must wrap a processor.
        /// </summary>
        public PrintProcessor(PrintFilter printfilter)
            : this(ClrUtils.UnWrap<System.Printing.PrintProcessor>(printfilter))
        {
        }

        /// <summary>
        /// Each conversion allocates a new wrapper around the same processor.
        /// </summary>
        public static implicit operator PrintProcessor(System.Printing.PrintProcessor printProcessor)
        {
            if (printProcessor != null)
                return new PrintProcessor(printProcessor);
            return null;
        }
        public static implicit operator System.Printing.PrintProcessor(PrintProcessor printProcessor)
        {
            if (printProcessor != null)
                return printProcessor._PrintProcessor;
            return null;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject does not hold a
        /// PrintProcessor.
        /// </summary>
        public static implicit operator PrintProcessor(ClrObject rObject)
        {
            if (rObject != null)
                return new PrintProcessor((System.Printing.PrintProcessor)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PrintProcessor printProcessor)
        {
            if (printProcessor != null)
                return ClrUtils.AsClrObject(printProcessor._PrintProcessor);
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public PrintSystemObject Parent
        {
            get
            {
                // Converted to the library PrintSystemObject by an explicit cast.
                return (PrintSystemObject)_PrintProcessor.Parent;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Name
        {
            get
            {
                return _PrintProcessor.Name;
            }
        }

        /// <summary>
        /// Same cast-based conversion of the property collection as in PrintPort.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Printing.IndexedProperties.PrintPropertyDictionary PropertiesCollection
        {
            get
            {
                return (VallaRel.Printing.IndexedProperties.PrintPropertyDictionary)_PrintProcessor.PropertiesCollection;
            }
        }

        /// <summary>
        /// Forwards to the framework Commit of the processor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Commit()
        {
            _PrintProcessor.Commit();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Refresh()
        {
            _PrintProcessor.Refresh();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Dispose()
        {
            // Disposes the shared processor, affecting every wrapper around it.
            _PrintProcessor.Dispose();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return _PrintProcessor.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj)
        {
            // Comparison is decided by the wrapped processor's Equals, with the argument unwrapped
            // first.
            return _PrintProcessor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(ClrObject obj)
        {
            return _PrintProcessor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode()
        {
            return _PrintProcessor.GetHashCode();
        }

        /// <summary>
        /// Views the same processor as its base PrintFilter wrapper, using ClrUtils.Wrap; the
        /// PrintFilter constructor above goes the other way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public PrintFilter AsPrintFilter()
        {
            return ClrUtils.Wrap<PrintFilter>(_PrintProcessor);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PrintProcessor);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped processor's runtime type, converted to the library Type.
            return (Type)_PrintProcessor.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object Unwrap()
        {
            // Returns the framework processor itself, the same reference the implicit conversion
            // gives.
            return _PrintProcessor;
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrintProcessor);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintProcessor);
        }
    }
}
