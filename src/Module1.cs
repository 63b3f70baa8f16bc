/*
 * Builds a new string by XOR-ing each character with an integer key, returning null for callers
 * outside this assembly.
 */
using System.Linq;
using System.Text;
using System.Reflection;

class Module1
{
    public static string SERT(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName) return null;

        StringBuilder builder = new StringBuilder();
        // The int result is cast to char, keeping the low 16 bits, so applying the same key twice
        // restores the text.
        for (int index = 0; index < text.Length; index++) builder.Append((char)(text[index] ^ key));
        return builder.ToString();
    }
}
