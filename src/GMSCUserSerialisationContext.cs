/*
 * Wraps a single untyped object in a value type.
 */
namespace GMSCLibrary
{

    public struct GMSCUserSerialisationContext
    {
        /// <summary>
        /// Null by default; being typed object, it must be cast before its own members can be used.
        /// </summary>
        public object UserContextObject;
    }
}
