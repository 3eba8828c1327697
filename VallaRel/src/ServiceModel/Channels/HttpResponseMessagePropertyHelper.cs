/*
 * Exposes the static Name of the framework HttpResponseMessageProperty as an instance property, so
 * that dispatch callers can get the key used to look that property up.
 */
namespace VallaRel.ServiceModel.Channels
{
    /// <summary>   
    /// Represents 
    //  <see cref="http://msdn.microsoft.com/library/system.servicemodel.channels.httpresponsemessageproperty" />
    /// </summary>
    public class HttpResponseMessagePropertyHelper
    {

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name
        {
            get
            {
                return System.ServiceModel.Channels.HttpResponseMessageProperty.Name;
            }
        }
    }
}
