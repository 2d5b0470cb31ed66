/*
 * Stand-in for the protected build's string helper. It decodes nothing: SERT returns the text as given.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
