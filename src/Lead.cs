/*
 * A gathered lead, one of a session's Results; nothing here reads a member of it yet.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
