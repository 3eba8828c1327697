/*
 * Wraps one WinForms HScrollProperties object for COM callers and forwards its seven scroll
 * settings and its object members to the instance held in _HScrollProperties. An instance can be
 * built from an existing WinForms object, from a new one created for a container, or from a
 * ScrollProperties wrapper unwrapped with ClrUtils. The implicit operators convert to and from the
 * WinForms type and ClrObject, and each of them maps null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  [ComVisible(true)]
  public class HScrollProperties: IClrObject
  {
    #region Private Declarations
    /// <summary>
    /// This is the only wrapped object: every property and method reads or writes through it, and
    /// the first constructor stores whatever it is given, null included.
    /// </summary>
    private global::System.Windows.Forms.HScrollProperties _HScrollProperties;
    #endregion

    #region Constructors
    public HScrollProperties(global::System.Windows.Forms.HScrollProperties hScrollProperties)
    {
      _HScrollProperties = hScrollProperties;
    }
    
    /// <summary>
    /// Builds a new WinForms horizontal scroll settings object for the container, converting the
    /// wrapper container to the WinForms control that constructor takes.
    /// </summary>
    public HScrollProperties(ScrollableControl container)
    {
        _HScrollProperties = new global::System.Windows.Forms.HScrollProperties(container);
    }


      
         /// <summary>
         /// Unwraps the ScrollProperties wrapper to a WinForms HScrollProperties and then delegates
         /// to the first constructor.
         /// </summary>
         public HScrollProperties(ScrollProperties scrollproperties): this(ClrUtils.UnWrap<global::System.Windows.Forms.HScrollProperties>(scrollproperties))
         {
         }

    #endregion
      #region Operators
    public static implicit operator HScrollProperties(global::System.Windows.Forms.HScrollProperties hScrollProperties)
    {
      if (hScrollProperties != null)
        return new HScrollProperties(hScrollProperties);
      return null;
    }
    
    public static implicit operator global::System.Windows.Forms.HScrollProperties(HScrollProperties hScrollProperties)
    {
      if (hScrollProperties != null)
        return hScrollProperties._HScrollProperties;
      return null;
    }

      
        /// <summary>
        /// The unwrapped object is cast to the WinForms HScrollProperties, so a ClrObject that
        /// holds any other type throws InvalidCastException; a null ClrObject yields null.
        /// </summary>
        public static implicit operator HScrollProperties(ClrObject rObject)
        {
          if (rObject != null)
            return new HScrollProperties((global::System.Windows.Forms.HScrollProperties)ClrUtils.UnwrapObject(rObject));
          return null;
        }

        public static implicit operator ClrObject(HScrollProperties hScrollProperties)
        {
            if (hScrollProperties != null)
                return ClrUtils.AsClrObject(hScrollProperties._HScrollProperties);
            return null;
        }

      #endregion

      #region Properties
      /// <summary>
      /// Each property reads and writes the wrapped object directly with no checks here, so any
      /// limits on Value, Minimum and Maximum are the ones the WinForms object applies.
      /// </summary>
      [DispId(0)]
          public Boolean Enabled
          {
              get { return _HScrollProperties.Enabled; }
              set { _HScrollProperties.Enabled = value; }
          }
      [DispId(1)]
          public Int32 LargeChange
          {
              get { return _HScrollProperties.LargeChange; }
              set { _HScrollProperties.LargeChange = value; }
          }
      [DispId(2)]
          public Int32 Maximum
          {
              get { return _HScrollProperties.Maximum; }
              set { _HScrollProperties.Maximum = value; }
          }
      [DispId(3)]
          public Int32 Minimum
          {
              get { return _HScrollProperties.Minimum; }
              set { _HScrollProperties.Minimum = value; }
          }
      [DispId(4)]
          public Int32 SmallChange
          {
              get { return _HScrollProperties.SmallChange; }
              set { _HScrollProperties.SmallChange = value; }
          }
      [DispId(5)]
          public Int32 Value
          {
              get { return _HScrollProperties.Value; }
              set { _HScrollProperties.Value = value; }
          }
      [DispId(6)]
          public Boolean Visible
          {
              get { return _HScrollProperties.Visible; }
              set { _HScrollProperties.Visible = value; }
          }
      #endregion
      #region Methods
        
   
      [DispId(7)]
      public override String ToString()
      {
        return _HScrollProperties.ToString();
      }


      /// <summary>
      /// obj is unwrapped before the comparison, so equality is tested against the underlying
      /// object and not a wrapper; GetHashCode also forwards, which keeps the two consistent.
      /// </summary>
      [DispId(8)]
        public override Boolean Equals(Object obj)
        {
          return _HScrollProperties.Equals(ClrUtils.UnwrapObject(obj));
        }


      [DispId(9)]
        public Boolean Equals(ClrObject obj)
        {
          return _HScrollProperties.Equals(ClrUtils.UnwrapObject(obj));
        }


      [DispId(10)]
        public override Int32 GetHashCode()
        {
          return _HScrollProperties.GetHashCode();
        }


      // IClrObject
         [DispId(11)]
            public ScrollProperties AsScrollProperties()
            {
                return ClrUtils.Wrap<ScrollProperties>(_HScrollProperties);
            }
         /// <summary>
         /// GetType reports the WinForms type, while GetWrappedType reports this wrapper's own
         /// class.
         /// </summary>
         [DispId(12)]
             public Type GetType()
             {
               return (Type)_HScrollProperties.GetType();
             }

         [DispId(13)]
             public Type GetWrappedType()
             {
                 return (Type)base.GetType();
             }

         /// <summary>
         /// Gives back the WinForms object itself, so edits made through it show up in this
         /// wrapper's properties, which read from the same instance.
         /// </summary>
         [DispId(14)]
             public Object Unwrap()
             {
                 return _HScrollProperties;
             }

         [DispId(15)]
             public IntPtr AsPointer()
             {
                return ClrUtils.AsPointer(_HScrollProperties);
             }

                [DispId(16)]
             public ClrObject AsClrObject()
             {
                return ClrUtils.AsClrObject(_HScrollProperties);
             }

      #endregion
  }
}
