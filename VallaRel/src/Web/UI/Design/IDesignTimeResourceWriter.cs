/*
 * Wraps any object that implements System.Web.UI.Design.IDesignTimeResourceWriter, so its key
 * creation and its IResourceWriter and IDisposable views can be used through this library. Unlike
 * the other wrappers, it has no implicit conversions to or from the framework type; conversions go
 * through ClrObject only. Code inside the assembly reaches the framework writer through the
 * internal AsObject property.
 */
using VallaRel.Common;
using VallaRel.Resources;
using System;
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

				public class IDesignTimeResourceWriter
					: IClrObject
				{
					/// <summary>
					/// Typed as the framework interface, so any implementing writer can be held;
					/// only the constructor sets it.
					/// </summary>
					private System.Web.UI.Design.IDesignTimeResourceWriter _IDesignTimeResourceWriter;

					public IDesignTimeResourceWriter(System.Web.UI.Design.IDesignTimeResourceWriter iDesignTimeResourceWriter)
					{
						_IDesignTimeResourceWriter = iDesignTimeResourceWriter;
					}


					/// <summary>
					/// Casting the unwrapped object to the framework interface throws
					/// InvalidCastException when the object does not implement it. A null ClrObject
					/// gives null.
					/// </summary>
					public static implicit operator IDesignTimeResourceWriter(ClrObject rObject)
					{
						if (rObject != null)
							return new IDesignTimeResourceWriter((System.Web.UI.Design.IDesignTimeResourceWriter)ClrUtils.UnwrapObject(rObject));
						return null;
					}

					public static implicit operator ClrObject(IDesignTimeResourceWriter iDesignTimeResourceWriter)
					{
						if (iDesignTimeResourceWriter != null)
							return ClrUtils.AsClrObject(iDesignTimeResourceWriter._IDesignTimeResourceWriter);
						return null;
					}


					internal System.Web.UI.Design.IDesignTimeResourceWriter AsObject
					{ get { return _IDesignTimeResourceWriter; } }


					/// <summary>
					/// Both overloads unwrap the object with ClrUtils.UnwrapObject before the
					/// framework writer creates and returns the key string.
					/// </summary>
					[DispId(0)]
					public string CreateResourceKey(string resourceName, object obj)
					=> _IDesignTimeResourceWriter.CreateResourceKey(resourceName, ClrUtils.UnwrapObject(obj));

                    [DispId(1)]
                    public string CreateResourceKey(string resourceName, ClrObject obj)
					=> _IDesignTimeResourceWriter.CreateResourceKey(resourceName, ClrUtils.UnwrapObject(obj));
					

					#region Interfaces

					[DispId(2)]
					public IResourceWriter AsIResourceWriter()
					=> ClrUtils.Wrap<IResourceWriter>(_IDesignTimeResourceWriter);

                    [DispId(3)]
                    public IDisposable AsIDisposable()
					=> ClrUtils.Wrap<IDisposable>(_IDesignTimeResourceWriter);
					#endregion

					#region Reflection

					/// <summary>
					/// Reports the runtime type of the implementing writer, which can be any class
					/// that implements the interface. GetWrappedType reports this wrapper class.
					/// </summary>
					[DispId(4)]
					public Type GetType()
					=> _IDesignTimeResourceWriter.GetType();

                    [DispId(5)]
                    public Type GetWrappedType()
					=> base.GetType();
					#endregion

					#region IClrObject Members

					[DispId(6)]
					public object Unwrap()
					=> _IDesignTimeResourceWriter;

                    [DispId(7)]
                    public IntPtr AsPointer()
					=> ClrUtils.AsPointer(_IDesignTimeResourceWriter);

                    [DispId(8)]
                    public ClrObject AsClrObject()
					=> ClrUtils.AsClrObject(_IDesignTimeResourceWriter);
					#endregion

				}
			}
		}
	}
}
