// Stand-in for the program's Module1.SERT, through which the code hides its own strings:
// it returns the text as stored and decodes nothing.
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
