// Stand-in for the iText PDF library (not served by the package registry): only the members that
// UtilFuncs.pdfText calls, in iText's namespaces. The reading is done by the PdfPig package.
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace iText.Kernel.Pdf
{
    public class PdfReader
    {
        internal readonly string path;

        public PdfReader(string path)
        {
            this.path = path;
        }
    }

    public class PdfDocument : System.IDisposable
    {
        private readonly UglyToad.PdfPig.PdfDocument document;

        public PdfDocument(PdfReader reader)
        {
            document = UglyToad.PdfPig.PdfDocument.Open(reader.path);
        }

        public int GetNumberOfPages()
        {
            return document.NumberOfPages;
        }

        public PdfPage GetPage(int pageNumber)
        {
            return new PdfPage(document.GetPage(pageNumber));
        }

        public void Close()
        {
            document.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class PdfPage
    {
        internal readonly UglyToad.PdfPig.Content.Page page;

        internal PdfPage(UglyToad.PdfPig.Content.Page page)
        {
            this.page = page;
        }
    }
}

namespace iText.Kernel.Pdf.Canvas.Parser.Listener
{
    /// <summary>
    /// Text in reading order: lines from the top of the page down, one per text line.
    /// </summary>
    public class LocationTextExtractionStrategy
    {
    }
}

namespace iText.Kernel.Pdf.Canvas.Parser
{
    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfPage page, Listener.LocationTextExtractionStrategy strategy)
        {
            return ContentOrderTextExtractor.GetText(page.page);
        }
    }
}
