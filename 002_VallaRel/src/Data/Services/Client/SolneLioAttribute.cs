/// <summary>
/// The marker that GenericDataServiceRequest, MediaEntryAttribute, GenericObservableCollection and
/// INotifyCollectionChanged carry as [global::SolneLio]; it takes no arguments and holds nothing.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class)]
internal sealed class SolneLioAttribute : System.Attribute
{
}
