/*
 * Wraps a WCF QueryStringConverter, which turns query-string text into typed parameter values and
 * back, and forwards each call to the one inner instance. Type arguments are cast to System.Type
 * before they reach the inner converter. Value arguments pass through ClrUtils.UnwrapObject first,
 * so callers can pass either plain objects or ClrObject wrappers. The implicit conversions to and
 * from the System type and ClrObject map null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
namespace VallaRel.ServiceModel.Dispatcher
{
    public class QueryStringConverter : IClrObject
    {
        /// <summary>
        /// The inner converter. Only the constructors assign it, so all calls on a wrapper use the
        /// same instance.
        /// </summary>
        private System.ServiceModel.Dispatcher.QueryStringConverter _QueryStringConverter;

        public QueryStringConverter(System.ServiceModel.Dispatcher.QueryStringConverter queryStringConverter)
        {
            _QueryStringConverter = queryStringConverter;
        }
        public QueryStringConverter()
        {
            _QueryStringConverter = new System.ServiceModel.Dispatcher.QueryStringConverter();
        }

        public static implicit operator QueryStringConverter(System.ServiceModel.Dispatcher.QueryStringConverter queryStringConverter)
        {
            if (queryStringConverter != null) return new QueryStringConverter(queryStringConverter); else return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.QueryStringConverter(QueryStringConverter queryStringConverter)
        {
            if (queryStringConverter != null) return queryStringConverter._QueryStringConverter; else return null;
        }

        public static implicit operator QueryStringConverter(ClrObject rObject)
        {
            // The cast of the unwrapped object throws InvalidCastException when the ClrObject
            // wraps a type other than QueryStringConverter.
            if (rObject != null) return new QueryStringConverter((System.ServiceModel.Dispatcher.QueryStringConverter)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(QueryStringConverter queryStringConverter)
        {
            if (queryStringConverter != null) return ClrUtils.AsClrObject(queryStringConverter._QueryStringConverter); else return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvert(Type type)
        {
            // Reports whether the inner converter handles the given parameter type. Callers can
            // use it to test a type before calling the conversion methods below.
            return _QueryStringConverter.CanConvert((System.Type)type);
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object ConvertStringToValue(string parameter, Type parameterType)
        {
            // Returns the inner converter's result as a plain object.
            return (object)_QueryStringConverter.ConvertStringToValue(parameter, (System.Type)parameterType);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject ConvertStringToValue_(string parameter, Type parameterType)
        {
            // Same conversion as ConvertStringToValue, but the result is passed through
            // ClrUtils.AsClrObject before it is returned. The two methods are distinguished by
            // their DispIds.
            return ClrUtils.AsClrObject(_QueryStringConverter.ConvertStringToValue(parameter, (System.Type)parameterType));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string ConvertValueToString(object parameter, Type parameterType)
        {
            // Both ConvertValueToString overloads run the parameter through ClrUtils.UnwrapObject
            // before the inner call, so the object and ClrObject forms reach the converter the
            // same way.
            return _QueryStringConverter.ConvertValueToString(ClrUtils.UnwrapObject(parameter), (System.Type)parameterType);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string ConvertValueToString(ClrObject parameter, Type parameterType)
        {
            return _QueryStringConverter.ConvertValueToString(ClrUtils.UnwrapObject(parameter), (System.Type)parameterType);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _QueryStringConverter.ToString();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so the inner converter is compared with
            // the unwrapped object. GetHashCode forwards in the same way.
            return _QueryStringConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _QueryStringConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _QueryStringConverter.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            // Returns the inner converter's type. GetWrappedType returns the wrapper's own type
            // through base.GetType.
            return (Type)_QueryStringConverter.GetType();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _QueryStringConverter;
        }
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_QueryStringConverter);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_QueryStringConverter);
        }
    }
}
