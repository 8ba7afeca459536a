/*
 * The value that OlxUser holds under data; nothing here reads a member of it yet.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
