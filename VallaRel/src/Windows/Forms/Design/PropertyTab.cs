/*
 * Wraps a Windows Forms designer property tab for late-bound callers: one private field holds the
 * framework tab, and nearly every member forwards to it, converting values on the way in and out.
 * Implicit operators move between the wrapper, the framework tab and ClrObject, and each maps null
 * to null. Arguments typed object or ClrObject pass through ClrUtils.UnwrapObject before they
 * reach the tab, and results return through implicit conversions to this library's types.
 */
using System;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Common;
using Bitmap = VallaRel.Drawing.Bitmap;

namespace VallaRel.Windows.Forms.Design
{
    /// <summary>
    /// DispId values number the members from 0 upward. Late-bound callers reach members by these
    /// ids, so renumbering or reusing one changes which member an existing caller invokes.
    /// </summary>
    public class PropertyTab : IClrObject
    {
        private System.Windows.Forms.Design.PropertyTab _PropertyTab;
        /// <summary>
        /// Stores the tab without a null check. With null, every member that dereferences the field
        /// throws NullReferenceException, which is why the implicit operators test for null before
        /// constructing.
        /// </summary>
        public PropertyTab(System.Windows.Forms.Design.PropertyTab propertyTab)
        {
            _PropertyTab = propertyTab;
        }

        #region Cast Members

        /// <summary>
        /// Builds a new wrapper on each call, so two conversions of the same framework tab give two
        /// different wrapper instances.
        /// </summary>
        public static implicit operator PropertyTab(System.Windows.Forms.Design.PropertyTab propertyTab)
        {
            if (propertyTab != null)
                return new PropertyTab(propertyTab);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.Design.PropertyTab(PropertyTab propertyTab)
        {
            if (propertyTab != null)
                return propertyTab._PropertyTab;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than a
        /// framework PropertyTab.
        /// </summary>
        public static implicit operator PropertyTab(ClrObject rObject)
        {
            if (rObject != null)
                return new PropertyTab((System.Windows.Forms.Design.PropertyTab)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(PropertyTab propertyTab)
        {
            if (propertyTab != null)
                return ClrUtils.AsClrObject(propertyTab._PropertyTab);
            else
                return null;
        }

        #endregion

        /// <summary>
        /// Bitmap is the VallaRel.Drawing alias from the using directives, so the framework bitmap
        /// is converted implicitly on the way out.
        /// </summary>
        [DispId(0)]
        public Bitmap Bitmap
        {
            get { return _PropertyTab.Bitmap; }
        }

        [DispId(1)]
        public ObjectArray Components
        {
            get { return _PropertyTab.Components; }
            set { _PropertyTab.Components = value; }
        }

        [DispId(2)]
        public String TabName
        {
            get { return _PropertyTab.TabName; }
        }

        [DispId(3)]
        public String HelpKeyword
        {
            get { return _PropertyTab.HelpKeyword; }
        }

        /// <summary>
        /// The object and ClrObject overloads make the same call. Each has its own DispId so
        /// late-bound clients can reach either form.
        /// </summary>
        [DispId(4)]
        public bool CanExtend(object extendee)
        {
            return _PropertyTab.CanExtend(ClrUtils.UnwrapObject(extendee));
        }

        [DispId(5)]
        public bool CanExtend(ClrObject extendee)
        {
            return _PropertyTab.CanExtend(ClrUtils.UnwrapObject(extendee));
        }

        /// <summary>
        /// Disposes the framework tab but keeps the reference, so later calls through this wrapper
        /// still reach the disposed tab.
        /// </summary>
        [DispId(6)]
        public void Dispose()
        {
            _PropertyTab.Dispose();
        }

        [DispId(7)]
        public PropertyDescriptor GetDefaultProperty(object component)
        {
            return _PropertyTab.GetDefaultProperty(ClrUtils.UnwrapObject(component));
        }

        [DispId(8)]
        public PropertyDescriptor GetDefaultProperty(ClrObject component)
        {
            return _PropertyTab.GetDefaultProperty(ClrUtils.UnwrapObject(component));
        }

        [DispId(9)]
        public PropertyDescriptorCollection GetProperties(object component)
        {
            return _PropertyTab.GetProperties(ClrUtils.UnwrapObject(component));
        }

        [DispId(10)]
        public PropertyDescriptorCollection GetProperties(ClrObject component)
        {
            return _PropertyTab.GetProperties(ClrUtils.UnwrapObject(component));
        }

        [DispId(11)]
        public PropertyDescriptorCollection GetProperties(object component, AttributeArray attributes)
        {
            return _PropertyTab.GetProperties(ClrUtils.UnwrapObject(component), attributes);
        }

        [DispId(12)]
        public PropertyDescriptorCollection GetProperties(ClrObject component, AttributeArray attributes)
        {
            return _PropertyTab.GetProperties(ClrUtils.UnwrapObject(component), attributes);
        }

        /// <summary>
        /// The context goes through ClrUtils.UnWrap to the framework ITypeDescriptorContext, and
        /// the attribute array converts implicitly, before the framework overload runs.
        /// </summary>
        [DispId(13)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, AttributeArray attributes)
        {
            return _PropertyTab.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component), attributes);
        }

        [DispId(14)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject component, AttributeArray attributes)
        {
            return _PropertyTab.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(component), attributes);
        }

        #region Object Members

        [DispId(15)]
        public override String ToString()
        {
            return _PropertyTab.ToString();
        }

        /// <summary>
        /// Equality comes from the framework tab's Equals against the unwrapped argument, not from
        /// wrapper identity. GetHashCode also comes from the framework tab, which keeps the pair
        /// consistent.
        /// </summary>
        [DispId(16)]
        public override Boolean Equals(Object obj)
        {
            return _PropertyTab.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public Boolean Equals(ClrObject obj)
        {
            return _PropertyTab.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override Int32 GetHashCode()
        {
            return _PropertyTab.GetHashCode();
        }
        #endregion

        #region IClrObject Members

        [DispId(19)]
        public IExtenderProvider AsIExtenderProvider()
        {
            return ClrUtils.Wrap<IExtenderProvider>(_PropertyTab);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework tab's type, while GetWrappedType below
        /// reports this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(20)]
        public Type GetType()
        {
            return _PropertyTab.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(22)]
        public Object Unwrap()
        {
            return _PropertyTab;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyTab);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyTab);
        }

        #endregion
    }
}
