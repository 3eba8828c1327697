using System;
using System.Runtime.InteropServices;
using VallaRel.Drawing;

namespace VallaRel.Drawing {
    /// <summary>
    /// Exposes the framework class's static members as instance members, since a dispatch interface
    /// carries only instance members. Create one instance and call through it.
    /// </summary>
    public class ToolboxBitmapAttributeHelper {
        /// <summary>Specifies the default attribute value for a toolbox component. This <see cref="P:System.Drawing.ToolboxBitmapAttribute.Default" /> field is read-only.
        /// 
        /// </summary>
        /// <filterpriority>1</filterpriority>
        [DispId(0)]
        public ToolboxBitmapAttribute Default_ {
            get {
                // Each read builds a new wrapper, but every one of them sits on the same shared
                // Default instance.
                return (ToolboxBitmapAttribute)System.Drawing.ToolboxBitmapAttribute.Default;
            }
        }
        /// <summary>Gets an icon from file or resource. The icon representation depends on the value of the <paramref name="large" /> parameter.
        /// An icon that represents the image in the file or resource.
        /// 
        /// </summary>
        /// <param name="large">true to return a large icon; otherwise, false to return a small icon.</param>
        /// <param name="imageName">The image name or file name.</param>
        /// <param name="t">A type belonging to the assembly from which the image is loaded.</param>
        [DispId(1)]
        public Image GetImageFromResource(Type t, String imageName, bool large) {
            return (Image)System.Drawing.ToolboxBitmapAttribute.GetImageFromResource(t, imageName, large);
        }
    }
}
