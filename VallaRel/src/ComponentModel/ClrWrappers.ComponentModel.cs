/*
 * Exposes a framework TypeConverter and a framework type-descriptor context to late-bound COM and
 * script callers through two wrapper classes. A wrapper keeps one framework instance in a private
 * field that only its constructor sets, and its members forward to that instance. Wrapper-typed
 * arguments go through ClrUtils unwrapping or explicit casts before the framework call. Results
 * come back either raw or re-wrapped as ClrObject, in overload pairs that differ only in that
 * choice and carry separate dispatch ids. The converter methods that take a context accept the
 * ITypeDescriptorContext wrapper defined below and pass the framework context it holds on to the
 * converter. Implicit operators move values between wrapper, framework object and ClrObject, and
 * each one turns a null input into null.
 */
using VallaRel.Common;
using VallaRel.Net;
using VallaRel.IO.Ports;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Timers;
using VallaRel.Drawing.Design;
using VallaRel.Drawing.Printing;
using VallaRel.Web;
using VallaRel.IO;
using VallaRel.Web.Security;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.Configuration.Install;
using VallaRel.Net.Mail;
using VallaRel.ServiceProcess;
using VallaRel.Reflection;
using VallaRel.Collections;
using VallaRel.Security.Principal;
using VallaRel.Media;
using VallaRel.Resources;
using VallaRel.Threading;
using VallaRel.Net.Configuration;
using VallaRel.Speech.Synthesis;
using VallaRel.Globalization;
using ArrayList = VallaRel.Collections.ArrayList;
using Exception = VallaRel.Exception;
using Math = VallaRel.Math;
using Array = VallaRel.Array;
using Environment = VallaRel.Environment;
using System;
using System.Runtime.InteropServices;



namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Wraps one framework TypeConverter so COM and script callers can reach it through late
    /// binding. Every member passes straight through to the wrapped instance; wrapper arguments are
    /// unwrapped before the call and results are wrapped (or returned raw) afterwards.
    /// </summary>
    public class TypeConverter : IClrObject {
        /// <summary>
        /// The framework converter that the members below delegate to; it is assigned only in the
        /// constructors, so a wrapper stays tied to one converter for its whole life and shares
        /// that converter's state with anyone else holding the same instance.
        /// </summary>
        private System.ComponentModel.TypeConverter _TypeConverter;

        /// <summary>
        /// Stores the argument as given, with no null check, so a wrapper built here around null
        /// throws NullReferenceException on its first delegated call; the implicit conversion from
        /// the framework type returns null instead of building such a wrapper.
        /// </summary>
        public TypeConverter(System.ComponentModel.TypeConverter typeConverter) {
            _TypeConverter = typeConverter;
        }

        /// <summary>
        /// Wraps a plain framework TypeConverter, whose default behaviour supports few conversions;
        /// callers that need a specific converter should wrap an existing one through the other
        /// constructor or a conversion operator.
        /// </summary>
        public TypeConverter() {
            _TypeConverter = new System.ComponentModel.TypeConverter();
        }

        /// <summary>
        /// Null maps to null in both directions, so a missing converter stays null instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator TypeConverter(System.ComponentModel.TypeConverter typeConverter){
            if(typeConverter != null){
               // A new wrapper is built on every conversion, so converting the same framework
               // converter twice gives two distinct wrapper objects; reference equality between
               // them is false even though both delegate to one instance.
               return new TypeConverter(typeConverter);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.TypeConverter(TypeConverter typeConverter){
            if(typeConverter != null){
                // Hands back the exact instance held in the field, so wrapping a converter and
                // converting back returns the original framework object by reference.
                return typeConverter._TypeConverter;
            }
     
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// framework TypeConverter; there is no silent fallback to null.
        /// </summary>
        public static implicit operator TypeConverter(ClrObject rObject){
            if(rObject != null){
                return new TypeConverter((System.ComponentModel.TypeConverter) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TypeConverter typeConverter){
            if(typeConverter != null){
                // The ClrObject is made from the framework converter rather than from this
                // wrapper, so converting it back through the operator above builds a new wrapper
                // around the same converter.
                return ClrUtils.AsClrObject(typeConverter._TypeConverter);
            }     
            return null;
        }


        /// <summary>
        /// Dispatch ids are what late-bound COM callers bind to, and IDispatch cannot tell
        /// overloads apart by signature, so each overload carries its own id. Renumbering or
        /// reusing an id breaks any caller that cached it.
        /// </summary>
        [DispId(0)]
        public Boolean CanConvertFrom(global::VallaRel.Type sourceType){
            // The VallaRel.Type argument reaches the framework through its explicit conversion to
            // System.Type, which that type defines; the framework's answer is returned unchanged.
            return _TypeConverter.CanConvertFrom((System.Type) (sourceType));
            }
        [DispId(1)]
        public Boolean CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Type sourceType){
            // Overloads that take a context unwrap the ITypeDescriptorContext wrapper with
            // ClrUtils.UnWrap, so the framework converter receives the framework context instead
            // of the script-facing wrapper.
            return _TypeConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) (sourceType));
            }
        [DispId(2)]
        public Boolean CanConvertTo(global::VallaRel.Type destinationType){
            return _TypeConverter.CanConvertTo((System.Type) (destinationType));
            }
        [DispId(3)]
        public Boolean CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Type destinationType){
            return _TypeConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) (destinationType));
            }
        [DispId(4)]
        public object ConvertFrom(System.Object value){
            // This form of each ConvertFrom pair returns the framework result raw as object, while
            // the ClrObject form below passes the same result through AsClrObject; in both forms
            // the argument goes through UnwrapObject first.
            return _TypeConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
            }
        [DispId(5)]
        public ClrObject ConvertFrom(ClrObject value){
            // C# picks this overload over the object one whenever the argument's static type is
            // ClrObject, so the caller's declared argument type decides whether the result comes
            // back wrapped.
            return ClrUtils.AsClrObject(_TypeConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
            }
        [DispId(6)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value){
            // The culture wrapper becomes the framework CultureInfo through an explicit cast,
            // while the context goes through UnWrap; the two arguments are converted independently
            // of each other.
            return _TypeConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), ClrUtils.UnwrapObject(value));
            }
        [DispId(7)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), ClrUtils.UnwrapObject(value)));
            }
        [DispId(8)]
        public object ConvertFromInvariantString(string text){
            return _TypeConverter.ConvertFromInvariantString(text);
            }
        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone: this
        /// method takes the same string parameter as the one above and differs only in returning
        /// the result as a ClrObject.
        /// </summary>
        [DispId(9)]
        public ClrObject ConvertFromInvariantString_(string text){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertFromInvariantString(text));
            }
        [DispId(10)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
            return _TypeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
            }
        [DispId(11)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
            }
        [DispId(12)]
        public object ConvertFromString(string text){
            // Strings cross in both directions without unwrapping, so the string-based methods
            // have no ClrObject-argument overloads, only the underscore forms that wrap the
            // result.
            return _TypeConverter.ConvertFromString(text);
            }
        [DispId(13)]
        public ClrObject ConvertFromString_(string text){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertFromString(text));
            }
        [DispId(14)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
            return _TypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
            }
        [DispId(15)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
            }
        [DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text){
            return _TypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), text);
            }
        [DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), text));
            }
        [DispId(18)]
        public object ConvertTo(System.Object value, global::VallaRel.Type destinationType){
            // The destination type selects what the framework produces, for example a string when
            // System.String is requested; this raw form returns that object unchanged and only the
            // ClrObject form below wraps it.
            return _TypeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type) (destinationType));
            }
        [DispId(19)]
        public ClrObject ConvertTo(ClrObject value, global::VallaRel.Type destinationType){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type) (destinationType)));
            }
        [DispId(20)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value, global::VallaRel.Type destinationType){
            return _TypeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), ClrUtils.UnwrapObject(value), (System.Type) (destinationType));
            }
        [DispId(21)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, global::VallaRel.Type destinationType){
            return ClrUtils.AsClrObject(_TypeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), ClrUtils.UnwrapObject(value), (System.Type) (destinationType)));
            }
        [DispId(22)]
        public string ConvertToInvariantString(System.Object value){
            // ConvertToInvariantString and ConvertToString return string in every overload, so
            // their ClrObject variants differ only in argument type and need no underscore suffix.
            return _TypeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
            }
        [DispId(23)]
        public string ConvertToInvariantString(ClrObject value){
            return _TypeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
            }
        [DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value){
            return _TypeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
            return _TypeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(26)]
        public string ConvertToString(System.Object value){
            return _TypeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
            }
        [DispId(27)]
        public string ConvertToString(ClrObject value){
            return _TypeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
            }
        [DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value){
            return _TypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
            return _TypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value){
            return _TypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), ClrUtils.UnwrapObject(value));
            }
        [DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value){
            return _TypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) (culture), ClrUtils.UnwrapObject(value));
            }
        [DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues){
            // The property dictionary is turned into the framework IDictionary by UnWrap before
            // the call; this raw form and the underscore form return the same created object,
            // unwrapped or wrapped.
            return _TypeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
            }
        [DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues){
            return ClrUtils.AsClrObject(_TypeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
            }
        [DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues){
            return _TypeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
            }
        [DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues){
            return ClrUtils.AsClrObject(_TypeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
            }
        [DispId(36)]
        public Boolean GetCreateInstanceSupported(){
            // The wrapper caches nothing, so this answer is asked of the framework converter again
            // on every call; callers can check it before calling CreateInstance.
            return _TypeConverter.GetCreateInstanceSupported();
            }
        [DispId(37)]
        public Boolean GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return _TypeConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
        [DispId(38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(System.Object value){
            // The framework collection becomes the VallaRel PropertyDescriptorCollection through
            // an explicit cast defined on that type, so that conversion decides what callers get
            // when the framework returns null.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TypeConverter.GetProperties(ClrUtils.UnwrapObject(value));
            }
        [DispId(39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value){
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TypeConverter.GetProperties(ClrUtils.UnwrapObject(value));
            }
        [DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value){
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value, AttributeArray attributes){
            // The AttributeArray wrapper is cast to System.Attribute[], and the framework filters
            // the returned properties by the plain attribute array.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[]) (attributes));
            }
        [DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes){
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[]) (attributes));
            }
        [DispId(44)]
        public Boolean GetPropertiesSupported(){
            return _TypeConverter.GetPropertiesSupported();
            }
        [DispId(45)]
        public Boolean GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return _TypeConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
        [DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues(){
            // The two GetStandardValues overloads return different wrapper types: this one wraps
            // the result as a generic VallaRel ICollection through ClrUtils.Wrap, while the
            // context overload below casts it to TypeConverter_StandardValuesCollection.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TypeConverter.GetStandardValues());
            }
        [DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return (TypeConverter_StandardValuesCollection) _TypeConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
        [DispId(48)]
        public Boolean GetStandardValuesExclusive(){
            // Framework meaning: true says the standard values are the only valid ones, false
            // allows other values too; the answer matters only when GetStandardValuesSupported
            // returns true.
            return _TypeConverter.GetStandardValuesExclusive();
            }
        [DispId(49)]
        public Boolean GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return _TypeConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
        [DispId(50)]
        public Boolean GetStandardValuesSupported(){
            return _TypeConverter.GetStandardValuesSupported();
            }
        [DispId(51)]
        public Boolean GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
            return _TypeConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
        [DispId(52)]
        public Boolean IsValid(System.Object value){
            // The wrapper adds no check of its own, so the result is exactly the framework
            // converter's IsValid answer for the unwrapped value.
            return _TypeConverter.IsValid(ClrUtils.UnwrapObject(value));
            }
        [DispId(53)]
        public Boolean IsValid(ClrObject value){
            return _TypeConverter.IsValid(ClrUtils.UnwrapObject(value));
            }
        [DispId(54)]
        public Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value){
            return _TypeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(55)]
        public Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
            return _TypeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
            }
        [DispId(56)]
        public override string ToString(){
            // ToString and GetHashCode report the framework converter's values, so two wrappers
            // around the same converter print and hash alike even though they are distinct
            // objects.
            return _TypeConverter.ToString();
            }
        [DispId(57)]
        public override Boolean Equals(System.Object obj){
            // The argument is unwrapped first so that a wrapper passed in is compared by the
            // framework object it holds.
            return _TypeConverter.Equals(ClrUtils.UnwrapObject(obj));
            }
        [DispId(58)]
        public Boolean Equals(ClrObject obj){
            // A separate overload from the override above, so a call whose argument is statically
            // a ClrObject binds here; both unwrap the argument and compare through the framework
            // converter's Equals.
            return _TypeConverter.Equals(ClrUtils.UnwrapObject(obj));
            }
        [DispId(59)]
        public override int GetHashCode(){
            return _TypeConverter.GetHashCode();
            }
        [DispId(60)]
        public new VallaRel.Type GetType(){
            // Because of new, this hides object.GetType only when called through a reference typed
            // as this wrapper, where it reports the framework converter's runtime type; a call
            // through an object reference still returns the wrapper's own type.
            return (VallaRel.Type) _TypeConverter.GetType();
            }
        [DispId(61)]
        public VallaRel.Type GetWrappedType(){
            // base.GetType() yields the runtime type of this wrapper object, so this method and
            // GetType above give the wrapper's type and the wrapped converter's type respectively.
            return (VallaRel.Type) base.GetType();
            }
        // CustomMethod will be manually maintained
        [DispId(62)]
        public System.Object Unwrap(){
            // Returns the live wrapped instance, so changes made through it are visible through
            // this wrapper as well.
            return _TypeConverter;
            }
        // CustomMethod will be manually maintained
        [DispId(63)]
        public IntPtr AsPointer(){
            // The pointer is produced by ClrUtils from the framework converter rather than from
            // this wrapper.
            return ClrUtils.AsPointer(_TypeConverter);
            }
        // CustomMethod will be manually maintained
        [DispId(64)]
        public ClrObject AsClrObject(){
            // Gives the same result as the implicit conversion to ClrObject but without the null
            // check, which an instance method does not need.
            return ClrUtils.AsClrObject(_TypeConverter);
            }

    } // end TypeConverter




    /// <summary>
    /// Wraps a framework type-descriptor context for late-bound callers. There is no parameterless
    /// constructor, so an instance always comes from an existing framework context.
    /// </summary>
    public class ITypeDescriptorContext : IClrObject {
        /// <summary>
        /// The framework context that the members below forward to; only the constructor sets it.
        /// </summary>
        private System.ComponentModel.ITypeDescriptorContext _ITypeDescriptorContext;

        /// <summary>
        /// C# does not allow user-defined conversions from an interface type, so, unlike the
        /// converter wrapper, there is no implicit operator from the framework interface and this
        /// constructor is the way to wrap one; like the converter's, it stores null without
        /// checking.
        /// </summary>
        public ITypeDescriptorContext(System.ComponentModel.ITypeDescriptorContext iTypeDescriptorContext) {
            _ITypeDescriptorContext = iTypeDescriptorContext;
        }

        /// <summary>
        /// Same null-in, null-out rule as the converter wrapper; the cast throws when the unwrapped
        /// object does not implement the framework interface.
        /// </summary>
        public static implicit operator ITypeDescriptorContext(ClrObject rObject){
            if(rObject != null){
                return new ITypeDescriptorContext((System.ComponentModel.ITypeDescriptorContext) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ITypeDescriptorContext iTypeDescriptorContext){
            if(iTypeDescriptorContext != null){
                // Built from the framework context rather than the wrapper, matching the
                // converter's conversion to ClrObject.
                return ClrUtils.AsClrObject(iTypeDescriptorContext._ITypeDescriptorContext);
            }     
            return null;
        }

        /// <summary>
        /// Lets code inside the assembly get the framework context without going through Unwrap.
        /// </summary>
        internal System.ComponentModel.ITypeDescriptorContext AsObject {
            // Returns the same reference as Unwrap, but typed as the framework interface, so
            // internal call sites need no cast.
            get { return _ITypeDescriptorContext; }
        }


        [DispId(0)]
        public IContainer Container{
            get {
                // The container is wrapped for script callers; whether it is null depends on the
                // framework context being wrapped.
                return ClrUtils.Wrap<IContainer>(_ITypeDescriptorContext.Container);
            }
        }


        /// <summary>
        /// Instance and Instance_ return the same object, once raw and once as a ClrObject, with
        /// separate dispatch ids for the two forms.
        /// </summary>
        [DispId(1)]
        public object Instance{
            get {
                return _ITypeDescriptorContext.Instance;
            }
        }

        [DispId(2)]
        public ClrObject Instance_{
            get {
                // The wrapper stores nothing, so each read wraps whatever Instance the framework
                // context reports at that moment.
                return ClrUtils.AsClrObject(_ITypeDescriptorContext.Instance);
            }
        }



        [DispId(3)]
        public PropertyDescriptor PropertyDescriptor{
            get {
                // The cast relies on an explicit conversion from the framework PropertyDescriptor
                // that the VallaRel type defines.
                return (PropertyDescriptor) _ITypeDescriptorContext.PropertyDescriptor;
            }
        }


        /// <summary>
        /// Framework semantics: a false result means the component must not be changed, so callers
        /// should check it before changing the value and calling OnComponentChanged.
        /// </summary>
        [DispId(4)]
        public Boolean  OnComponentChanging(){
            return _ITypeDescriptorContext.OnComponentChanging();
            }


        [DispId(5)]
        public void  OnComponentChanged(){
            // Forwards without tracking whether OnComponentChanging was called or what it
            // returned, so keeping the changing-then-changed order is left to the caller.
            _ITypeDescriptorContext.OnComponentChanged();
            }

        // CustomMethod will be manually maintained

        [DispId(6)]
        public IServiceProvider AsIServiceProvider(){
            // The framework context interface derives from IServiceProvider, so the same object is
            // exposed again under that interface without any cast.
            return  ClrUtils.Wrap<IServiceProvider>(_ITypeDescriptorContext);
        }


        // CustomMethod will be manually maintained

        [DispId(7)]
        public new VallaRel.Type GetType(){
            // Reports the runtime type of the framework context object, a class implementing the
            // interface, while GetWrappedType below gives this wrapper's own type.
            return (VallaRel.Type) _ITypeDescriptorContext.GetType();
        }


        // CustomMethod will be manually maintained


        [DispId(8)]
        public VallaRel.Type GetWrappedType(){
            return  (VallaRel.Type) base.GetType();
        }


        // CustomMethod will be manually maintained

        [DispId(9)]
        public System.Object Unwrap(){
            // Returns the live framework context, the same reference that AsObject gives to
            // internal code.
            return _ITypeDescriptorContext;
        }


        // CustomMethod will be manually maintained

        [DispId(10)]
        public IntPtr AsPointer(){
            // As with the converter, the pointer is made from the framework context, not from the
            // wrapper.
            return ClrUtils.AsPointer(_ITypeDescriptorContext);
        }


        // CustomMethod will be manually maintained

        [DispId(11)]
        public ClrObject AsClrObject(){
            // Matches the implicit conversion to ClrObject above, minus its null check.
            return ClrUtils.AsClrObject(_ITypeDescriptorContext);
        }

    } // end ITypeDescriptorContext
}
