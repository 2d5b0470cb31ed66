/*
 * Declares a class that has no members or behavior of its own.
 */
namespace Obsalin
{
    public class ChinayelloComUserImages
    {
    }
}
