// Part of the Doc2Any stand-in: PDFsharp finds no fonts by itself under Mono on Linux, so this resolver
// takes TrueType files from /usr/share/fonts (DejaVu from fonts-dejavu-core is always there). A family
// is matched by file name without spaces ("DejaVu Sans" -> DejaVuSans.ttf, DejaVuSans-Bold.ttf);
// an unknown family falls back to DejaVu Sans, and a missing bold or italic face is simulated.
using System;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace Doc2Any
{
    internal class FontResolver : IFontResolver
    {
        private static readonly string[] Files = Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories);

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string family = familyName.Replace(" ", "");
            if (Find(family, "", "-Regular") == null)
            {
                family = "DejaVuSans";
            }
            string styled = bold && italic ? Find(family, "-BoldItalic", "-BoldOblique")
                          : bold ? Find(family, "-Bold")
                          : italic ? Find(family, "-Italic", "-Oblique")
                          : null;
            return styled != null
                ? new FontResolverInfo(styled)
                : new FontResolverInfo(Find(family, "", "-Regular"), bold, italic);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }

        private static string Find(string family, params string[] suffixes)
        {
            return suffixes.SelectMany(suffix => Files.Where(f =>
                string.Equals(Path.GetFileNameWithoutExtension(f), family + suffix, StringComparison.OrdinalIgnoreCase))).FirstOrDefault();
        }
    }
}
