/*
 * Stand-in for Module1.SERT, through which the code hides its own strings. It decodes nothing
 * and hands the text back as given, so the settings it fills default to "".
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
