/*
 * Stand-in for the helper that reveals the program's hidden strings. It decodes nothing: it returns
 * the string it is given, unchanged, so those texts stay hidden.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
