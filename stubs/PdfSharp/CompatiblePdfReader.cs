// Stand-in for the old utility class PdfSharp.Pdf.IO.CompatiblePdfReader (it converted PDF 1.5 object streams for
// PDFsharp 1.3x). PDFsharp 6.2.4 reads object streams itself, so the call is handed on to PdfReader.Open.
namespace PdfSharp.Pdf.IO
{
    public static class CompatiblePdfReader
    {
        public static PdfDocument Open(string path, PdfDocumentOpenMode openmode)
        {
            return PdfReader.Open(path, openmode);
        }
    }
}
