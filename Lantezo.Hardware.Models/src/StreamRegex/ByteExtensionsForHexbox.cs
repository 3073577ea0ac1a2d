/*
 * Renders bytes as readable text: CR, LF, tab and bytes 3 and 2 become short tokens, printable
 * ASCII stays as itself, and every other byte becomes \x plus two lowercase hex digits.
 */
using System; // ReSharper disable once CheckNamespace
using System.Text;

namespace Lantezo.Hardware.Models.StreamRegex;

public static class ByteExtensionsForHexbox
{
    public static string ToPrettyString(this byte[] bytes)
    {
        // Length is read outside the try, so a null array throws instead of returning exception
        // text.
        var result = new StringBuilder(bytes.Length);
        try
        {
            foreach (var b in bytes)
            {
                AddToString(result, b);
            }
        }
        catch (Exception ex)
        {
            // Any failure returns the exception text in place of the partial result.
            return ex.ToString();
        }

        return result.ToString();
    }

    private static void AddToString(StringBuilder result, byte b)
    {
        switch (b)
        {
            case 13: result.Append(@"\r"); return;
            case 10: result.Append(@"\n"); return;
            case 3: result.Append(@"^C"); return;
            case 2: result.Append(@"^B"); return;
            case 9: result.Append(@"\t"); return;
        }

        if (IsPrintable(b))
        {
            result.Append(Encoding.UTF8.GetString(new[] {b}));
        }
        else
        {
            // For example, byte 0x1B appends \x1b.
            result.AppendFormat(@"\x{0:x2}", b);
        }
    }

    private static bool IsPrintable(byte b)
        => b >= 0x20 && b <= 0x7E;
}
