/*
 * Wraps one WinForms VScrollProperties object for COM callers and forwards its seven vertical
 * scroll settings and its object members to the instance held in _VScrollProperties. An instance
 * can come from an existing WinForms object, from a new one made for a container, or from a
 * ScrollProperties wrapper unwrapped through ClrUtils. The implicit operators move between the
 * wrapper, the WinForms type and ClrObject, and a null input always gives null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  [ComVisible(true)]
  public class VScrollProperties: IClrObject
  {
    #region Private Declarations
    /// <summary>
    /// This is the only wrapped instance: each property and method goes through it, and the first
    /// constructor stores its argument as given, even when it is null.
    /// </summary>
    private global::System.Windows.Forms.VScrollProperties _VScrollProperties;
    #endregion

    #region Constructors
    public VScrollProperties(global::System.Windows.Forms.VScrollProperties vScrollProperties)
    {
      _VScrollProperties = vScrollProperties;
    }
    
    /// <summary>
    /// Creates a new WinForms vertical scroll settings object for the container, after the wrapper
    /// container is converted to the WinForms control type.
    /// </summary>
    public VScrollProperties(ScrollableControl container)
    {
        _VScrollProperties = new global::System.Windows.Forms.VScrollProperties(container);
    }


      
         /// <summary>
         /// Unwraps the ScrollProperties wrapper to the WinForms VScrollProperties type and chains
         /// to the first constructor.
         /// </summary>
         public VScrollProperties(ScrollProperties scrollproperties): this(ClrUtils.UnWrap<global::System.Windows.Forms.VScrollProperties>(scrollproperties))
         {
         }

    #endregion
      #region Operators
    public static implicit operator VScrollProperties(global::System.Windows.Forms.VScrollProperties vScrollProperties)
    {
      if (vScrollProperties != null)
        return new VScrollProperties(vScrollProperties);
      return null;
    }
    
    public static implicit operator global::System.Windows.Forms.VScrollProperties(VScrollProperties vScrollProperties)
    {
      if (vScrollProperties != null)
        return vScrollProperties._VScrollProperties;
      return null;
    }

      
        /// <summary>
        /// The unwrapped object is cast to the WinForms VScrollProperties, so a ClrObject that
        /// wraps a different type throws InvalidCastException; null maps to null.
        /// </summary>
        public static implicit operator VScrollProperties(ClrObject rObject)
        {
          if (rObject != null)
            return new VScrollProperties((global::System.Windows.Forms.VScrollProperties)ClrUtils.UnwrapObject(rObject));
          return null;
        }

        public static implicit operator ClrObject(VScrollProperties vScrollProperties)
        {
            if (vScrollProperties != null)
                return ClrUtils.AsClrObject(vScrollProperties._VScrollProperties);
            return null;
        }

      #endregion

      #region Properties
      /// <summary>
      /// The properties pass values straight to the wrapped object without checks, so any limits on
      /// Value against Minimum and Maximum come from the WinForms object.
      /// </summary>
      [DispId(0)]
          public Boolean Enabled
          {
              get { return _VScrollProperties.Enabled; }
              set { _VScrollProperties.Enabled = value; }
          }
      [DispId(1)]
          public Int32 LargeChange
          {
              get { return _VScrollProperties.LargeChange; }
              set { _VScrollProperties.LargeChange = value; }
          }
      [DispId(2)]
          public Int32 Maximum
          {
              get { return _VScrollProperties.Maximum; }
              set { _VScrollProperties.Maximum = value; }
          }
      [DispId(3)]
          public Int32 Minimum
          {
              get { return _VScrollProperties.Minimum; }
              set { _VScrollProperties.Minimum = value; }
          }
      [DispId(4)]
          public Int32 SmallChange
          {
              get { return _VScrollProperties.SmallChange; }
              set { _VScrollProperties.SmallChange = value; }
          }
      [DispId(5)]
          public Int32 Value
          {
              get { return _VScrollProperties.Value; }
              set { _VScrollProperties.Value = value; }
          }
      [DispId(6)]
          public Boolean Visible
          {
              get { return _VScrollProperties.Visible; }
              set { _VScrollProperties.Visible = value; }
          }
      #endregion
      #region Methods
        
   
      [DispId(7)]
      public override String ToString()
      {
        return _VScrollProperties.ToString();
      }


      /// <summary>
      /// obj goes through ClrUtils.UnwrapObject first, so the comparison uses the underlying
      /// object; GetHashCode forwards in the same way, which keeps the two in step.
      /// </summary>
      [DispId(8)]
        public override Boolean Equals(Object obj)
        {
          return _VScrollProperties.Equals(ClrUtils.UnwrapObject(obj));
        }


      [DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
          return _VScrollProperties.Equals(ClrUtils.UnwrapObject(obj));
        }


      [DispId(10)]
        public override Int32 GetHashCode()
        {
          return _VScrollProperties.GetHashCode();
        }


      // IClrObject
         [DispId(11)]
            public ScrollProperties AsScrollProperties()
            {
                return ClrUtils.Wrap<ScrollProperties>(_VScrollProperties);
            }
         /// <summary>
         /// GetType returns the WinForms type; GetWrappedType returns the type of this wrapper
         /// class.
         /// </summary>
         [DispId(12)]
             public Type GetType()
             {
               return (Type)_VScrollProperties.GetType();
             }

         [DispId(13)]
             public Type GetWrappedType()
             {
                 return (Type)base.GetType();
             }

         /// <summary>
         /// Returns the WinForms object itself, so changes made through it are seen by this
         /// wrapper's properties, which read the same instance.
         /// </summary>
         [DispId(14)]
             public Object Unwrap()
             {
                 return _VScrollProperties;
             }

         [DispId(15)]
             public IntPtr AsPointer()
             {
                return ClrUtils.AsPointer(_VScrollProperties);
             }

                [DispId(16)]
             public ClrObject AsClrObject()
             {
                return ClrUtils.AsClrObject(_VScrollProperties);
             }

      #endregion
  }
}
