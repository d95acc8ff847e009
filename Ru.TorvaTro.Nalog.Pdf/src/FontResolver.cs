/*
 * Maps the font families that the document styles ask for onto the Liberation Serif and DejaVu
 * Sans font files, and loads those files from fixed system folders. The face name that
 * ResolveTypeface returns is the same string GetFont later turns into a file path.
 */
using System;
using System.IO;
using PdfSharpCore.Fonts;

namespace Ru.TorvaTro.Nalog.Pdf
{
    /// <summary>
    /// Шрифты, которые задают стили документов, из шрифтов Debian:
    /// "Times New Roman" - Liberation Serif (fonts-liberation), "Verdana" - DejaVu Sans (fonts-dejavu-core)
    /// </summary>
    internal class FontResolver : IFontResolver
    {
        public string DefaultFontName
        {
            get { return "Times New Roman"; }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            if (string.Equals(familyName, "Verdana", StringComparison.OrdinalIgnoreCase))
                return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans", false, isItalic);

            // Any other family goes to the serif set. For example, bold plus italic gives
            // LiberationSerif-BoldItalic, which GetFont reads from the liberation folder.
            return new FontResolverInfo("LiberationSerif-" + (isBold ? (isItalic ? "BoldItalic" : "Bold") : (isItalic ? "Italic" : "Regular")));
        }

        public byte[] GetFont(string faceName)
        {
            string dir = faceName.StartsWith("DejaVu") ? "/usr/share/fonts/truetype/dejavu/" : "/usr/share/fonts/truetype/liberation/";
            return File.ReadAllBytes(dir + faceName + ".ttf");
        }
    }
}
