/*
 * Exposes the static members of System.Net.Http.Headers.EntityTagHeaderValue as instance members
 * with dispatch IDs. Each framework result is returned as this namespace's EntityTagHeaderValue
 * through an implicit conversion from the framework type.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class EntityTagHeaderValueHelper
    {
        [DispId(0)]
        public EntityTagHeaderValue Any { get { return System.Net.Http.Headers.EntityTagHeaderValue.Any; } }

        [DispId(1)]
        public EntityTagHeaderValue Parse(string input)
        {
            return System.Net.Http.Headers.EntityTagHeaderValue.Parse(input);
        }

        [DispId(2)]
        public bool TryParse(string input, out EntityTagHeaderValue parsedValue)
        {
            // The framework call needs an out variable of the exact framework type, so it parses
            // into a local first. The result is converted when assigned, so parsedValue gets
            // whatever the call left, even when parsing fails.
            parsedValue = Common.ClrUtils.GetDefault<EntityTagHeaderValue>();
            System.Net.Http.Headers.EntityTagHeaderValue _parsedValue = Common.ClrUtils.GetDefault<System.Net.Http.Headers.EntityTagHeaderValue>();
            bool _b = System.Net.Http.Headers.EntityTagHeaderValue.TryParse(input, out _parsedValue);
            parsedValue = _parsedValue;
            return _b;
        }
    }
}
