/*
 * Wraps a single untyped object in a value type.
 */
namespace GMSCLibrary
{
    public struct GMSCUserDeserialisationContext
    {
        /// <summary>
        /// Null in a default instance; copies of the struct share this same reference.
        /// </summary>
        public object UserContextObject;
    }
}
