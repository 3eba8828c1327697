/*
 * Provides COM-visible wrappers for three WPF data-binding types: a Binding, a value converter and
 * a RelativeSource. Each wrapper holds one framework instance in a private field and forwards
 * every member to it. Arguments are converted on the way in with casts, ClrUtils.UnwrapObject or
 * ClrUtils.UnWrap, and results on the way out with AsClrObject or Wrap. The wrappers feed each
 * other: Binding_Data exposes its converter through the IValueConverter wrapper and its relative
 * source through the RelativeSource wrapper. Binding_Data and RelativeSource can each also be
 * built from, and handed out as, a wrapper of their framework base class.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Windows.Data
{
    /// <summary>
    /// ClassInterfaceType.None suppresses a generated class interface, so callers reach members by
    /// the DispId numbers 0 to 47 below. Changing a number changes which member an existing
    /// late-bound caller reaches.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class Binding_Data : IClrObject
    {
        /// <summary>
        /// The single framework binding this wrapper stands for. Every member reads or writes it
        /// directly, with no copy, so a change made through the wrapper is a change to that
        /// binding.
        /// </summary>
        private global::System.Windows.Data.Binding _Binding;
        public Binding_Data(System.Windows.Data.Binding binding)
        {
            _Binding = binding;
        }
        /// <summary>
        /// The parameterless and path constructors each build a fresh framework Binding. The first
        /// constructor instead adopts a binding the caller already has.
        /// </summary>
        public Binding_Data()
        {
            _Binding = new global::System.Windows.Data.Binding();
        }
        public Binding_Data(string path)
        {
            _Binding = new global::System.Windows.Data.Binding(path);
        }
        /// <summary>
        /// Unwraps the BindingBase wrapper as a framework Binding with ClrUtils.UnWrap, then chains
        /// to the adopting constructor with that result.
        /// </summary>
        public Binding_Data(BindingBase bindingbase) : this(ClrUtils.UnWrap<global::System.Windows.Data.Binding>(bindingbase))
        {
        }
        public static implicit operator Binding_Data(System.Windows.Data.Binding binding) { if (binding != null) { return new Binding_Data(binding); }; return null; }
        public static implicit operator System.Windows.Data.Binding(Binding_Data binding) { if (binding != null) { return binding._Binding; }; return null; }
        /// <summary>
        /// The unwrapped value is cast to the framework Binding. A ClrObject holding another
        /// BindingBase, such as a MultiBinding, throws InvalidCastException instead of converting.
        /// </summary>
        public static implicit operator Binding_Data(ClrObject rObject) { if (rObject != null) { return new Binding_Data((System.Windows.Data.Binding)ClrUtils.UnwrapObject(rObject)); }; return null; }
        public static implicit operator ClrObject(Binding_Data binding) { if (binding != null) { return binding._Binding.AsClrObject(); }; return null; }
        /// <summary>
        /// There is no setter because the framework property has none. The rule collection is
        /// handed out only through Wrap, typed as GenericCollection.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection ValidationRules
        {
            get
            {
                VallaRel.Collections.ObjectModel.GenericCollection retVal = _Binding.ValidationRules.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>();
                return retVal;
            }
        }
        /// <summary>
        /// The three ValidatesOn flags pass straight through. WPF treats each one as adding its
        /// built-in validation rule alongside those in ValidationRules.
        /// </summary>
        [DispId(1)]
        public bool ValidatesOnExceptions
        {
            get
            {
                bool retVal = _Binding.ValidatesOnExceptions;
                return retVal;
            }
            set
            {
                _Binding.ValidatesOnExceptions = value;
            }
        }
        [DispId(2)]
        public bool ValidatesOnDataErrors
        {
            get
            {
                bool retVal = _Binding.ValidatesOnDataErrors;
                return retVal;
            }
            set
            {
                _Binding.ValidatesOnDataErrors = value;
            }
        }
        [DispId(3)]
        public bool ValidatesOnNotifyDataErrors
        {
            get
            {
                bool retVal = _Binding.ValidatesOnNotifyDataErrors;
                return retVal;
            }
            set
            {
                _Binding.ValidatesOnNotifyDataErrors = value;
            }
        }
        /// <summary>
        /// Depends on PropertyPath converting implicitly from the framework PropertyPath on get and
        /// by explicit cast on set. Setting it replaces any path given to the string constructor.
        /// </summary>
        [DispId(4)]
        public PropertyPath Path
        {
            get
            {
                PropertyPath retVal = _Binding.Path;
                return retVal;
            }
            set
            {
                _Binding.Path = (System.Windows.PropertyPath)value;
            }
        }
        [DispId(5)]
        public string XPath
        {
            get
            {
                string retVal = _Binding.XPath;
                return retVal;
            }
            set
            {
                _Binding.XPath = value;
            }
        }
        /// <summary>
        /// Mode and UpdateSourceTrigger use the framework enums directly, so values cross with no
        /// conversion.
        /// </summary>
        [DispId(6)]
        public global::System.Windows.Data.BindingMode Mode
        {
            get
            {
                global::System.Windows.Data.BindingMode retVal = _Binding.Mode;
                return retVal;
            }
            set
            {
                _Binding.Mode = value;
            }
        }
        [DispId(7)]
        public global::System.Windows.Data.UpdateSourceTrigger UpdateSourceTrigger
        {
            get
            {
                global::System.Windows.Data.UpdateSourceTrigger retVal = _Binding.UpdateSourceTrigger;
                return retVal;
            }
            set
            {
                _Binding.UpdateSourceTrigger = value;
            }
        }
        [DispId(8)]
        public bool NotifyOnSourceUpdated
        {
            get
            {
                bool retVal = _Binding.NotifyOnSourceUpdated;
                return retVal;
            }
            set
            {
                _Binding.NotifyOnSourceUpdated = value;
            }
        }
        [DispId(9)]
        public bool NotifyOnTargetUpdated
        {
            get
            {
                bool retVal = _Binding.NotifyOnTargetUpdated;
                return retVal;
            }
            set
            {
                _Binding.NotifyOnTargetUpdated = value;
            }
        }
        [DispId(10)]
        public bool NotifyOnValidationError
        {
            get
            {
                bool retVal = _Binding.NotifyOnValidationError;
                return retVal;
            }
            set
            {
                _Binding.NotifyOnValidationError = value;
            }
        }
        /// <summary>
        /// The getter wraps the framework converter in the IValueConverter class below through
        /// Wrap. The setter unwraps the wrapper back to the framework interface with
        /// ClrUtils.UnWrap before storing it.
        /// </summary>
        [DispId(11)]
        public IValueConverter Converter
        {
            get
            {
                IValueConverter retVal = _Binding.Converter.Wrap<IValueConverter>();
                return retVal;
            }
            set
            {
                _Binding.Converter = ClrUtils.UnWrap<global::System.Windows.Data.IValueConverter>(value);
            }
        }
        [DispId(12)]
        public object ConverterParameter
        {
            get
            {
                object retVal = _Binding.ConverterParameter;
                return retVal;
            }
            set
            {
                _Binding.ConverterParameter = value;
            }
        }
        /// <summary>
        /// Reads and writes the same framework property as ConverterParameter, typed as ClrObject.
        /// The getter converts with AsClrObject and the setter unwraps first. The other
        /// underscore-suffixed properties below (Source_, AsyncState_, FallbackValue_,
        /// TargetNullValue_) follow this same pattern.
        /// </summary>
        [DispId(13)]
        public ClrObject ConverterParameter_
        {
            get
            {
                ClrObject retVal = _Binding.ConverterParameter.AsClrObject();
                return retVal;
            }
            set
            {
                _Binding.ConverterParameter = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Converts implicitly from the framework CultureInfo on get and casts back on set. The
        /// culture itself is used by the framework when it calls the converter.
        /// </summary>
        [DispId(14)]
        public VallaRel.Globalization.CultureInfo ConverterCulture
        {
            get
            {
                VallaRel.Globalization.CultureInfo retVal = _Binding.ConverterCulture;
                return retVal;
            }
            set
            {
                _Binding.ConverterCulture = (System.Globalization.CultureInfo)value;
            }
        }
        /// <summary>
        /// Source, RelativeSource and ElementName are alternative ways to name the binding source.
        /// WPF throws InvalidOperationException when a second one is set on the same binding, and
        /// that exception surfaces through these setters.
        /// </summary>
        [DispId(15)]
        public object Source
        {
            get
            {
                object retVal = _Binding.Source;
                return retVal;
            }
            set
            {
                _Binding.Source = value;
            }
        }
        [DispId(16)]
        public ClrObject Source_
        {
            get
            {
                ClrObject retVal = _Binding.Source.AsClrObject();
                return retVal;
            }
            set
            {
                _Binding.Source = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Uses the RelativeSource wrapper from this file. Its implicit operator returns null for a
        /// null framework value, so the getter returns null when the binding has no relative
        /// source.
        /// </summary>
        [DispId(17)]
        public RelativeSource RelativeSource
        {
            get
            {
                RelativeSource retVal = _Binding.RelativeSource;
                return retVal;
            }
            set
            {
                _Binding.RelativeSource = (System.Windows.Data.RelativeSource)value;
            }
        }
        [DispId(18)]
        public string ElementName
        {
            get
            {
                string retVal = _Binding.ElementName;
                return retVal;
            }
            set
            {
                _Binding.ElementName = value;
            }
        }
        [DispId(19)]
        public bool IsAsync
        {
            get
            {
                bool retVal = _Binding.IsAsync;
                return retVal;
            }
            set
            {
                _Binding.IsAsync = value;
            }
        }
        [DispId(20)]
        public object AsyncState
        {
            get
            {
                object retVal = _Binding.AsyncState;
                return retVal;
            }
            set
            {
                _Binding.AsyncState = value;
            }
        }
        [DispId(21)]
        public ClrObject AsyncState_
        {
            get
            {
                ClrObject retVal = _Binding.AsyncState.AsClrObject();
                return retVal;
            }
            set
            {
                _Binding.AsyncState = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(22)]
        public bool BindsDirectlyToSource
        {
            get
            {
                bool retVal = _Binding.BindsDirectlyToSource;
                return retVal;
            }
            set
            {
                _Binding.BindsDirectlyToSource = value;
            }
        }
        /// <summary>
        /// Bridges two delegate types, the framework UpdateSourceExceptionFilterCallback and the
        /// one this property exposes. In each direction, one is wrapped in an anonymous delegate of
        /// the other that forwards both arguments and the return value.
        /// </summary>
        [DispId(23)]
        public UpdateSourceExceptionFilterCallback UpdateSourceExceptionFilter
        {
            get
            {
                System.Windows.Data.UpdateSourceExceptionFilterCallback filter = _Binding.UpdateSourceExceptionFilter;
                // A missing framework filter maps to null rather than to a wrapper whose call
                // would invoke a null delegate.
                if (filter == null) return null;
                // The closure captures the filter current at read time, so a later change to the
                // binding's filter does not affect an already returned callback.
                return new UpdateSourceExceptionFilterCallback(delegate(object bindExpression, Exception exception) { return filter((System.Object)bindExpression, (System.Exception)exception); });
            }
            set
            {
                // Null clears the binding's filter. Without this check, the framework would
                // receive a delegate that calls a null value.
                if (value == null)
                {_Binding.UpdateSourceExceptionFilter = null; return;}
                // Each set installs a new delegate that captures value. Reading the filter and
                // assigning the result back therefore nests one more delegate layer on every round
                // trip rather than restoring the original delegate.
                _Binding.UpdateSourceExceptionFilter = new System.Windows.Data.UpdateSourceExceptionFilterCallback(delegate(object bindExpression, System.Exception exception)
                {
                    // The callback's result goes straight back to WPF, which uses it as the
                    // outcome of the exception filter.
                    return value((System.Object)bindExpression, (Exception)exception);
                });
            }
		}
        [DispId(24)]
        public object FallbackValue
        {
            get
            {
                object retVal = _Binding.FallbackValue;
                return retVal;
            }
            set
            {
                _Binding.FallbackValue = value;
            }
        }
        [DispId(25)]
        public ClrObject FallbackValue_
        {
            get
            {
                ClrObject retVal = _Binding.FallbackValue.AsClrObject();
                return retVal;
            }
            set
            {
                _Binding.FallbackValue = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(26)]
        public string StringFormat
        {
            get
            {
                string retVal = _Binding.StringFormat;
                return retVal;
            }
            set
            {
                _Binding.StringFormat = value;
            }
        }
        [DispId(27)]
        public object TargetNullValue
        {
            get
            {
                object retVal = _Binding.TargetNullValue;
                return retVal;
            }
            set
            {
                _Binding.TargetNullValue = value;
            }
        }
        [DispId(28)]
        public ClrObject TargetNullValue_
        {
            get
            {
                ClrObject retVal = _Binding.TargetNullValue.AsClrObject();
                return retVal;
            }
            set
            {
                _Binding.TargetNullValue = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(29)]
        public string BindingGroupName
        {
            get
            {
                string retVal = _Binding.BindingGroupName;
                return retVal;
            }
            set
            {
                _Binding.BindingGroupName = value;
            }
        }
        /// <summary>
        /// The framework's source-update delay in milliseconds. The int passes through unchanged.
        /// </summary>
        [DispId(30)]
        public int Delay
        {
            get
            {
                int retVal = _Binding.Delay;
                return retVal;
            }
            set
            {
                _Binding.Delay = value;
            }
        }
        /// <summary>
        /// The ShouldSerialize methods forward the framework's checks of whether each property
        /// holds a non-default value, which XAML serialization consults before writing it out.
        /// </summary>
        [DispId(31)]
        public bool ShouldSerializeValidationRules()
        {
            bool retVal = _Binding.ShouldSerializeValidationRules();
            return retVal;
        }
        [DispId(32)]
        public bool ShouldSerializePath()
        {
            bool retVal = _Binding.ShouldSerializePath();
            return retVal;
        }
        [DispId(33)]
        public bool ShouldSerializeSource()
        {
            bool retVal = _Binding.ShouldSerializeSource();
            return retVal;
        }
        /// <summary>
        /// Unwraps the service provider with ClrUtils.UnWrap and returns whatever the framework
        /// binding produces. ProvideValue_ returns the same result converted with AsClrObject.
        /// </summary>
        [DispId(34)]
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            object retVal = _Binding.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
            return retVal;
        }
        [DispId(35)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider)
        {
            ClrObject retVal = _Binding.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)).AsClrObject();
            return retVal;
        }
        [DispId(36)]
        public bool ShouldSerializeFallbackValue()
        {
            bool retVal = _Binding.ShouldSerializeFallbackValue();
            return retVal;
        }
        [DispId(37)]
        public bool ShouldSerializeTargetNullValue()
        {
            bool retVal = _Binding.ShouldSerializeTargetNullValue();
            return retVal;
        }
        [DispId(38)]
        public override string ToString()
        {
            string retVal = _Binding.ToString();
            return retVal;
        }
        /// <summary>
        /// The argument is unwrapped before it is compared, and GetHashCode below comes from the
        /// held binding. Equality and hashing therefore agree and both follow the framework
        /// binding.
        /// </summary>
        [DispId(39)]
        public override bool Equals(object obj)
        {
            bool retVal = _Binding.Equals((object)ClrUtils.UnwrapObject(obj));
            return retVal;
        }
        [DispId(40)]
        public bool Equals(ClrObject obj)
        {
            bool retVal = _Binding.Equals(ClrUtils.UnwrapObject(obj));
            return retVal;
        }
        [DispId(41)]
        public override int GetHashCode()
        {
            int retVal = _Binding.GetHashCode();
            return retVal;
        }
        /// <summary>
        /// Passes the held binding to Wrap typed as BindingBase. The BindingBase constructor above
        /// goes the other way.
        /// </summary>
        [DispId(42)]
        public BindingBase AsBindingBase()
        {
            BindingBase retVal = _Binding.Wrap<BindingBase>();
            return retVal;
        }
        /// <summary>
        /// GetType gives the held binding's type. GetWrappedType goes through base.GetType and so
        /// gives this wrapper class's own type.
        /// </summary>
        [DispId(43)]
        public new Type GetType()
        {
            return (Type)_Binding.GetType();
        }
        [DispId(44)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(45)]
        public new object Unwrap()
        {
            return (object)_Binding;
        }
        [DispId(46)]
        public new IntPtr AsPointer()
        {
            return _Binding.AsPointer();
        }
        [DispId(47)]
        public new ClrObject AsClrObject()
        {
            return _Binding.AsClrObject();
        }
    }

    /// <summary>
    /// Wraps any framework IValueConverter. Unlike the other wrappers here, it is marked ComVisible
    /// with a fixed Guid, which gives it a stable COM identity. It has no operator to or from the
    /// framework interface, so code converts through the constructor, AsObject, Unwrap or the
    /// ClrObject operators.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("80A6DF7D-A593-4B5F-9B73-EF3A55FE8FDC")]
    public class IValueConverter : IClrObject
    {
        private global::System.Windows.Data.IValueConverter _IValueConverter;
        public IValueConverter(global::System.Windows.Data.IValueConverter iValueConverter)
        {
            _IValueConverter = iValueConverter;
        }
        public static implicit operator IValueConverter(ClrObject rObject) { if (rObject != null) { return new IValueConverter((global::System.Windows.Data.IValueConverter)ClrUtils.UnwrapObject(rObject)); }; return null; }
        public static implicit operator ClrObject(IValueConverter iValueConverter) { if (iValueConverter != null) { return iValueConverter._IValueConverter.AsClrObject(); }; return null; }
        /// <summary>
        /// Internal accessor that returns the held converter as the framework interface. The cast
        /// is to the field's own type and changes nothing.
        /// </summary>
        internal global::System.Windows.Data.IValueConverter AsObject
        {
            get{ return (global::System.Windows.Data.IValueConverter)_IValueConverter; }
        }
        /// <summary>
        /// Unwraps value and parameter, passes targetType and culture through casts, and returns
        /// the framework result as it is. The ClrObject overload below makes the same call and then
        /// wraps the result with AsClrObject.
        /// </summary>
        [DispId(0)]
        public object Convert(object value, Type targetType, object parameter, VallaRel.Globalization.CultureInfo culture)
        {
            object retVal = _IValueConverter.Convert((System.Object)ClrUtils.UnwrapObject(value), (System.Type)targetType, (System.Object)ClrUtils.UnwrapObject(parameter), (System.Globalization.CultureInfo)culture);
            return retVal;
        }
        [DispId(1)]
        public ClrObject Convert(ClrObject value, Type targetType, ClrObject parameter, VallaRel.Globalization.CultureInfo culture)
        {
            ClrObject retVal = _IValueConverter.Convert((System.Object)ClrUtils.UnwrapObject(value), (System.Type)targetType, (System.Object)ClrUtils.UnwrapObject(parameter), (System.Globalization.CultureInfo)culture).AsClrObject();
            return retVal;
        }
        /// <summary>
        /// ConvertBack unwraps its arguments the same way as Convert, for values flowing from the
        /// binding target back to the source.
        /// </summary>
        [DispId(2)]
        public object ConvertBack(object value, Type targetType, object parameter, VallaRel.Globalization.CultureInfo culture)
        {
            object retVal = _IValueConverter.ConvertBack((System.Object)ClrUtils.UnwrapObject(value), (System.Type)targetType, (System.Object)ClrUtils.UnwrapObject(parameter), (System.Globalization.CultureInfo)culture);
            return retVal;
        }
        [DispId(3)]
        public ClrObject ConvertBack(ClrObject value, Type targetType, ClrObject parameter, VallaRel.Globalization.CultureInfo culture)
        {
            ClrObject retVal = _IValueConverter.ConvertBack((System.Object)ClrUtils.UnwrapObject(value), (System.Type)targetType, (System.Object)ClrUtils.UnwrapObject(parameter), (System.Globalization.CultureInfo)culture).AsClrObject();
            return retVal;
        }
        [DispId(4)]
        public new Type GetType()
        {
            return (Type)_IValueConverter.GetType();
        }
        [DispId(5)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(6)]
        public new object Unwrap()
        {
            return (object)_IValueConverter;
        }
        [DispId(7)]
        public new IntPtr AsPointer()
        {
            return _IValueConverter.AsPointer();
        }
        [DispId(8)]
        public new ClrObject AsClrObject()
        {
            return _IValueConverter.AsClrObject();
        }
    }
    /// <summary>
    /// Wraps a framework RelativeSource. The first constructor adopts an existing instance. The
    /// parameterless, mode and mode-with-ancestor constructors each build a new framework instance
    /// with those settings.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class RelativeSource : IClrObject
    {
        private global::System.Windows.Data.RelativeSource _RelativeSource;
        public RelativeSource(System.Windows.Data.RelativeSource relativeSource)
        {
            _RelativeSource = relativeSource;
        }
        public RelativeSource()
        {
            _RelativeSource = new global::System.Windows.Data.RelativeSource();
        }
        public RelativeSource(global::System.Windows.Data.RelativeSourceMode mode)
        {
            _RelativeSource = new global::System.Windows.Data.RelativeSource(mode);
        }
        public RelativeSource(global::System.Windows.Data.RelativeSourceMode mode, Type ancestorType, int ancestorLevel)
        {
            _RelativeSource = new global::System.Windows.Data.RelativeSource(mode, ancestorType, ancestorLevel);
        }

        /// <summary>
        /// Unwraps a MarkupExtension wrapper as a framework RelativeSource with ClrUtils.UnWrap and
        /// chains to the adopting constructor.
        /// </summary>
        public RelativeSource(global::VallaRel.Windows.Markup.MarkupExtension markupextension) : this(ClrUtils.UnWrap<global::System.Windows.Data.RelativeSource>(markupextension))
        {
        }
        public static implicit operator RelativeSource(System.Windows.Data.RelativeSource relativeSource) { if (relativeSource != null) { return new RelativeSource(relativeSource); }; return null; }
        public static implicit operator System.Windows.Data.RelativeSource(RelativeSource relativeSource) { if (relativeSource != null) { return relativeSource._RelativeSource; }; return null; }
        public static implicit operator RelativeSource(ClrObject rObject) { if (rObject != null) { return new RelativeSource((System.Windows.Data.RelativeSource)ClrUtils.UnwrapObject(rObject)); }; return null; }
        public static implicit operator ClrObject(RelativeSource relativeSource) { if (relativeSource != null) { return relativeSource._RelativeSource.AsClrObject(); }; return null; }
        [DispId(0)]
        public global::System.Windows.Data.RelativeSourceMode Mode
        {
            get
            {
                global::System.Windows.Data.RelativeSourceMode retVal = _RelativeSource.Mode;
                return retVal;
            }
            set
            {
                _RelativeSource.Mode = value;
            }
        }
        [DispId(1)]
        public Type AncestorType
        {
            get
            {
                Type retVal = _RelativeSource.AncestorType;
                return retVal;
            }
            set
            {
                _RelativeSource.AncestorType = (System.Type)value;
            }
        }
        /// <summary>
        /// In FindAncestor mode, this counts matching ancestors upward from the target. For
        /// example, 1 selects the nearest ancestor of AncestorType and 2 selects the next one above
        /// it.
        /// </summary>
        [DispId(2)]
        public int AncestorLevel
        {
            get
            {
                int retVal = _RelativeSource.AncestorLevel;
                return retVal;
            }
            set
            {
                _RelativeSource.AncestorLevel = value;
            }
        }
        [DispId(3)]
        public bool ShouldSerializeAncestorType()
        {
            bool retVal = _RelativeSource.ShouldSerializeAncestorType();
            return retVal;
        }
        [DispId(4)]
        public bool ShouldSerializeAncestorLevel()
        {
            bool retVal = _RelativeSource.ShouldSerializeAncestorLevel();
            return retVal;
        }
        [DispId(5)]
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            object retVal = _RelativeSource.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
            return retVal;
        }
        [DispId(6)]
        public ClrObject ProvideValue_(IServiceProvider serviceProvider)
        {
            ClrObject retVal = _RelativeSource.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)).AsClrObject();
            return retVal;
        }
        [DispId(7)]
        public override string ToString()
        {
            string retVal = _RelativeSource.ToString();
            return retVal;
        }
        [DispId(8)]
        public override bool Equals(object obj)
        {
            bool retVal = _RelativeSource.Equals((object)ClrUtils.UnwrapObject(obj));
            return retVal;
        }
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            bool retVal = _RelativeSource.Equals(ClrUtils.UnwrapObject(obj));
            return retVal;
        }
        [DispId(10)]
        public override int GetHashCode()
        {
            int retVal = _RelativeSource.GetHashCode();
            return retVal;
        }
        /// <summary>
        /// These methods pass the held instance to Wrap, typed as MarkupExtension or as
        /// ISupportInitialize. The framework RelativeSource derives from the first and implements
        /// the second.
        /// </summary>
        [DispId(11)]
        public global::VallaRel.Windows.Markup.MarkupExtension AsMarkupExtension()
        {
            global::VallaRel.Windows.Markup.MarkupExtension retVal = _RelativeSource.Wrap<global::VallaRel.Windows.Markup.MarkupExtension>();
            return retVal;
        }
        [DispId(12)]
        public global::VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            global::VallaRel.ComponentModel.ISupportInitialize retVal = _RelativeSource.Wrap<global::VallaRel.ComponentModel.ISupportInitialize>();
            return retVal;
        }
        /// <summary>
        /// GetType reports the held RelativeSource's type. GetWrappedType goes through base.GetType
        /// and reports this wrapper class's type.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_RelativeSource.GetType();
        }
        [DispId(14)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(15)]
        public new object Unwrap()
        {
            return (object)_RelativeSource;
        }
        [DispId(16)]
        public new IntPtr AsPointer()
        {
            return _RelativeSource.AsPointer();
        }
        [DispId(17)]
        public new ClrObject AsClrObject()
        {
            return _RelativeSource.AsClrObject();
        }
    }
}
