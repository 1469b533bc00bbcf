/*
 * Opens a PDF with PdfReader only to read its page count, then closes the reader and returns that
 * count.
 */
using System;
using iTextSharp.text.pdf;

namespace iTextTool
{
    class PDFInfoHelper
    {

        public static int getPageCount(String pdfPath)
        {
            int ret = 0;
            PdfReader reader = new PdfReader(pdfPath);
            ret = reader.NumberOfPages;
            reader.Close();

            return ret;
        }
    }
}
