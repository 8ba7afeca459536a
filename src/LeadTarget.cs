/*
 * A target that a session gathers leads from; nothing here reads a member of it yet.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
