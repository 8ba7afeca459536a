/*
 * Holds a single OlxUserData value under a property named data.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
