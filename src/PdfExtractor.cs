/*
 * Copies chosen pages of a source PDF into a new PDF file with iTextSharp. Each method opens a
 * PdfReader with the password as UTF-8 bytes, sizes a Document from the first page to copy,
 * creates the output with FileMode.Create, which overwrites an existing file, and writes through
 * PdfCopy. The Document is opened before pages are imported and closed before its stream. On any
 * exception the stream and reader are closed and the exception is thrown again; a file already
 * created stays on disk.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace iTextTool
{
    class PdfExtractor
    {


        public void ExtractPage(string sourcePdfPath, string outputPdfPath, int pageNumber, String password = "")
        {
            PdfReader reader = null;
            Document sourceDocument = null;
            PdfImportedPage importedPage = null;
            System.IO.FileStream outputStream = null;

            try
            {
                reader = new PdfReader(sourcePdfPath, Encoding.UTF8.GetBytes(password));
                // The page size includes the page's rotation, so a rotated page gives swapped
                // width and height.
                sourceDocument = new Document(reader.GetPageSizeWithRotation(pageNumber));
                outputStream = new System.IO.FileStream(outputPdfPath, System.IO.FileMode.Create);
                PdfCopy pdfCopyProvider = new PdfCopy(sourceDocument, outputStream);


                sourceDocument.Open();
                importedPage = pdfCopyProvider.GetImportedPage(reader, pageNumber);
                pdfCopyProvider.AddPage(importedPage);
                sourceDocument.Close();
                outputStream.Close();
                reader.Close();

            }
            catch (Exception e)
            {
                // The null-conditional calls are needed because the failure may come before the
                // stream or reader was assigned.
                outputStream?.Close();
                reader?.Close();
                throw e;
            }
        }


        /// <summary>
        /// 시작과 끝 페이지를 포함해서 복사한다. 
        /// </summary>
        public void ExtractPages(string sourcePdfPath, string outputPdfPath, int startPage, int endPage, String password = "")
        {
            PdfReader reader = null;
            Document sourceDocument = null;
            PdfCopy pdfCopyProvider = null;
            PdfImportedPage importedPage = null;
            System.IO.FileStream outputStream = null;

            try
            {
                reader = new PdfReader(sourcePdfPath, Encoding.UTF8.GetBytes(password));
                sourceDocument = new Document(reader.GetPageSizeWithRotation(startPage));
                outputStream = new System.IO.FileStream(outputPdfPath, System.IO.FileMode.Create);
                pdfCopyProvider = new PdfCopy(sourceDocument, outputStream);


                sourceDocument.Open();
                
                // Both ends are included: 2 and 4 copy pages 2, 3 and 4, and a start above the end
                // copies nothing.
                for (int i = startPage; i <= endPage; i++)
                {
                    importedPage = pdfCopyProvider.GetImportedPage(reader, i);
                    pdfCopyProvider.AddPage(importedPage);
                }

                sourceDocument.Close();
                outputStream.Close();
                reader.Close();

            }
            catch (Exception e)
            {
                outputStream?.Close();
                reader?.Close();
                throw e;
            }
        }
        
        public void ExtractPages(string sourcePdfPath, string outputPdfPath, List<int> extractThesePages, String password = "")
        {

            PdfReader reader = null;
            Document sourceDocument = null;
            PdfCopy pdfCopyProvider = null;
            PdfImportedPage importedPage = null;
            System.IO.FileStream outputStream = null;

            try
            {
                reader = new PdfReader(sourcePdfPath, Encoding.UTF8.GetBytes(password));
                // An empty list throws here, after the reader is opened but before any output file
                // is created.
                sourceDocument = new Document(reader.GetPageSizeWithRotation(extractThesePages[0]));
                outputStream = new System.IO.FileStream(outputPdfPath, System.IO.FileMode.Create);
                pdfCopyProvider = new PdfCopy(sourceDocument, outputStream);

                sourceDocument.Open();


                // Pages are copied in list order, and a repeated number is copied again each time
                // it appears.
                foreach (int pageNum in extractThesePages)
                {
                    importedPage = pdfCopyProvider.GetImportedPage(reader, pageNum);
                    pdfCopyProvider.AddPage(importedPage);
                }

                sourceDocument.Close();
                outputStream.Close();
                reader.Close();

            }
            catch (Exception e)
            {
                outputStream?.Close();
                reader?.Close();
                throw e;
            }
        }


    }
}
