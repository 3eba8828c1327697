/*
 * Exposes the WCF metadata-exchange binding factories for HTTP, HTTPS, TCP and named pipes as
 * instance members, so callers reach them through a created object.
 */
namespace VallaRel.ServiceModel.Description
{
	#region CLASS: MetadataExchangeBindings
	public class MetadataExchangeBindings
	{
		#region METHODS
		/// <summary>
		/// The class holds no state, so any instance gives the same results. Each call builds a new
		/// framework binding and casts it to the VallaRel Binding type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Channels.Binding CreateMexHttpBinding()
		{ return (VallaRel.ServiceModel.Channels.Binding)System.ServiceModel.Description.MetadataExchangeBindings.CreateMexHttpBinding(); }
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.Channels.Binding CreateMexHttpsBinding()
		{ return (VallaRel.ServiceModel.Channels.Binding)System.ServiceModel.Description.MetadataExchangeBindings.CreateMexHttpsBinding(); }
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.Channels.Binding CreateMexTcpBinding()
		{ return (VallaRel.ServiceModel.Channels.Binding)System.ServiceModel.Description.MetadataExchangeBindings.CreateMexTcpBinding(); }
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ServiceModel.Channels.Binding CreateMexNamedPipeBinding()
		{ return (VallaRel.ServiceModel.Channels.Binding)System.ServiceModel.Description.MetadataExchangeBindings.CreateMexNamedPipeBinding(); }
		#endregion
	}
	#endregion
}
