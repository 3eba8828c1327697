/*
 * Holds constant COM identity strings: a ProgId and interface GUID pair each for the
 * component-model and object-model collections wrappers, then lone interface GUIDs for the
 * encoding, stream, context-bound object and console key info wrappers.
 */
namespace VallaRel
{
    /// <summary>
    /// COM identities the wrappers name in their Guid and ProgId attributes.
    /// </summary>
    internal static class ClrConstants
    {
        /// <summary>
        /// Each ProgId here is followed by its matching interface GUID constant.
        /// </summary>
        public const string ClrComponentModel = "VallaRel.ComponentModel";
        public const string ClrComponentModelInterface = "0613A595-6354-46F4-AB45-8460599C1B26";
        public const string ClrObjectModelCollections = "VallaRel.Collections.ObjectModel";
        public const string ClrObjectModelCollectionsInterface = "4774A86E-6F9B-46CA-AB2F-90062F947CE0";
        public const string Text_Encoding_InterfaceGuid = "8EC43DAB-3452-4637-9961-AB18AC96288C";
        public const string IO_Stream_InterfaceGuid = "67EB787C-D64F-43D9-A26C-F85DE87F4403";
        public const string ContextBoundObject_InterfaceGuid = "105D917E-201B-42D1-AAEB-F027DE70F5F6";
        public const string ConsoleKeyInfo_InterfaceGuid = "9E951E2D-2280-485B-A6E1-44FA263B66F5";
    }
}
