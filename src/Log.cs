/*
 * An entry of a session's Logs; nothing here reads a member of it yet.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
