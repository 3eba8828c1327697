/*
 * Wraps a System.Web.UI.Design.DesignerRegionCollection and exposes its list operations using this
 * library's DesignerRegion and ControlDesigner types. Regions passed in are cast to the framework
 * DesignerRegion before they reach the inner list, and regions read out are cast back. The
 * constructors either adopt an existing framework collection or create a new one, with or without
 * an owning designer. ViewRendering takes this wrapper in its constructors and returns it again
 * from Regions, converting through the implicit operators here.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
//MS
using System.Web.UI;
using System.Web.UI.Design;

//IMPLEMENTATION : network<>system.web

namespace VallaRel
{
	namespace Web
	{
		namespace UI
		{
			namespace Design
			{

				public class DesignerRegionCollection
					: IClrObject
				{
					/// <summary>
					/// Holds the framework collection that all reads and edits act on. Separate
					/// wrappers converted from the same framework object see and change the same
					/// contents.
					/// </summary>
					private System.Web.UI.Design.DesignerRegionCollection _DesignerRegionCollection;

					public DesignerRegionCollection(System.Web.UI.Design.DesignerRegionCollection designerRegionCollection)
					{
						_DesignerRegionCollection = designerRegionCollection;
					}

					/// <summary>
					/// Creates a new, empty framework collection without an owning designer.
					/// </summary>
					public DesignerRegionCollection()
					{
						_DesignerRegionCollection = new System.Web.UI.Design.DesignerRegionCollection();
					}

					/// <summary>
					/// Casts the owner to the framework ControlDesigner so the new collection
					/// reports it as Owner.
					/// </summary>
					public DesignerRegionCollection(ControlDesigner owner)
					{
						_DesignerRegionCollection = new System.Web.UI.Design.DesignerRegionCollection((System.Web.UI.Design.ControlDesigner)owner);
					}

					public static implicit operator DesignerRegionCollection(System.Web.UI.Design.DesignerRegionCollection designerRegionCollection)
					{
						if (designerRegionCollection != null)
							return new DesignerRegionCollection(designerRegionCollection);
						return null;
					}

					public static implicit operator System.Web.UI.Design.DesignerRegionCollection(DesignerRegionCollection designerRegionCollection)
					{
						if (designerRegionCollection != null)
							return designerRegionCollection._DesignerRegionCollection;
						return null;
					}

					public static implicit operator DesignerRegionCollection(ClrObject rObject)
					{
						if (rObject != null)
							return new DesignerRegionCollection((System.Web.UI.Design.DesignerRegionCollection)ClrUtils.UnwrapObject(rObject));
						return null;
					}

					public static implicit operator ClrObject(DesignerRegionCollection designerRegionCollection)
					{
						if (designerRegionCollection != null)
							return ClrUtils.AsClrObject(designerRegionCollection._DesignerRegionCollection);
						return null;
					}


					#region Properties
					[DispId(0)]
					public int Count
					{ get { return _DesignerRegionCollection.Count; } }
					
					[DispId(1)]
					public bool IsFixedSize
					{ get { return _DesignerRegionCollection.IsFixedSize; } }
					
					[DispId(2)]
					public bool IsReadOnly
					{ get { return _DesignerRegionCollection.IsReadOnly; } }
					
					[DispId(3)]
					public bool IsSynchronized
					{ get { return _DesignerRegionCollection.IsSynchronized; } }
					
					[DispId(4)]
					public ControlDesigner Owner
					{ get { return (ControlDesigner)_DesignerRegionCollection.Owner; } }
					
					[DispId(5)]
					public object SyncRoot
					{ get { return _DesignerRegionCollection.SyncRoot; } }

                    /// <summary>
                    /// Same lock object as SyncRoot, but passed through ClrUtils.AsClrObject for
                    /// callers that work with ClrObject rather than a raw object.
                    /// </summary>
                    [DispId(6)]
                    public ClrObject SyncRoot_
                    { get { return ClrUtils.AsClrObject(_DesignerRegionCollection.SyncRoot); } }
					
					/// <summary>
					/// Reads cast the stored framework region to DesignerRegion, and writes cast
					/// the value back. The framework collection does the index range check.
					/// </summary>
					[DispId(7)]
					public DesignerRegion this[int index]
					{ 
						get { return (DesignerRegion)_DesignerRegionCollection[index]; } 
						set { _DesignerRegionCollection[index] = (System.Web.UI.Design.DesignerRegion)value; }
					}
					#endregion



					/// <summary>
					/// Returns the position that the framework collection reports for the added
					/// region, following the IList.Add convention.
					/// </summary>
					[DispId(8)]
					public int Add (DesignerRegion region)
					{ return _DesignerRegionCollection.Add ((System.Web.UI.Design.DesignerRegion)region); }
					
					[DispId(9)]
					public  void  Clear ()
					{ _DesignerRegionCollection.Clear (); }
					
					/// <summary>
					/// Copies the framework regions themselves, not wrappers, into the array
					/// starting at index.
					/// </summary>
					[DispId(10)]
					public  void  CopyTo (Array array, int index)
					{ _DesignerRegionCollection.CopyTo ((System.Array)array, index); }
					
					/// <summary>
					/// The enumerator comes from the framework collection and is wrapped with
					/// ClrUtils.Wrap. Its items are not converted by this class.
					/// </summary>
					[DispId(11)]
					public VallaRel.Collections.IEnumerator GetEnumerator ()
					{ return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DesignerRegionCollection.GetEnumerator ()); }
					
					/// <summary>
					/// Contains, IndexOf and Remove look up the framework region that the argument
					/// converts to, not the wrapper instance.
					/// </summary>
					[DispId(12)]
					public  bool Contains (DesignerRegion region)
					{ return _DesignerRegionCollection.Contains ((System.Web.UI.Design.DesignerRegion)region); }
					
					[DispId(13)]
					public  int IndexOf (DesignerRegion region)
					{ return _DesignerRegionCollection.IndexOf ((System.Web.UI.Design.DesignerRegion)region); }
					
					/// <summary>
					/// Insert and RemoveAt shift every later region, so an index read earlier can
					/// point at a different region afterwards.
					/// </summary>
					[DispId(14)]
					public  void  Insert (int index, DesignerRegion region)
					{ _DesignerRegionCollection.Insert (index, (System.Web.UI.Design.DesignerRegion)region); }
					
					[DispId(15)]
					public  void  Remove (DesignerRegion region)
					{ _DesignerRegionCollection.Remove ((System.Web.UI.Design.DesignerRegion)region); }
					
					[DispId(16)]
					public  void  RemoveAt (int index)
					{ _DesignerRegionCollection.RemoveAt (index); }
					

					#region IClrObject Members

					[DispId(17)]
					public override string ToString() 
					=> _DesignerRegionCollection.ToString();

                    /// <summary>
                    /// Unwraps the argument with ClrUtils.UnwrapObject first, so a wrapper and the
                    /// framework object it holds can compare equal. GetHashCode likewise uses the
                    /// inner object's hash.
                    /// </summary>
                    [DispId(18)]
                    public override bool Equals(object obj)
					=> _DesignerRegionCollection.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(19)]
                    public bool Equals(ClrObject obj)
					=> _DesignerRegionCollection.Equals(ClrUtils.UnwrapObject(obj));

                    [DispId(20)]
                    public override int GetHashCode()
					=> _DesignerRegionCollection.GetHashCode();
					#endregion

					#region Interfaces

					/// <summary>
					/// The three As methods hand the same inner collection to ClrUtils.Wrap, typed
					/// as IList, ICollection and IEnumerable respectively.
					/// </summary>
					[DispId(21)]
					public IList AsIList()
					=> ClrUtils.Wrap<IList>(_DesignerRegionCollection);
					
					[DispId(22)]
					public ICollection AsICollection()
					=> ClrUtils.Wrap<ICollection>(_DesignerRegionCollection);

                    [DispId(23)]
                    public IEnumerable AsIEnumerable()
					=> ClrUtils.Wrap<IEnumerable>(_DesignerRegionCollection);
					#endregion

					#region Reflection

					/// <summary>
					/// Returns the framework collection's runtime type. GetWrappedType returns this
					/// wrapper's own class instead.
					/// </summary>
					[DispId(24)]
					public Type GetType()
					=> _DesignerRegionCollection.GetType();

                    [DispId(25)]
                    public Type GetWrappedType()
					=> base.GetType();
					#endregion

					#region IClrObject Members

					[DispId(26)]
					public object Unwrap()
					=> _DesignerRegionCollection;

                    [DispId(27)]
                    public IntPtr AsPointer()
					=> ClrUtils.AsPointer(_DesignerRegionCollection);

                    [DispId(28)]
                    public ClrObject AsClrObject()
					=> ClrUtils.AsClrObject(_DesignerRegionCollection);
					#endregion

				}
			}
		}
	}
}
