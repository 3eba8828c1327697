/*
 * Wraps a framework RemotingSurrogateSelector so it can be used as a ClrObject and through
 * IDispatch member IDs. Members forward to the single held selector. Arguments typed as this
 * library's serialization wrappers are converted to framework types with ClrUtils.UnWrap or casts,
 * and framework results are wrapped back with ClrUtils.Wrap or AsClrObject. The Filter property
 * bridges two different delegate types by wrapping each in a lambda of the other type, and
 * GetSurrogate maps its out parameter the same way. Implicit conversions between the wrapper, the
 * framework class and ClrObject map null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;




namespace VallaRel.Runtime.Remoting.Messaging
{
	public class RemotingSurrogateSelector: IClrObject
	{
		/// <summary>
		/// The held selector; none of the members check it for null.
		/// </summary>
		private System.Runtime.Remoting.Messaging.RemotingSurrogateSelector _RemotingSurrogateSelector;
			public RemotingSurrogateSelector(System.Runtime.Remoting.Messaging.RemotingSurrogateSelector remotingSurrogateSelector)
			{
				_RemotingSurrogateSelector = remotingSurrogateSelector;
			}
			public RemotingSurrogateSelector()
				{
					_RemotingSurrogateSelector = new System.Runtime.Remoting.Messaging.RemotingSurrogateSelector();
				}
				/// <summary>
				/// Null gives null; any other selector gets a new wrapper, so repeated conversions
				/// produce distinct wrappers around one selector.
				/// </summary>
				public static implicit operator RemotingSurrogateSelector(System.Runtime.Remoting.Messaging.RemotingSurrogateSelector remotingSurrogateSelector)
					{
						if (remotingSurrogateSelector != null)
						{
							return new RemotingSurrogateSelector(remotingSurrogateSelector);
						}
						return null;
					}
					public static implicit operator System.Runtime.Remoting.Messaging.RemotingSurrogateSelector(RemotingSurrogateSelector remotingSurrogateSelector)
					{
						if (remotingSurrogateSelector != null)
						{
							return remotingSurrogateSelector._RemotingSurrogateSelector;
						}
						return null;
					}
					/// <summary>
					/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the
					/// object is not a framework RemotingSurrogateSelector.
					/// </summary>
					public static implicit operator RemotingSurrogateSelector(ClrObject rObject)
					{
						if (rObject != (ClrObject)null)
						{
							return new RemotingSurrogateSelector((System.Runtime.Remoting.Messaging.RemotingSurrogateSelector)ClrUtils.UnwrapObject(rObject));
						}
						return null;
					}
					public static implicit operator ClrObject(RemotingSurrogateSelector remotingSurrogateSelector)
					{
						if (remotingSurrogateSelector != null)
						{
							return ClrUtils.AsClrObject(remotingSurrogateSelector._RemotingSurrogateSelector);
						}
						return null;
					}
					[System.Runtime.InteropServices.DispId(0)]
					public MessageSurrogateFilter Filter
					{
						get
						{
							System.Runtime.Remoting.Messaging.MessageSurrogateFilter filter = _RemotingSurrogateSelector.Filter;
							// A null inner filter returns null, not a delegate that would fail
							// when called.
							if (filter != null)
							{
								// Each read builds a fresh delegate, so two reads are never
								// reference-equal. After Filter = f, a read returns a wrapper
								// around the setter's wrapper around f, and assigning that back
								// adds one more layer on each round trip.
								return new MessageSurrogateFilter(delegate(string key, object value_)
								{
									// Calls the inner Filter read when the getter ran, so a later setter
									// call does not change what an earlier returned delegate runs.
									return filter(key, value_);
								});
							}
							return null;
						}
						set
						{
							// Null clears the inner filter directly, because wrapping null would
							// store a delegate that throws NullReferenceException when the
							// framework invokes it.
							if (value == null)
							{
								_RemotingSurrogateSelector.Filter = null;
							}
							else
							{
								// The lambda captures the caller's delegate, so the framework
								// keeps calling that delegate until Filter is assigned again.
								_RemotingSurrogateSelector.Filter = new System.Runtime.Remoting.Messaging.MessageSurrogateFilter(delegate(string key, object value_)
								{
									return value(key, value_);
								});
							}
						}
					}
					[System.Runtime.InteropServices.DispId(1)]
					public void SetRootObject(object obj)
					{
						// The root is passed through ClrUtils.UnwrapObject before it reaches the
						// framework; the ClrObject overload below does the same.
						_RemotingSurrogateSelector.SetRootObject(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(2)]
					public void SetRootObject(ClrObject obj)
					{
						_RemotingSurrogateSelector.SetRootObject(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(3)]
					public object GetRootObject()
					{
						return _RemotingSurrogateSelector.GetRootObject();
					}
					[System.Runtime.InteropServices.DispId(4)]
					public ClrObject GetRootObject_()
					{
						return ClrUtils.AsClrObject(_RemotingSurrogateSelector.GetRootObject());
					}
					[System.Runtime.InteropServices.DispId(5)]
					public void ChainSelector(VallaRel.Runtime.Serialization.ISurrogateSelector selector)
					{
						// The selector arrives as this library's wrapper and is unwrapped to the
						// framework interface before chaining.
						_RemotingSurrogateSelector.ChainSelector(ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(selector));
					}
					[System.Runtime.InteropServices.DispId(6)]
					public VallaRel.Runtime.Serialization.ISerializationSurrogate GetSurrogate(Type type, VallaRel.Runtime.Serialization.StreamingContext context, out VallaRel.Runtime.Serialization.ISurrogateSelector ssout)
					{
						// ssout is given a default first; the framework call below fills its own
						// local, selectorOut, which is wrapped into ssout only after the call
						// returns.
						ssout = ClrUtils.GetDefault<VallaRel.Runtime.Serialization.ISurrogateSelector>();
						System.Runtime.Serialization.ISurrogateSelector selectorOut = ClrUtils.GetDefault<System.Runtime.Serialization.ISurrogateSelector>();
						// type and context are cast to their framework forms, and the framework
						// writes the selector it used into selectorOut.
						System.Runtime.Serialization.ISerializationSurrogate innerResult = _RemotingSurrogateSelector.GetSurrogate((System.Type)type, (System.Runtime.Serialization.StreamingContext)context, out selectorOut);
						// A null surrogate stays null, so callers can test the result against
						// null; otherwise a new surrogate wrapper is created around it.
						VallaRel.Runtime.Serialization.ISerializationSurrogate result = innerResult != null ? new VallaRel.Runtime.Serialization.ISerializationSurrogate(innerResult) : null;
						ssout = ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(selectorOut);
						return result;
					}
					[System.Runtime.InteropServices.DispId(7)]
					public VallaRel.Runtime.Serialization.ISurrogateSelector GetNextSelector()
					{
						// The next selector in the chain comes back wrapped with ClrUtils.Wrap.
						return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(_RemotingSurrogateSelector.GetNextSelector());
					}
					[System.Runtime.InteropServices.DispId(8)]
					public void UseSoapFormat()
					{
						_RemotingSurrogateSelector.UseSoapFormat();
					}
					[System.Runtime.InteropServices.DispId(9)]
					public override string ToString()
					{
						return _RemotingSurrogateSelector.ToString();
					}
					[System.Runtime.InteropServices.DispId(10)]
					public override bool Equals(object obj)
					{
						return _RemotingSurrogateSelector.Equals(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(11)]
					public bool Equals(ClrObject obj)
					{
						return _RemotingSurrogateSelector.Equals(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(12)]
					public override int GetHashCode()
					{
						return _RemotingSurrogateSelector.GetHashCode();
					}
					[System.Runtime.InteropServices.DispId(13)]
					public VallaRel.Runtime.Serialization.ISurrogateSelector AsISurrogateSelector()
					{
						// Passes the same inner selector to ClrUtils.Wrap under the serialization
						// interface wrapper type, so calls through that wrapper reach this same
						// framework object.
						return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISurrogateSelector>(_RemotingSurrogateSelector);
					}
					[System.Runtime.InteropServices.DispId(14)]
					public Type GetType()
					{
						return (Type)_RemotingSurrogateSelector.GetType();
					}
					[System.Runtime.InteropServices.DispId(15)]
					public Type GetWrappedType()
					{
						return (Type)base.GetType();
					}
					[System.Runtime.InteropServices.DispId(16)]
					public object Unwrap()
					{
						return _RemotingSurrogateSelector;
					}
					[System.Runtime.InteropServices.DispId(17)]
					public IntPtr AsPointer()
					{
						return ClrUtils.AsPointer(_RemotingSurrogateSelector);
					}
					[System.Runtime.InteropServices.DispId(18)]
					public ClrObject AsClrObject()
					{
						return ClrUtils.AsClrObject(_RemotingSurrogateSelector);
					}
				}

			}
