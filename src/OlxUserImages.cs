/*
 * Declares an empty public type; it has no members to hold data.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
    }
}
