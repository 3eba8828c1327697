/*
 * Wraps a framework ReturnMessage, the remoting message that carries a call's return value, out
 * arguments, call context or exception, so it can be used as a ClrObject and through IDispatch
 * member IDs. Three constructors build a new framework message, from a return value given as
 * object or ClrObject, or from an exception, and a fourth adopts an existing message. Read members
 * forward to the held message: object-typed values come back as they are, and their
 * underscore-suffixed twins wrap them with ClrUtils.AsClrObject. The As methods expose the same
 * message through interface wrappers, and the implicit conversions map null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.Remoting.Messaging;




namespace VallaRel.Runtime.Remoting.Messaging
{
	public class ReturnMessage: IClrObject
	{
		/// <summary>
		/// The single held message; only Uri can be changed through this wrapper, and every other
		/// member only reads it.
		/// </summary>
		private System.Runtime.Remoting.Messaging.ReturnMessage _ReturnMessage;
			public ReturnMessage(System.Runtime.Remoting.Messaging.ReturnMessage returnMessage)
			{
				_ReturnMessage = returnMessage;
			}
			/// <summary>
			/// outArgs is cast to object[] and callCtx to the framework LogicalCallContext; mcm
			/// arrives as a wrapper of the framework interface and goes through ClrUtils.UnWrap.
			/// ret and outArgsCount are passed through unchanged.
			/// </summary>
			public ReturnMessage(object ret, ObjectArray outArgs, int outArgsCount, LogicalCallContext callCtx, IMethodCallMessage mcm)
				{
					_ReturnMessage = new System.Runtime.Remoting.Messaging.ReturnMessage(ret, (object[])outArgs, outArgsCount, (System.Runtime.Remoting.Messaging.LogicalCallContext)callCtx, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(mcm));
				}
				/// <summary>
				/// Differs from the constructor above only in passing ret through
				/// ClrUtils.UnwrapObject before building the framework message.
				/// </summary>
				public ReturnMessage(ClrObject ret, ObjectArray outArgs, int outArgsCount, LogicalCallContext callCtx, IMethodCallMessage mcm)
					{
						_ReturnMessage = new System.Runtime.Remoting.Messaging.ReturnMessage(ClrUtils.UnwrapObject(ret), (object[])outArgs, outArgsCount, (System.Runtime.Remoting.Messaging.LogicalCallContext)callCtx, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(mcm));
					}
					/// <summary>
					/// Builds the message from an exception instead of a return value; e is cast to
					/// System.Exception and mcm is unwrapped as in the other constructors.
					/// </summary>
					public ReturnMessage(Exception e, IMethodCallMessage mcm)
					{
						_ReturnMessage = new System.Runtime.Remoting.Messaging.ReturnMessage((System.Exception)e, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(mcm));
					}
					/// <summary>
					/// Null gives null; any other message gets a new wrapper, so converting one
					/// message twice gives two distinct wrappers.
					/// </summary>
					public static implicit operator ReturnMessage(System.Runtime.Remoting.Messaging.ReturnMessage returnMessage)
					{
						if (returnMessage != null)
						{
							return new ReturnMessage(returnMessage);
						}
						return null;
					}
					public static implicit operator System.Runtime.Remoting.Messaging.ReturnMessage(ReturnMessage returnMessage)
					{
						if (returnMessage != null)
						{
							return returnMessage._ReturnMessage;
						}
						return null;
					}
					/// <summary>
					/// Unwraps and then casts directly, so an object that is not a framework
					/// ReturnMessage throws InvalidCastException.
					/// </summary>
					public static implicit operator ReturnMessage(ClrObject rObject)
					{
						if (rObject != (ClrObject)null)
						{
							return new ReturnMessage((System.Runtime.Remoting.Messaging.ReturnMessage)ClrUtils.UnwrapObject(rObject));
						}
						return null;
					}
					public static implicit operator ClrObject(ReturnMessage returnMessage)
					{
						if (returnMessage != null)
						{
							return ClrUtils.AsClrObject(returnMessage._ReturnMessage);
						}
						return null;
					}
					[System.Runtime.InteropServices.DispId(0)]
					public string Uri
					{
						get
						{
							return _ReturnMessage.Uri;
						}
						set
						{
							_ReturnMessage.Uri = value;
						}
					}
					[System.Runtime.InteropServices.DispId(1)]
					public string MethodName
					{
						get
						{
							return _ReturnMessage.MethodName;
						}
					}
					[System.Runtime.InteropServices.DispId(2)]
					public string TypeName
					{
						get
						{
							return _ReturnMessage.TypeName;
						}
					}
					[System.Runtime.InteropServices.DispId(3)]
					public object MethodSignature
					{
						get
						{
							return _ReturnMessage.MethodSignature;
						}
					}
					/// <summary>
					/// Same value as MethodSignature, wrapped with ClrUtils.AsClrObject; the
					/// underscore separates the two because C# cannot overload a property by type.
					/// </summary>
					[System.Runtime.InteropServices.DispId(4)]
					public ClrObject MethodSignature_
					{
						get
						{
							return ClrUtils.AsClrObject(_ReturnMessage.MethodSignature);
						}
					}
					[System.Runtime.InteropServices.DispId(5)]
					public VallaRel.Reflection.MethodBase MethodBase
					{
						get
						{
							// The framework MethodBase is converted to this library's reflection
							// type by cast.
							return (VallaRel.Reflection.MethodBase)_ReturnMessage.MethodBase;
						}
					}
					[System.Runtime.InteropServices.DispId(6)]
					public bool HasVarArgs
					{
						get
						{
							return _ReturnMessage.HasVarArgs;
						}
					}
					[System.Runtime.InteropServices.DispId(7)]
					public int ArgCount
					{
						get
						{
							return _ReturnMessage.ArgCount;
						}
					}
					[System.Runtime.InteropServices.DispId(8)]
					public ObjectArray Args
					{
						get
						{
							// The framework's object array is converted to ObjectArray by cast;
							// OutArgs below does the same.
							return (ObjectArray)_ReturnMessage.Args;
						}
					}
					[System.Runtime.InteropServices.DispId(9)]
					public int OutArgCount
					{
						get
						{
							return _ReturnMessage.OutArgCount;
						}
					}
					[System.Runtime.InteropServices.DispId(10)]
					public ObjectArray OutArgs
					{
						get
						{
							return (ObjectArray)_ReturnMessage.OutArgs;
						}
					}
					[System.Runtime.InteropServices.DispId(11)]
					public Exception Exception
					{
						get
						{
							// The framework exception is converted by cast and returned as it is.
							return (Exception)_ReturnMessage.Exception;
						}
					}
					[System.Runtime.InteropServices.DispId(12)]
					public object ReturnValue
					{
						get
						{
							return _ReturnMessage.ReturnValue;
						}
					}
					[System.Runtime.InteropServices.DispId(13)]
					public ClrObject ReturnValue_
					{
						get
						{
							return ClrUtils.AsClrObject(_ReturnMessage.ReturnValue);
						}
					}
					[System.Runtime.InteropServices.DispId(14)]
					public VallaRel.Collections.IDictionary Properties
					{
						get
						{
							// The framework's property dictionary is wrapped with ClrUtils.Wrap in
							// this library's IDictionary wrapper.
							return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ReturnMessage.Properties);
						}
					}
					[System.Runtime.InteropServices.DispId(15)]
					public LogicalCallContext LogicalCallContext
					{
						get
						{
							// Converted by cast from the framework LogicalCallContext.
							return (LogicalCallContext)_ReturnMessage.LogicalCallContext;
						}
					}
					[System.Runtime.InteropServices.DispId(16)]
					public object GetArg(int argNum)
					{
						// argNum is passed on unchanged, and the framework handles any range
						// check.
						return _ReturnMessage.GetArg(argNum);
					}
					[System.Runtime.InteropServices.DispId(17)]
					public ClrObject GetArg_(int argNum)
					{
						// Same lookup as GetArg, with the argument wrapped with
						// ClrUtils.AsClrObject.
						return ClrUtils.AsClrObject(_ReturnMessage.GetArg(argNum));
					}
					[System.Runtime.InteropServices.DispId(18)]
					public string GetArgName(int index)
					{
						return _ReturnMessage.GetArgName(index);
					}
					[System.Runtime.InteropServices.DispId(19)]
					public object GetOutArg(int argNum)
					{
						// Indexes the out arguments only, as separate from Args; argNum goes to
						// the framework unchanged.
						return _ReturnMessage.GetOutArg(argNum);
					}
					[System.Runtime.InteropServices.DispId(20)]
					public ClrObject GetOutArg_(int argNum)
					{
						// Same lookup as GetOutArg, with the value wrapped with
						// ClrUtils.AsClrObject.
						return ClrUtils.AsClrObject(_ReturnMessage.GetOutArg(argNum));
					}
					[System.Runtime.InteropServices.DispId(21)]
					public string GetOutArgName(int index)
					{
						return _ReturnMessage.GetOutArgName(index);
					}
					[System.Runtime.InteropServices.DispId(22)]
					public override string ToString()
					{
						return _ReturnMessage.ToString();
					}
					[System.Runtime.InteropServices.DispId(23)]
					public override bool Equals(object obj)
					{
						// The argument is unwrapped with ClrUtils.UnwrapObject, and the framework
						// message's Equals decides the result; the ClrObject overload below does
						// the same.
						return _ReturnMessage.Equals(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(24)]
					public bool Equals(ClrObject obj)
					{
						return _ReturnMessage.Equals(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(25)]
					public override int GetHashCode()
					{
						return _ReturnMessage.GetHashCode();
					}
					[System.Runtime.InteropServices.DispId(26)]
					public IMethodReturnMessage AsIMethodReturnMessage()
					{
						// Each As method passes the same inner message to ClrUtils.Wrap under a
						// different interface wrapper type.
						return ClrUtils.Wrap<IMethodReturnMessage>(_ReturnMessage);
					}
					[System.Runtime.InteropServices.DispId(27)]
					public IMethodMessage AsIMethodMessage()
					{
						return ClrUtils.Wrap<IMethodMessage>(_ReturnMessage);
					}
					[System.Runtime.InteropServices.DispId(28)]
					public IMessage AsIMessage()
					{
						return ClrUtils.Wrap<IMessage>(_ReturnMessage);
					}
					[System.Runtime.InteropServices.DispId(29)]
					public Type GetType()
					{
						// Hides object.GetType, so a call through a ReturnMessage reference gives
						// the inner message's type, and a call through object gives the wrapper's
						// type.
						return (Type)_ReturnMessage.GetType();
					}
					[System.Runtime.InteropServices.DispId(30)]
					public Type GetWrappedType()
					{
						// Returns base.GetType(), the runtime type of this wrapper, not of the
						// framework message.
						return (Type)base.GetType();
					}
					[System.Runtime.InteropServices.DispId(31)]
					public object Unwrap()
					{
						return _ReturnMessage;
					}
					[System.Runtime.InteropServices.DispId(32)]
					public IntPtr AsPointer()
					{
						// Hands the inner message, not this wrapper, to ClrUtils.AsPointer.
						return ClrUtils.AsPointer(_ReturnMessage);
					}
					[System.Runtime.InteropServices.DispId(33)]
					public ClrObject AsClrObject()
					{
						return ClrUtils.AsClrObject(_ReturnMessage);
					}
				}

			}
