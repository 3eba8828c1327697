/*
 * Wraps the WinForms LinkLabel.LinkCollection, the list of Link spans a LinkLabel owns, for
 * indexed and keyed access, adding, searching and removing. Links cross the boundary as
 * LinkLabel_Link wrappers: arguments become WinForms Links through that class's implicit operator,
 * and returned Links are wrapped again. Reading the same link twice therefore yields two distinct
 * wrappers that share one underlying Link. Keyed members look links up by their Name.
 * GetEnumerator and the As methods pass the collection or its enumerator to ClrUtils.Wrap under
 * VallaRel interface types.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Windows.Forms
{
    public class LinkLabel_LinkCollection : VallaRel.IClrObject
    {    
        /// <summary>
        /// The wrapped collection; only the constructors assign it, and every member delegates to
        /// it.
        /// </summary>
        private System.Windows.Forms.LinkLabel.LinkCollection _LinkCollection;
        
        public LinkLabel_LinkCollection(System.Windows.Forms.LinkLabel.LinkCollection linkLabel_LinkCollection)
        {
            _LinkCollection = linkLabel_LinkCollection;
        }
        
        /// <summary>
        /// The owner wrapper is cast to the WinForms LinkLabel before the WinForms constructor
        /// receives it.
        /// </summary>
        public LinkLabel_LinkCollection(LinkLabel owner)
        {
            _LinkCollection = new System.Windows.Forms.LinkLabel.LinkCollection((System.Windows.Forms.LinkLabel)owner);
        }
        
        /// <summary>
        /// Null maps to null; otherwise a new wrapper is created around the given collection.
        /// </summary>
        public static implicit operator LinkLabel_LinkCollection(System.Windows.Forms.LinkLabel.LinkCollection linkLabel_LinkCollection)
        {
            if (linkLabel_LinkCollection != null)
            {
                return new LinkLabel_LinkCollection(linkLabel_LinkCollection);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Windows.Forms.LinkLabel.LinkCollection(LinkLabel_LinkCollection linkLabel_LinkCollection)
        {
            if (linkLabel_LinkCollection != null)
            {
                return linkLabel_LinkCollection._LinkCollection;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped value is non-null and not
        /// a LinkCollection.
        /// </summary>
        public static implicit operator LinkLabel_LinkCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new LinkLabel_LinkCollection((System.Windows.Forms.LinkLabel.LinkCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(LinkLabel_LinkCollection linkLabel_LinkCollection)
        {
            if (linkLabel_LinkCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(linkLabel_LinkCollection._LinkCollection);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Reads wrap the Link at that position; writes convert the wrapper back and replace the
        /// entry at that index.
        /// </summary>
        [DispId(0)]
        public LinkLabel_Link this[int index]
        {
            get
            {
                return (LinkLabel_Link)_LinkCollection[index];
            }
            set
            {
                _LinkCollection[index] = (System.Windows.Forms.LinkLabel.Link)value;
            }
        }
        
        /// <summary>
        /// Get-only; it matches a link by Name, and a null result from the WinForms lookup stays
        /// null through the implicit operator.
        /// </summary>
        [DispId(1)]
        public LinkLabel_Link this[string key]
        {
            get
            {
                return (LinkLabel_Link)_LinkCollection[key];
            }
        }
        
        [DispId(2)]
        public int Count
        {
            get
            {
                return _LinkCollection.Count;
            }
        }
        
        /// <summary>
        /// Read straight from WinForms; this wrapper neither sets nor clears the flag.
        /// </summary>
        [DispId(3)]
        public bool LinksAdded
        {
            get
            {
                return _LinkCollection.LinksAdded;
            }
        }
        
        [DispId(4)]
        public bool IsReadOnly
        {
            get
            {
                return _LinkCollection.IsReadOnly;
            }
        }
        
        /// <summary>
        /// WinForms creates and stores the Link, and the return value is a wrapper around it; for
        /// example, Add(0, 5) on "Hello world" makes "Hello" a link.
        /// </summary>
        [DispId(5)]
        public LinkLabel_Link Add(int start, int length)
        {
            return (LinkLabel_Link)_LinkCollection.Add(start, length);
        }
        
        /// <summary>
        /// Unlike LinkLabel_Link's raw LinkData setter, this overload runs linkData through
        /// ClrUtils.UnwrapObject before storing it.
        /// </summary>
        [DispId(6)]
        public LinkLabel_Link Add(int start, int length, object linkData)
        {
            return (LinkLabel_Link)_LinkCollection.Add(start, length, VallaRel.Common.ClrUtils.UnwrapObject(linkData));
        }
        
        /// <summary>
        /// Arguments typed ClrObject bind here rather than to the object overload; the stored value
        /// is the same unwrapped result.
        /// </summary>
        [DispId(7)]
        public LinkLabel_Link Add(int start, int length, ClrObject linkData)
        {
            return (LinkLabel_Link)_LinkCollection.Add(start, length, (object)VallaRel.Common.ClrUtils.UnwrapObject(linkData));
        }
        
        /// <summary>
        /// Returns the index of the added link, not the link itself.
        /// </summary>
        [DispId(8)]
        public int Add(LinkLabel_Link value)
        {
            return _LinkCollection.Add((System.Windows.Forms.LinkLabel.Link)value);
        }
        
        /// <summary>
        /// The wrapper is converted by the implicit operator, so a null wrapper is passed on as a
        /// null Link.
        /// </summary>
        [DispId(9)]
        public bool Contains(LinkLabel_Link link)
        {
            return _LinkCollection.Contains((System.Windows.Forms.LinkLabel.Link)link);
        }
        
        [DispId(10)]
        public bool ContainsKey(string key)
        {
            return _LinkCollection.ContainsKey(key);
        }
        
        /// <summary>
        /// Returns -1 when the link is not in the collection.
        /// </summary>
        [DispId(11)]
        public int IndexOf(LinkLabel_Link link)
        {
            return _LinkCollection.IndexOf((System.Windows.Forms.LinkLabel.Link)link);
        }
        
        /// <summary>
        /// Returns -1 when no link has that Name.
        /// </summary>
        [DispId(12)]
        public int IndexOfKey(string key)
        {
            return _LinkCollection.IndexOfKey(key);
        }
        
        [DispId(13)]
        public void Clear()
        {
            _LinkCollection.Clear();
        }
        
        /// <summary>
        /// The WinForms enumerator is handed to ClrUtils.Wrap, so iteration yields whatever that
        /// enumerator produces, not LinkLabel_Link wrappers made here.
        /// </summary>
        [DispId(14)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_LinkCollection.GetEnumerator());
        }
        
        /// <summary>
        /// The wrapper is converted back to its WinForms Link, and WinForms does the removal.
        /// </summary>
        [DispId(15)]
        public void Remove(LinkLabel_Link value)
        {
            _LinkCollection.Remove((System.Windows.Forms.LinkLabel.Link)value);
        }
        
        [DispId(16)]
        public void RemoveAt(int index)
        {
            _LinkCollection.RemoveAt(index);
        }
        
        [DispId(17)]
        public void RemoveByKey(string key)
        {
            _LinkCollection.RemoveByKey(key);
        }
        
        [DispId(18)]
        public override string ToString()
        {
            return base.ToString();
        }
        
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, and the inner collection's Equals
        /// decides the result.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            return _LinkCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _LinkCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(21)]
        public override int GetHashCode()
        {
            return _LinkCollection.GetHashCode();
        }
        
        /// <summary>
        /// Each As method passes this same inner collection to ClrUtils.Wrap under a different
        /// interface type, for callers that expect general list, collection or enumerable access.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_LinkCollection);
        }
        
        [DispId(23)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_LinkCollection);
        }
        
        [DispId(24)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_LinkCollection);
        }
        
        /// <summary>
        /// Hides Object.GetType with new: it returns the inner collection's type only when called
        /// through this class's static type.
        /// </summary>
        [DispId(25)]
        public new Type GetType()
        {
            return (Type)_LinkCollection.GetType();
        }
        
        [DispId(26)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the inner collection itself, so changes made through it show up in this wrapper.
        /// </summary>
        [DispId(27)]
        public object Unwrap()
        {
            return _LinkCollection;
        }

        [DispId(28)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_LinkCollection);
        }
        
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_LinkCollection);
        }
    }
}
