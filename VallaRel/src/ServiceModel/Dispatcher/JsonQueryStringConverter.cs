/*
 * Wraps a System.ServiceModel JsonQueryStringConverter and forwards conversion between
 * query-string text and typed values to it. The wrapper can create its own inner converter, adopt
 * an existing one, or take one from a QueryStringConverter wrapper, and implicit conversions move
 * it to and from both the System.ServiceModel type and ClrObject. Equals, GetHashCode and ToString
 * delegate to the inner converter, and AsQueryStringConverter rewraps the same instance under the
 * base converter wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
namespace VallaRel.ServiceModel.Dispatcher
{
  public class JsonQueryStringConverter : IClrObject
  {
    /// <summary>
    /// The inner converter every member forwards to; each constructor sets it exactly once.
    /// </summary>
    private System.ServiceModel.Dispatcher.JsonQueryStringConverter _JsonQueryStringConverter;
    public JsonQueryStringConverter(System.ServiceModel.Dispatcher.JsonQueryStringConverter jsonQueryStringConverter)
    {
      _JsonQueryStringConverter = jsonQueryStringConverter;
    }

    /// <summary>
    /// Builds a fresh inner converter, so this wrapper owns an instance not shared with other code.
    /// </summary>
    public JsonQueryStringConverter() 
    {
      _JsonQueryStringConverter = new System.ServiceModel.Dispatcher.JsonQueryStringConverter();
    }
    /// <summary>
    /// Chains to the adopting constructor with the result of UnWrap, so the given
    /// QueryStringConverter must yield a System.ServiceModel JsonQueryStringConverter.
    /// </summary>
    public JsonQueryStringConverter(QueryStringConverter querystringconverter) : this(querystringconverter.UnWrap<System.ServiceModel.Dispatcher.JsonQueryStringConverter>())
    {
    }

    /// <summary>
    /// Wraps a System.ServiceModel converter in a new wrapper, mapping null to null; each
    /// conversion creates a separate wrapper around the same inner instance.
    /// </summary>
    public static implicit operator JsonQueryStringConverter(System.ServiceModel.Dispatcher.JsonQueryStringConverter jsonQueryStringConverter)
    {
      if (jsonQueryStringConverter != null)
        return new JsonQueryStringConverter(jsonQueryStringConverter);
      else
        return null;
    }

    /// <summary>
    /// Returns the inner converter itself rather than a copy, so changes through either reference
    /// affect the same object.
    /// </summary>
    public static implicit operator System.ServiceModel.Dispatcher.JsonQueryStringConverter(JsonQueryStringConverter jsonQueryStringConverter)
    {
      if (jsonQueryStringConverter != null)
        return jsonQueryStringConverter._JsonQueryStringConverter;
      else
        return null;
    }

    /// <summary>
    /// Null yields null; otherwise the unwrapped object is cast, throwing InvalidCastException if
    /// it is not a JsonQueryStringConverter.
    /// </summary>
    public static implicit operator JsonQueryStringConverter(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new JsonQueryStringConverter((System.ServiceModel.Dispatcher.JsonQueryStringConverter)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(JsonQueryStringConverter jsonQueryStringConverter)
    {
      if (jsonQueryStringConverter != null)
        return jsonQueryStringConverter._JsonQueryStringConverter.AsClrObject();
      else 
        return null;
    }

    [DispId(0)]
    public bool CanConvert(Type type)
    {
      return _JsonQueryStringConverter.CanConvert(type);
    }

    [DispId(1)]
    public object ConvertStringToValue(string parameter, Type parameterType)
    {
      return _JsonQueryStringConverter.ConvertStringToValue(parameter, parameterType);
    }

    [DispId(2)]
    public ClrObject ConvertStringToValue_(string parameter, Type parameterType)
    {
      return _JsonQueryStringConverter.ConvertStringToValue(parameter, parameterType).AsClrObject();
    }

    [DispId(3)]
    public string ConvertValueToString(object parameter, Type parameterType)
    {
      // Both ConvertValueToString overloads pass the value through UnwrapObject before forwarding
      // with the given parameter type.
      return _JsonQueryStringConverter.ConvertValueToString(parameter.UnwrapObject(), parameterType);
    }

    [DispId(4)]
    public string ConvertValueToString(ClrObject parameter, Type parameterType)
    {
      return _JsonQueryStringConverter.ConvertValueToString(parameter.UnwrapObject(), parameterType);
    }

    [DispId(5)]
    public override string ToString()
    {
      return _JsonQueryStringConverter.ToString();
    }

    [DispId(6)]
    public override bool Equals(object obj)
    {
      // Equality is decided by the inner converter against the unwrapped argument, so two wrappers
      // around one instance can compare equal.
      return _JsonQueryStringConverter.Equals(obj.UnwrapObject());
    }

    [DispId(7)]
    public bool Equals(ClrObject obj)
    {
      return _JsonQueryStringConverter.Equals(obj.UnwrapObject());
    }

    [DispId(8)]
    public override int GetHashCode()
    {
      // Delegates to the inner converter so the hash code agrees with the delegated Equals.
      return _JsonQueryStringConverter.GetHashCode();
    }

    [DispId(9)]
    public QueryStringConverter AsQueryStringConverter()
    {
      // Produces a QueryStringConverter wrapper over the same inner instance, which the
      // QueryStringConverter constructor above can turn back into this type.
      return _JsonQueryStringConverter.Wrap<QueryStringConverter>();
    }

    #region ClrObject Common Methods
    [DispId(10)]
    public new Type GetType()
    {
      // Reports the inner converter's runtime type; GetWrappedType reports this wrapper's class
      // through base.GetType.
      return (Type)_JsonQueryStringConverter.GetType();
    }

    [DispId(11)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(12)]
    public object Unwrap()
    {
      return _JsonQueryStringConverter;
    }

    [DispId(13)]
    public IntPtr AsPointer()
    {
      return _JsonQueryStringConverter.AsPointer();
    }

    [DispId(14)]
    public ClrObject AsClrObject()
    {
      return _JsonQueryStringConverter.AsClrObject();
    }
    #endregion
  }
}
