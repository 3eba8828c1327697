/*
 * Wraps a Windows Forms tree node collection so callers that work through this library's wrapper
 * types can read and change a tree's node list. Every member forwards to the one stored runtime
 * collection and converts arguments and results between wrapper and runtime types (TreeNode,
 * TreeNodeArray, string and int) with casts. Implicit operators convert in both directions and
 * turn null into null. Each conversion into a wrapper creates a new object, so two wrappers of one
 * collection are told apart only by reference, while Equals and GetHashCode compare the collection
 * underneath. The DispId attributes give each member a fixed dispatch number, and the As… methods
 * give interface views of the same collection.
 */
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    
    public partial class TreeNodeCollection: IClrObject
    {
        /// <summary>
        /// The runtime collection every member forwards to; it belongs to a tree view or node, not
        /// to this wrapper.
        /// </summary>
        private System.Windows.Forms.TreeNodeCollection _TreeNodeCollection;

        /// <summary>
        /// Wraps the collection without copying, so additions and removals here change the live
        /// tree.
        /// </summary>
        public TreeNodeCollection(System.Windows.Forms.TreeNodeCollection treeNodeCollection)     
        {
            // The argument is not checked, so a null collection is stored and the first member
            // call then throws NullReferenceException.
            _TreeNodeCollection = treeNodeCollection;
        }     

        public static implicit operator TreeNodeCollection(System.Windows.Forms.TreeNodeCollection treeNodeCollection)
        {
            // A new wrapper is made on each call, so converting one collection twice gives two
            // different wrapper objects that still compare equal.
            if (treeNodeCollection!=null)
                return new TreeNodeCollection(treeNodeCollection);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.TreeNodeCollection(TreeNodeCollection treeNodeCollection)
        {
            // Hands back the stored collection itself, so changes made through the result show up
            // in this wrapper.
            if (treeNodeCollection != null)
                return treeNodeCollection._TreeNodeCollection;
            else
                return null;
        }

        /// <summary>
        /// A ClrObject holding anything other than a TreeNodeCollection throws InvalidCastException
        /// on this cast.
        /// </summary>
        public static implicit operator TreeNodeCollection(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            else
                return new TreeNodeCollection((System.Windows.Forms.TreeNodeCollection)rObject.UnwrapObject());
        }
        
        public static implicit operator ClrObject(TreeNodeCollection treeNodeCollection)
        {
            if (treeNodeCollection!=null)
                return treeNodeCollection._TreeNodeCollection.AsClrObject();
            else
                return null; 
        }






        /// <summary>
        /// Positional indexer: each wrapper TreeNode result is made by casting the runtime node.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Windows.Forms.TreeNode this[int index]
        {
            get
            {
                // Index bounds are checked by the runtime collection; an index outside 0 to
                // Count-1 throws there.
                return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection[(System.Int32) index];
            }
            set
            {
                // The given node replaces the one at that position; the wrapper node is cast to
                // its runtime node first.
                _TreeNodeCollection[(System.Int32) index] = (System.Windows.Forms.TreeNode) value;
            }
        }

        /// <summary>
        /// Key indexer: it has only a getter, so nodes cannot be assigned by key through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Windows.Forms.TreeNode this[string key]
        {
            get
            {
                // Looks a node up by its Name key, returning the first match; no match gives null,
                // which converts to a null wrapper.
                return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection[(System.String) key];
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                // Counts only the nodes directly in this collection, not their children.
                return _TreeNodeCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsReadOnly
        {
            get
            {
                return _TreeNodeCollection.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Windows.Forms.TreeNode Add(string text)
        {
            // Creates a node with the given text, appends it, and returns a wrapper for that new
            // node.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Add((System.String) text);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Windows.Forms.TreeNode Add(string key, string text)
        {
            // The key becomes the node's Name and is what the string indexer, ContainsKey and
            // RemoveByKey look up.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Add((System.String) key, (System.String) text);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Windows.Forms.TreeNode Add(string key, string text, int imageIndex)
        {
            // imageIndex is a position in the image list of the owning tree view.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Add((System.String) key, (System.String) text, (System.Int32) imageIndex);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Windows.Forms.TreeNode Add(string key, string text, string imageKey)
        {
            // imageKey names an image in the tree view's image list by key instead of by position.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Add((System.String) key, (System.String) text, (System.String) imageKey);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Windows.Forms.TreeNode Add(string key, string text, int imageIndex, int selectedImageIndex)
        {
            // The second index is the image shown while the node is selected.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Add((System.String) key, (System.String) text, (System.Int32) imageIndex, (System.Int32) selectedImageIndex);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Windows.Forms.TreeNode Add(string key, string text, string imageKey, string selectedImageKey)
        {
            // The second key is the image shown while the node is selected.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Add((System.String) key, (System.String) text, (System.String) imageKey, (System.String) selectedImageKey);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void AddRange(VallaRel.Windows.Forms.TreeNodeArray nodes)
        {
            // The array wrapper is converted to a runtime TreeNode array before the call.
            _TreeNodeCollection.AddRange((System.Windows.Forms.TreeNode[]) nodes);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Windows.Forms.TreeNodeArray Find(string key, bool searchAllChildren)
        {
            // With searchAllChildren true the search goes into every level below this collection,
            // not just its direct nodes.
            return (VallaRel.Windows.Forms.TreeNodeArray) _TreeNodeCollection.Find((System.String) key, (System.Boolean) searchAllChildren);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int Add(VallaRel.Windows.Forms.TreeNode node)
        {
            // Returns the index the node took in this collection.
            return (int) _TreeNodeCollection.Add((System.Windows.Forms.TreeNode) node);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Contains(VallaRel.Windows.Forms.TreeNode node)
        {
            // The wrapper node is cast back to its runtime node so the runtime collection can look
            // for that node.
            return _TreeNodeCollection.Contains((System.Windows.Forms.TreeNode) node);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool ContainsKey(string key)
        {
            // Matches on the node's Name, the key given to the keyed Add and Insert overloads.
            return _TreeNodeCollection.ContainsKey((System.String) key);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public int IndexOf(VallaRel.Windows.Forms.TreeNode node)
        {
            // Returns -1 when the node is not in this collection.
            return _TreeNodeCollection.IndexOf((System.Windows.Forms.TreeNode) node);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public int IndexOfKey(string key)
        {
            // Returns -1 when no node has the key.
            return _TreeNodeCollection.IndexOfKey((System.String) key);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Insert(int index, VallaRel.Windows.Forms.TreeNode node)
        {
            // Inserting at an index moves the node there and each later node one place up.
            _TreeNodeCollection.Insert((System.Int32) index, (System.Windows.Forms.TreeNode) node);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Windows.Forms.TreeNode Insert(int index, string text)
        {
            // Each Insert overload that takes text creates the node, puts it at the index, and
            // returns a wrapper for it.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Insert((System.Int32) index, (System.String) text);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Windows.Forms.TreeNode Insert(int index, string key, string text)
        {
            // The key becomes the new node's Name, as in the matching Add overload.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Insert((System.Int32) index, (System.String) key, (System.String) text);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Windows.Forms.TreeNode Insert(int index, string key, string text, int imageIndex)
        {
            // Same as the keyed insert, with imageIndex giving the image's position in the tree
            // view's image list.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Insert((System.Int32) index, (System.String) key, (System.String) text, (System.Int32) imageIndex);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Windows.Forms.TreeNode Insert(int index, string key, string text, string imageKey)
        {
            // Same as the keyed insert, with the image chosen by key.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Insert((System.Int32) index, (System.String) key, (System.String) text, (System.String) imageKey);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Windows.Forms.TreeNode Insert(int index, string key, string text, int imageIndex, int selectedImageIndex)
        {
            // The last argument is the image shown while the node is selected.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Insert((System.Int32) index, (System.String) key, (System.String) text, (System.Int32) imageIndex, (System.Int32) selectedImageIndex);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Windows.Forms.TreeNode Insert(int index, string key, string text, string imageKey, string selectedImageKey)
        {
            // The last argument is the image key used while the node is selected.
            return (VallaRel.Windows.Forms.TreeNode) _TreeNodeCollection.Insert((System.Int32) index, (System.String) key, (System.String) text, (System.String) imageKey, (System.String) selectedImageKey);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Clear()
        {
            // Removes every node at this level, and each removed node's children leave the tree
            // with it.
            _TreeNodeCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void CopyTo(System.Array dest, int index)
        {
            // The destination must be an array that can hold TreeNode values, with room from the
            // given index on.
            _TreeNodeCollection.CopyTo((System.Array) dest, (System.Int32) index);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Remove(VallaRel.Windows.Forms.TreeNode node)
        {
            // Removing a node also takes its own children out of the tree with it.
            _TreeNodeCollection.Remove((System.Windows.Forms.TreeNode) node);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void RemoveAt(int index)
        {
            // An index outside 0 to Count-1 throws in the runtime collection.
            _TreeNodeCollection.RemoveAt((System.Int32) index);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void RemoveByKey(string key)
        {
            // Finds the node by its Name key and removes it, like RemoveAt at that node's index.
            _TreeNodeCollection.RemoveByKey((System.String) key);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator runs over the live collection, so changing the collection while
            // enumerating it breaks enumeration.
            return _TreeNodeCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        {
            // Text comes from the runtime collection, not from this wrapper.
            return _TreeNodeCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so wrappers of the same collection compare as equal.
            return _TreeNodeCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(32)]
        public bool Equals(ClrObject obj)
        {
            // This overload is chosen when the argument is typed as ClrObject; it unwraps the
            // argument in the same way, so the result matches the object overload.
            return _TreeNodeCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(33)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped collection, so wrappers that Equals calls equal also
            // give equal hashes.
            return _TreeNodeCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Collections.IList AsIList()
        {
            // The interface view wraps the same live collection, so changes made through it show
            // up here.
            return _TreeNodeCollection.Wrap<VallaRel.Collections.IList>();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // A view of the same collection typed as ICollection.
            return _TreeNodeCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // A view of the same collection typed as IEnumerable.
            return _TreeNodeCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped collection's type; GetWrappedType gives the wrapper's own type.
            return (System.Type) _TreeNodeCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public System.Type GetWrappedType() 
        { 
            // The call must go through base because this class declares its own GetType returning
            // VallaRel.Type, and an unqualified call would reach that method.
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(39)]
        public object Unwrap()
        {
            // Returns the live collection, not a copy.
            return _TreeNodeCollection;
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.IntPtr AsPointer() 
        { 
            // The pointer comes from the runtime collection, not from this wrapper object.
            return _TreeNodeCollection.AsPointer(); 
        }

        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject AsClrObject() 
        { 
            // The ClrObject is built from the runtime collection, so converting it back with the
            // ClrObject operator makes a new wrapper of the same collection.
            return _TreeNodeCollection.AsClrObject();
             
        }
    }
}
