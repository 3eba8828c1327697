/*
 * Wraps a WinForms LinkLabel.Link, which marks one clickable span of a LinkLabel's text by its
 * Start position and Length in characters and carries its state and attached data. Every property
 * reads or writes the single inner Link directly, so a LinkLabel holding that same Link sees each
 * change. Attached data has two routes: LinkData and Tag store values as given, while LinkData_
 * and Tag_ pass ClrObject values through ClrUtils on the way in and out. Implicit operators let
 * the wrapper stand in for the WinForms type or a ClrObject, with null mapping to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Windows.Forms
{
    public class LinkLabel_Link : VallaRel.IClrObject
    {    
        /// <summary>
        /// The wrapped Link; only the constructors assign it, and no member replaces it afterwards.
        /// </summary>
        private System.Windows.Forms.LinkLabel.Link _Link;
        
        public LinkLabel_Link(System.Windows.Forms.LinkLabel.Link linkLabel_Link)
        {
            _Link = linkLabel_Link;
        }
        
        public LinkLabel_Link()
        {
            _Link = new System.Windows.Forms.LinkLabel.Link();
        }
        
        /// <summary>
        /// Example: start 6 and length 4 on the text "Visit this page" make the characters "this"
        /// the link.
        /// </summary>
        public LinkLabel_Link(int start, int length)
        {
            _Link = new System.Windows.Forms.LinkLabel.Link(start, length);
        }
        
        /// <summary>
        /// linkData is stored as given, with no ClrUtils conversion.
        /// </summary>
        public LinkLabel_Link(int start, int length, object linkData)
        {
            _Link = new System.Windows.Forms.LinkLabel.Link(start, length, linkData);
        }
        
        /// <summary>
        /// For an argument typed ClrObject, C# picks this overload over the object one because the
        /// conversion is more specific, so the value is unwrapped before it is stored.
        /// </summary>
        public LinkLabel_Link(int start, int length, ClrObject linkData)
        {
            _Link = new System.Windows.Forms.LinkLabel.Link(start, length, (object)VallaRel.Common.ClrUtils.UnwrapObject(linkData));
        }
        
        /// <summary>
        /// Null stays null; each non-null conversion creates a new wrapper around the same Link.
        /// </summary>
        public static implicit operator LinkLabel_Link(System.Windows.Forms.LinkLabel.Link linkLabel_Link)
        {
            if (linkLabel_Link != null)
            {
                return new LinkLabel_Link(linkLabel_Link);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.Windows.Forms.LinkLabel.Link(LinkLabel_Link linkLabel_Link)
        {
            if (linkLabel_Link != null)
            {
                return linkLabel_Link._Link;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped value is non-null and not
        /// a WinForms Link.
        /// </summary>
        public static implicit operator LinkLabel_Link(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new LinkLabel_Link((System.Windows.Forms.LinkLabel.Link)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(LinkLabel_Link linkLabel_Link)
        {
            if (linkLabel_Link != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(linkLabel_Link._Link);
            }
            else
            {
                return null;
            }
        }
        
        [DispId(0)]
        public string Description
        {
            get
            {
                return _Link.Description;
            }
            set
            {
                _Link.Description = value;
            }
        }
        
        [DispId(1)]
        public bool Enabled
        {
            get
            {
                return _Link.Enabled;
            }
            set
            {
                _Link.Enabled = value;
            }
        }
        
        [DispId(2)]
        public int Length
        {
            get
            {
                return _Link.Length;
            }
            set
            {
                _Link.Length = value;
            }
        }
        
        /// <summary>
        /// Stores and returns the raw object with no ClrUtils step; use LinkData_ for ClrObject
        /// values.
        /// </summary>
        [DispId(3)]
        public object LinkData
        {
            get
            {
                return _Link.LinkData;
            }
            set
            {
                _Link.LinkData = value;
            }
        }
        
        /// <summary>
        /// Reads pass the stored data to ClrUtils.AsClrObject; writes store whatever
        /// ClrUtils.UnwrapObject returns for the value, so both properties share one underlying
        /// slot.
        /// </summary>
        [DispId(4)]
        public ClrObject LinkData_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_Link.LinkData);
            }
            set
            {
                _Link.LinkData = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        
        [DispId(5)]
        public string Name
        {
            get
            {
                return _Link.Name;
            }
            set
            {
                _Link.Name = value;
            }
        }
        
        /// <summary>
        /// Start and Length together select characters Start through Start+Length-1 of the label
        /// text; for example, Start 6 and Length 4 cover indices 6 to 9.
        /// </summary>
        [DispId(6)]
        public int Start
        {
            get
            {
                return _Link.Start;
            }
            set
            {
                _Link.Start = value;
            }
        }
        
        [DispId(7)]
        public object Tag
        {
            get
            {
                return _Link.Tag;
            }
            set
            {
                _Link.Tag = value;
            }
        }
        
        /// <summary>
        /// Same pattern as LinkData_, applied to Tag, which also shares its slot with the raw Tag
        /// property.
        /// </summary>
        [DispId(8)]
        public ClrObject Tag_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_Link.Tag);
            }
            set
            {
                _Link.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        
        [DispId(9)]
        public bool Visited
        {
            get
            {
                return _Link.Visited;
            }
            set
            {
                _Link.Visited = value;
            }
        }
        
        [DispId(10)]
        public override string ToString()
        {
            // Object's ToString, which returns this wrapper's type name rather than text from the
            // Link.
            return base.ToString();
        }
        
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject, and the inner Link's Equals
            // decides; GetHashCode below also uses the inner Link, so wrappers of one Link hash
            // alike.
            return _Link.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _Link.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public override int GetHashCode()
        {
            return _Link.GetHashCode();
        }
        
        [DispId(14)]
        public new Type GetType()
        {
            // Hides Object.GetType with new, so only calls made through this class's static type
            // return the wrapped Link's type; GetWrappedType returns the wrapper's own type.
            return (Type)_Link.GetType();
        }
        
        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(16)]
        public object Unwrap()
        {
            // Hands out the inner Link itself, so changes made to it are visible through this
            // wrapper.
            return _Link;
        }
        
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Link);
        }
        
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Link);
        }
    }
}
