/*
 * Wraps a framework DisplayAttribute so that its display metadata can be read and set through
 * members tagged with DispId numbers. The wrapper keeps one inner attribute, which the
 * parameterless constructor creates fresh or another constructor adopts. The implicit operators
 * move between the wrapper, the framework type and ClrObject, with null mapping to null. Property
 * setters write directly into the inner attribute, while the Get… methods return the framework's
 * resolved values, with the nullable ones passed through ClrUtils.Wrap as GenericNullable.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    using System.ComponentModel.DataAnnotations;
    using VallaRel.Common;

    public class DisplayAttribute : IClrObject
    {
        /// <summary>
        /// Every member uses this field, and the setters mutate it in place. Any other holder of
        /// the same framework instance therefore sees the changes.
        /// </summary>
        private System.ComponentModel.DataAnnotations.DisplayAttribute _DisplayAttribute;
        public DisplayAttribute(System.ComponentModel.DataAnnotations.DisplayAttribute displayAttribute)
        {
            _DisplayAttribute = displayAttribute;
        }
        public DisplayAttribute()
        {
            _DisplayAttribute = new System.ComponentModel.DataAnnotations.DisplayAttribute();
        }
        /// <summary>
        /// Recovers the framework DisplayAttribute from the argument with ClrUtils.UnWrap and
        /// chains to the adopting constructor.
        /// </summary>
        public DisplayAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.DisplayAttribute>(attribute))
        {}
        /// <summary>
        /// Each call allocates a new wrapper around the given instance; null gives null rather than
        /// a wrapper around null.
        /// </summary>
        public static implicit operator DisplayAttribute(System.ComponentModel.DataAnnotations.DisplayAttribute displayAttribute)
        {
            if (displayAttribute != null)
            {
                return new DisplayAttribute(displayAttribute);
            }
            return null;
        }
        public static implicit operator System.ComponentModel.DataAnnotations.DisplayAttribute(DisplayAttribute displayAttribute)
        {
            if (displayAttribute != null)
            {
                return displayAttribute._DisplayAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a
        /// DisplayAttribute.
        /// </summary>
        public static implicit operator DisplayAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DisplayAttribute((System.ComponentModel.DataAnnotations.DisplayAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DisplayAttribute displayAttribute)
        {
            if (displayAttribute != null)
            {
                return ClrUtils.AsClrObject(displayAttribute._DisplayAttribute);
            }
            return null;
        }
        #region _DisplayAttribute Members

        /// <summary>
        /// The string properties return the raw stored text. The matching Get… methods go through
        /// the framework instead, which treats the text as a resource name on ResourceType when
        /// ResourceType is set.
        /// </summary>
        [DispId(0)]
        public string ShortName
        {
            get
            {
                return _DisplayAttribute.ShortName;
            }
            set
            {
                _DisplayAttribute.ShortName = value;
            }
        }

        [DispId(1)]
        public string Name
        {
            get
            {
                return _DisplayAttribute.Name;
            }
            set
            {
                _DisplayAttribute.Name = value;
            }
        }

        [DispId(2)]
        public string Description
        {
            get
            {
                return _DisplayAttribute.Description;
            }
            set
            {
                _DisplayAttribute.Description = value;
            }
        }

        [DispId(3)]
        public string Prompt
        {
            get
            {
                return _DisplayAttribute.Prompt;
            }
            set
            {
                _DisplayAttribute.Prompt = value;
            }
        }

        [DispId(4)]
        public string GroupName
        {
            get
            {
                return _DisplayAttribute.GroupName;
            }
            set
            {
                _DisplayAttribute.GroupName = value;
            }
        }

        [DispId(5)]
        public Type ResourceType
        {
            get
            {
                return _DisplayAttribute.ResourceType;
            }
            set
            {
                _DisplayAttribute.ResourceType = value;
            }
        }

        /// <summary>
        /// The framework getter throws InvalidOperationException if this value was never set.
        /// GetAutoGenerateField reads it without that exception, because the framework returns null
        /// for an unset value.
        /// </summary>
        [DispId(6)]
        public bool AutoGenerateField
        {
            get
            {
                return _DisplayAttribute.AutoGenerateField;
            }
            set
            {
                _DisplayAttribute.AutoGenerateField = value;
            }
        }

        /// <summary>
        /// Follows the same rule as AutoGenerateField: reading it unset throws, whereas
        /// GetAutoGenerateFilter does not.
        /// </summary>
        [DispId(7)]
        public bool AutoGenerateFilter
        {
            get
            {
                return _DisplayAttribute.AutoGenerateFilter;
            }
            set
            {
                _DisplayAttribute.AutoGenerateFilter = value;
            }
        }

        /// <summary>
        /// Reading Order before it has been set throws InvalidOperationException in the framework.
        /// GetOrder avoids this because it returns a nullable that is empty when unset.
        /// </summary>
        [DispId(8)]
        public int Order
        {
            get
            {
                return _DisplayAttribute.Order;
            }
            set
            {
                _DisplayAttribute.Order = value;
            }
        }

        [DispId(9)]
        public object TypeId
        {
            get { return _DisplayAttribute.TypeId; }
        }

        [DispId(10)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_DisplayAttribute.TypeId); }
        }

        /// <summary>
        /// The framework falls back to Name when ShortName is null. For example, with Name "Total"
        /// and no short name, this returns "Total".
        /// </summary>
        [DispId(11)]
        public string GetShortName()
        {
            return _DisplayAttribute.GetShortName();
        }

        [DispId(12)]
        public string GetName()
        {
            return _DisplayAttribute.GetName();
        }

        [DispId(13)]
        public string GetDescription()
        {
            return _DisplayAttribute.GetDescription();
        }

        [DispId(14)]
        public string GetPrompt()
        {
            return _DisplayAttribute.GetPrompt();
        }

        [DispId(15)]
        public string GetGroupName()
        {
            return _DisplayAttribute.GetGroupName();
        }

        /// <summary>
        /// The framework's bool? is null when the field was never set. That value is passed to
        /// ClrUtils.Wrap as a GenericNullable.
        /// </summary>
        [DispId(16)]
        public GenericNullable GetAutoGenerateField()
        {
            return ClrUtils.Wrap<GenericNullable>(_DisplayAttribute.GetAutoGenerateField());
        }

        [DispId(17)]
        public GenericNullable GetAutoGenerateFilter()
        {
            return ClrUtils.Wrap<GenericNullable>(_DisplayAttribute.GetAutoGenerateFilter());
        }

        [DispId(18)]
        public GenericNullable GetOrder()
        {
            return ClrUtils.Wrap<GenericNullable>(_DisplayAttribute.GetOrder());
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison. Attribute.Equals
        /// then compares runtime type and field values, and GetHashCode uses the same inner
        /// instance so the two stay consistent.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            return _DisplayAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _DisplayAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public override int GetHashCode()
        {
            return _DisplayAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the attribute type overrides it.
        /// </summary>
        [DispId(22)]
        public bool Match(object obj)
        {
            return _DisplayAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public bool Match(ClrObject obj)
        {
            return _DisplayAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public bool IsDefaultAttribute()
        {
            return _DisplayAttribute.IsDefaultAttribute();
        }

        [DispId(25)]
        public override string ToString()
        {
            return _DisplayAttribute.ToString();
        }

        [DispId(26)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_DisplayAttribute);
        }

        [DispId(27)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DisplayAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's type, whereas GetWrappedType
        /// reports this wrapper's own class through base.GetType.
        /// </summary>
        [DispId(28)]
        public Type GetType()
        {
            return _DisplayAttribute.GetType();
        }

        [DispId(29)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live inner instance, so changes made through it also show up through this
        /// wrapper.
        /// </summary>
        [DispId(30)]
        public object Unwrap()
        {
            return _DisplayAttribute;
        }

        [DispId(31)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DisplayAttribute);
        }

        [DispId(32)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DisplayAttribute);
        }
        #endregion
    }
}
