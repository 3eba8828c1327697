namespace VallaRel.Data.Objects {
	/// <summary>
	///   Represents an ObjectContext-based resolver for type names and namespaces for entity types used with the DataContractSerializer.
	/// </summary>
	
	public class ProxyDataContractResolver : IClrObject {
		
		/// <summary>
		/// The native resolver; every member calls through it.
		/// </summary>
		private System.Data.Objects.ProxyDataContractResolver _ProxyDataContractResolver;
		
		public ProxyDataContractResolver(System.Data.Objects.ProxyDataContractResolver proxyDataContractResolver) {
			
				_ProxyDataContractResolver = proxyDataContractResolver;
		}
		
		/// <summary>
		///   Initializes a new instance of the <see cref="ProxyDataContractResolver" /> class.
		/// </summary>
		
		public ProxyDataContractResolver() {
			
				// Makes a fresh native resolver, so this wrapper is the only holder of it.
				_ProxyDataContractResolver = new System.Data.Objects.ProxyDataContractResolver();
		}

		/// <summary>
		/// The general resolver wrapper must hold a native ProxyDataContractResolver or the unwrap
		/// fails.
		/// </summary>
		public ProxyDataContractResolver(VallaRel.Runtime.Serialization.DataContractResolver datacontractresolver): this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.ProxyDataContractResolver>(datacontractresolver)) {
        }

		public static implicit operator ProxyDataContractResolver(System.Data.Objects.ProxyDataContractResolver proxyDataContractResolver) {
			
			// The cast to object makes this a pure reference test so a null native resolver maps
			// to null.
			if ((((object) (proxyDataContractResolver)) != null)) {
				return new ProxyDataContractResolver(proxyDataContractResolver);
			}
			else {
				return null;
			}
		}
		
		public static implicit operator System.Data.Objects.ProxyDataContractResolver(ProxyDataContractResolver proxyDataContractResolver) {
			
			if ((proxyDataContractResolver != null)) {
				return proxyDataContractResolver._ProxyDataContractResolver;
			}
			else {
				return null;
			}
		}

		/// <summary>
		/// The unwrapped object is cast straight to the native resolver type, so any other type
		/// throws an invalid cast.
		/// </summary>
		public static implicit operator ProxyDataContractResolver(ClrObject rObject) {
			
			if (rObject != null) {
				return new ProxyDataContractResolver((System.Data.Objects.ProxyDataContractResolver) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(ProxyDataContractResolver proxyDataContractResolver) {
			
			if (proxyDataContractResolver != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(proxyDataContractResolver._ProxyDataContractResolver);
			}
			else {
				return null;
			}
		}

		/// <summary>
		///   
		/// Resolves the name.
		/// 
		/// </summary>
		/// <param name="typeName">Name of the type.</param>
		/// <param name="typeNamespace">The type namespace.</param>
		/// <param name="declaredType">Type of the declared.</param>
		/// <param name="knownTypeResolver">The known type resolver.</param>
		/// <returns></returns>
		
		[System.Runtime.InteropServices.DispId(0)]
		public Type ResolveName(string typeName, string typeNamespace, Type declaredType, VallaRel.Runtime.Serialization.DataContractResolver knownTypeResolver) {
			// The known type resolver is turned into the native resolver by an explicit conversion
			// before the call; the result is converted back to this library's Type.
			return (Type) _ProxyDataContractResolver.ResolveName(typeName, typeNamespace, (global::System.Type) declaredType, (System.Runtime.Serialization.DataContractResolver) knownTypeResolver);
		}
		
		/// <summary>
		///   Tries the resolve type.
		/// </summary>
		/// <param name="dataContractType">Type of the data contract.</param>
		/// <param name="declaredType">Type of the declared.</param>
		/// <param name="knownTypeResolver">The known type resolver.</param>
		/// <param name="typeName">Name of the type.</param>
		/// <param name="typeNamespace">The type namespace.</param>
		/// <returns></returns>
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool TryResolveType(Type dataContractType, Type declaredType, VallaRel.Runtime.Serialization.DataContractResolver knownTypeResolver, out VallaRel.Xml.XmlDictionaryString typeName, out VallaRel.Xml.XmlDictionaryString typeNamespace) {
			// Out parameters must be assigned on every path, so both wrapped outputs get defaults
			// before the native call.
			typeName = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Xml.XmlDictionaryString>();
			global::System.Xml.XmlDictionaryString typeName_ = VallaRel.Common.ClrUtils.GetDefault<global::System.Xml.XmlDictionaryString>();
			typeNamespace = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Xml.XmlDictionaryString>();
			global::System.Xml.XmlDictionaryString typeNamespace_ = VallaRel.Common.ClrUtils.GetDefault<global::System.Xml.XmlDictionaryString>();
			// The native call writes into native locals, because the wrapped XmlDictionaryString
			// cannot be passed as a native out argument.
			bool TryResolveType = _ProxyDataContractResolver.TryResolveType((global::System.Type) dataContractType, (global::System.Type) declaredType, (System.Runtime.Serialization.DataContractResolver) knownTypeResolver, out typeName_, out typeNamespace_);
			// The native outputs are converted only after the call, so the wrapped outputs are set
			// on both a true and a false result.
			typeName = (VallaRel.Xml.XmlDictionaryString) typeName_;
			typeNamespace = (VallaRel.Xml.XmlDictionaryString) typeNamespace_;
			return TryResolveType;
		}
		
		/// <summary>
		///   Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		///   A <see cref="System.String" /> that represents this instance.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString() {
			return _ProxyDataContractResolver.ToString();
		}
		
		/// <summary>
		///   Determines whether the specified <see cref="System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare this instance to.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj) {
			return _ProxyDataContractResolver.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		///   Determines whether the specified <see cref="System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare this instance to.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) {
			return _ProxyDataContractResolver.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		///   Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		///   A hash code for this instance.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() {
			return _ProxyDataContractResolver.GetHashCode();
		}
		
		/// <summary>
		///   Represents the current <see cref="ProxyDataContractResolver" /> as an instance of <see cref="DataContractResolver" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="DataContractResolver" />.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Runtime.Serialization.DataContractResolver AsDataContractResolver() {
			// Wraps the same native resolver as the base DataContractResolver; no new resolver is
			// created.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.DataContractResolver>(_ProxyDataContractResolver);
		}
		
		/// <summary>
		///   Gets the <see cref="System.Type" /> of the current instance.
		/// </summary>
		/// <returns>
		///   The exact runtime type of the current instance.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetType() {
			return (Type) _ProxyDataContractResolver.GetType();
		}
		
		/// <summary>
		///   Gets the wrapped type of the current instance.
		/// </summary>
		
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType() {
			// base.GetType gives this wrapper's class, not the native resolver's type.
			return (Type) base.GetType();
		}
		
		/// <summary>
		///   Unwraps the current instance, giving back the native object.
		/// </summary>
		
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap() {
			return _ProxyDataContractResolver;
		}
		
		/// <summary>
		///   Gives back a native pointer.
		/// </summary>
		
		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_ProxyDataContractResolver);
		}
		
		/// <summary>
		///   Represents the current <see cref="ProxyDataContractResolver" /> as an instance of <see cref="ClrObject" />.
		/// </summary>
		/// <returns>
		///   The current instance of <see cref="ClrObject" />.
		/// </returns>
		
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_ProxyDataContractResolver);
		}
	}
}
