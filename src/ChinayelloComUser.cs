/*
 * Holds one user record in its data property, its only member.
 */
namespace Obsalin
{
    public class ChinayelloComUser
    {
        public ChinayelloComUserData data { get; set; }
    }
}
