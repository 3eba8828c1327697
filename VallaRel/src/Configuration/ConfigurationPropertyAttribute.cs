/*
 * Wraps one System.Configuration.ConfigurationPropertyAttribute so late-bound callers can read and
 * set its settings through DispId-numbered members. The instance comes from a constructor, from
 * ClrUtils.UnWrap of an Attribute wrapper, or from the implicit conversions, which map null to
 * null. Properties forward straight to the wrapped attribute. The members ending in an underscore
 * carry the same values as ClrObject, using ClrUtils.AsClrObject on the way out and
 * ClrUtils.UnwrapObject on the way in.
 */
namespace VallaRel.Configuration;
public class ConfigurationPropertyAttribute : IClrObject
{
    /// <summary>
    /// Set by a constructor and never reassigned; the other members read or write this one
    /// instance.
    /// </summary>
    private System.Configuration
    .ConfigurationPropertyAttribute _ConfigurationPropertyAttribute;
    public ConfigurationPropertyAttribute(
        System.Configuration
    .ConfigurationPropertyAttribute configurationPropertyAttribute)
        => _ConfigurationPropertyAttribute = configurationPropertyAttribute;
    /// <summary>
    /// The name is fixed here, since the wrapper exposes Name only for reading.
    /// </summary>
    public ConfigurationPropertyAttribute(string name)
        => _ConfigurationPropertyAttribute = new System.Configuration
    .ConfigurationPropertyAttribute(name);
    /// <summary>
    /// The Attribute wrapper is unwrapped by ClrUtils.UnWrap and then handed to the first
    /// constructor.
    /// </summary>
    public ConfigurationPropertyAttribute(
        Attribute attribute) : this(VallaRel.Common.ClrUtils
        .UnWrap<System.Configuration.ConfigurationPropertyAttribute>(attribute)) { }

    public static implicit operator
        ConfigurationPropertyAttribute(
            System.Configuration
        .ConfigurationPropertyAttribute configurationPropertyAttribute)
    {
        if (configurationPropertyAttribute != null)
            return new ConfigurationPropertyAttribute(
                configurationPropertyAttribute);
        return null;
    }

    /// <summary>
    /// Hands back the wrapped attribute itself, so changes made through the wrapper's setters show
    /// up on the object obtained this way.
    /// </summary>
    public static implicit operator
        System.Configuration.ConfigurationPropertyAttribute(
            ConfigurationPropertyAttribute configurationPropertyAttribute)
    {
        if (configurationPropertyAttribute != null)
            return configurationPropertyAttribute
                ._ConfigurationPropertyAttribute;
        return null;
    }

    /// <summary>
    /// The unwrapped object is cast directly, so a ClrObject holding anything else throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator
        ConfigurationPropertyAttribute(ClrObject rObject)
    {
        if (rObject != null)
            return new ConfigurationPropertyAttribute(
                (System.Configuration.ConfigurationPropertyAttribute)VallaRel.Common.ClrUtils
                .UnwrapObject(rObject));
        return null;
    }
    /// <summary>
    /// Unlike the conversion in ConfigurationPropertyArray, this wraps the inner attribute, not the
    /// wrapper.
    /// </summary>
    public static implicit operator ClrObject(
        ConfigurationPropertyAttribute configurationPropertyAttribute)
    {
        if (configurationPropertyAttribute != null)
            return VallaRel.Common.ClrUtils.AsClrObject(configurationPropertyAttribute
                ._ConfigurationPropertyAttribute);
        return null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public string Name => _ConfigurationPropertyAttribute.Name;
    [System.Runtime.InteropServices.DispId(1)]
    public object DefaultValue
    {
        get => _ConfigurationPropertyAttribute.DefaultValue;
        set => _ConfigurationPropertyAttribute.DefaultValue = value;
    }
    [System.Runtime.InteropServices.DispId(2)]
    public ClrObject DefaultValue_
    {
        get => VallaRel.Common.ClrUtils.AsClrObject(_ConfigurationPropertyAttribute.DefaultValue);
        set => _ConfigurationPropertyAttribute
            .DefaultValue = VallaRel.Common.ClrUtils.UnwrapObject(value);
    }
    [System.Runtime.InteropServices.DispId(3)]
    public System.Configuration.ConfigurationPropertyOptions Options
    {
        get => _ConfigurationPropertyAttribute.Options;
        set => _ConfigurationPropertyAttribute.Options = value;
    }
    [System.Runtime.InteropServices.DispId(4)]
    public bool IsDefaultCollection
    {
        get => _ConfigurationPropertyAttribute.IsDefaultCollection;
        set => _ConfigurationPropertyAttribute.IsDefaultCollection = value;
    }
    [System.Runtime.InteropServices.DispId(5)]
    public bool IsRequired
    {
        get => _ConfigurationPropertyAttribute.IsRequired;
        set => _ConfigurationPropertyAttribute.IsRequired = value;
    }
    [System.Runtime.InteropServices.DispId(6)]
    public bool IsKey
    {
        get => _ConfigurationPropertyAttribute.IsKey;
        set => _ConfigurationPropertyAttribute.IsKey = value;
    }
    [System.Runtime.InteropServices.DispId(7)]
    public object TypeId => _ConfigurationPropertyAttribute.TypeId;

    [System.Runtime.InteropServices.DispId(8)]
    public ClrObject TypeId_
        => VallaRel.Common.ClrUtils.AsClrObject(_ConfigurationPropertyAttribute.TypeId);
    /// <summary>
    /// The argument passes through ClrUtils.UnwrapObject before the attribute's own Equals runs.
    /// GetHashCode forwards to the same attribute, which keeps the pair matched.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public override bool Equals(object obj)
        => _ConfigurationPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    [System.Runtime.InteropServices.DispId(10)]
    public bool Equals(ClrObject obj)
        => _ConfigurationPropertyAttribute
        .Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    [System.Runtime.InteropServices.DispId(11)]
    public override int GetHashCode()
        => _ConfigurationPropertyAttribute.GetHashCode();
    /// <summary>
    /// Forwards to the attribute's Match after the same unwrapping as Equals.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public bool Match(object obj)
        => _ConfigurationPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    [System.Runtime.InteropServices.DispId(13)]
    public bool Match(ClrObject obj)
        => _ConfigurationPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));

    [System.Runtime.InteropServices.DispId(14)]
    public bool IsDefaultAttribute()
        => _ConfigurationPropertyAttribute.IsDefaultAttribute();

    [System.Runtime.InteropServices.DispId(15)]
    public override string ToString()
        => _ConfigurationPropertyAttribute.ToString();

    [System.Runtime.InteropServices.DispId(16)]
    public Attribute AsAttribute()
        => VallaRel.Common.ClrUtils.Wrap<Attribute>(_ConfigurationPropertyAttribute);

    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.Runtime.InteropServices._Attribute
        AsIAttribute() => VallaRel.Common.ClrUtils
        .Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ConfigurationPropertyAttribute);

    /// <summary>
    /// Hides object.GetType and reports the wrapped attribute's type, converted to Type, while
    /// GetWrappedType reports the wrapper's own class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public new Type GetType() => (Type)_ConfigurationPropertyAttribute
        .GetType();
  [System.Runtime.InteropServices.DispId(19)]
  public Type GetWrappedType()
    =>   base.GetType();

  /// <summary>
  /// Returns the wrapped attribute itself, not a copy.
  /// </summary>
  [System.Runtime.InteropServices.DispId(20)]
  public object Unwrap() => _ConfigurationPropertyAttribute;
  [System.Runtime.InteropServices.DispId(21)]
  public IntPtr AsPointer()
        => VallaRel.Common.ClrUtils.AsPointer(_ConfigurationPropertyAttribute);
  [System.Runtime.InteropServices.DispId(22)]
  public ClrObject AsClrObject()
    => VallaRel.Common.ClrUtils.AsClrObject(_ConfigurationPropertyAttribute);

}
