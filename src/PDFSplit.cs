/*
 * Runs the split window: the user picks a source PDF, chooses one of three page-selection modes by
 * radio button and presses extract. Each mode has a ControlGrouper of inputs, and the radio
 * handler leaves one group enabled. The extract handler checks range mode, asks for the output
 * path, turns the selected mode's text into page numbers and passes them, the source path and the
 * password box to PdfExtractor, then opens the written file. A source must be opened first; until
 * then mSrcPath is empty and extract does nothing.
 */
using iTextSharp.text.pdf;
using iTextSharp.text;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace iTextTool
{
    public partial class PDFSplit : Form
    {
        private PdfExtractor mPdfExtractor = new PdfExtractor();
        /// <summary>
        /// Empty means no source has been chosen yet; btExtract_Click returns without a message on
        /// this value.
        /// </summary>
        private string mSrcPath = "";
        private ControlGrouper mRangePageGroup = new ControlGrouper();
        private ControlGrouper mDesignatePageGroup = new ControlGrouper();
        private ControlGrouper mMultiplePageGroup = new ControlGrouper();
        
        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before they are
        /// grouped; the groups' enabled state is set later, when Form1_Load checks the range radio.
        /// </summary>
        public PDFSplit()
        {
            InitializeComponent();
            mRangePageGroup.add(tbRangePageStart);
            mRangePageGroup.add(tbRangePageEnd);
            mRangePageGroup.add(lbRangePageGuide1);
            mRangePageGroup.add(lbRangePageGuide2);
            
            mDesignatePageGroup.add(tbDesignagePages);
            mDesignatePageGroup.add(lbDesignatePagesGuide);
            mDesignatePageGroup.add(chkDesignatePagesSort);
            
            mMultiplePageGroup.add(tbMultiplePages);
            mMultiplePageGroup.add(lbMultiplePagesGuide1);
            mMultiplePageGroup.add(lbMultiplePagesGuide2);

        }

        
        private void btOpenSrcFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "PDF File| *.pdf";
            
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                mSrcPath = openFileDialog1.FileName;
                // Reads the file once to show its page count; an error opening it is not caught
                // here.
                int totalPages = PDFInfoHelper.getPageCount(mSrcPath);
                lbFileInfo.Text = string.Format("{0} (Total {1} Pages )", System.IO.Path.GetFileName(mSrcPath), totalPages);
                
                

                // Only range mode is prefilled: for a 12-page file the boxes become 1 and 12,
                // while the other modes' boxes keep what was typed.
                if (rbRangePage.Checked == true)
                {
                    tbRangePageStart.Text = "1";
                    tbRangePageEnd.Text = totalPages.ToString();
                }
            }
        }



        private void rangePage_KeyPress(object sender, KeyPressEventArgs e)
        {
            InputLimiter.TypingOnlyNumber(sender, e, false, false);
        }

        private void btExtract_Click(object sender, EventArgs e)
        {
            if (mSrcPath == "")
            {
                return;
            }

            saveFileDialog1.DefaultExt = ".pdf";
            saveFileDialog1.Filter = "Pdf Fils|*.pdf";
            saveFileDialog1.Title = "Name";


            // Only range mode is checked before the save dialog; the designate and multiple modes
            // are parsed after it, and their bad entries reach the catch below.
            if (rbRangePage.Checked == true)
            {
                // The checks run in order and short-circuit, so an empty box is reported before
                // int.Parse is reached. Start greater than end passes here; ExtractPages then copies
                // no pages and throws, which is reported after the save dialog.
                if (string.IsNullOrEmpty(tbRangePageStart.Text) ||
                    string.IsNullOrEmpty(tbRangePageEnd.Text) ||
                    int.Parse(tbRangePageStart.Text) < 1 ||
                    int.Parse(tbRangePageEnd.Text) > PDFInfoHelper.getPageCount(mSrcPath))
                {
                    MessageBox.Show("Invalid value entered.", "", MessageBoxButtons.OK);
                    return;
                }
            }
            else if (rbDesignatePage.Checked == true)
            {
                ;
            }
            else if (rbMultiplePage.Checked == true)
            {
                ;
            }
            else
            {
                MessageBox.Show("btExtract_Click error");
            }


            // The extract methods read the output path from saveFileDialog1.FileName, so they may
            // run only after this dialog returns OK; cancelling writes nothing.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Status is black while working and turns green on success; on failure the catch
                // returns first and the black Converting text stays.
                rtbMessage.ForeColor = Color.Black;
                rtbMessage.Text = "Converting....\n";

                try
                {
                    if (rbRangePage.Checked == true)
                    {
                        extractRangePage();
                    }
                    else if (rbDesignatePage.Checked == true)
                    {
                        extractDesignatePage();
                    }
                    else if (rbMultiplePage.Checked == true)
                    {
                        extractMultiplePage();
                    }
                }
                catch (Exception)
                {
                    // An entry that is not a number, a page the source does not have or a missing owner
                    // password ends here.
                    MessageBox.Show("Invalid value entered.", "", MessageBoxButtons.OK);
                    return;
                }

                rtbMessage.ForeColor = Color.Green;
                rtbMessage.AppendText("Converted");

                // Opens the written PDF with the program associated with its file type.
                Process.Start(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Parses comma-separated entries that are single pages, ranges such as 3-5, or a number
        /// with a trailing hyphen. For "1, 3-5, 8-" the list becomes 1, 3, 4, 5, 8, since the
        /// trailing hyphen adds only its own page. Order and duplicates stay as typed, and 5-3 adds
        /// nothing.
        /// </summary>
        private void extractMultiplePage()
        {
            char[] charSeparatorsComma = new char[] { ',' };
            char[] charSeparatorsHyphen = new char[] { '-' };
            string[] result;
            string src = tbMultiplePages.Text;
            List<int> extractPages = new List<int>();
            
            result = src.Split(charSeparatorsComma);
            foreach (string pageSegment in result)
            {
                if (pageSegment.Contains('-'))
                {
                    string pnum = pageSegment.Trim();
                    int hyphenIndex = pnum.IndexOf('-');
                    // A hyphen at the end means the segment is one page; any other hyphen position
                    // is read as start-end, so "-5" gives an empty start and int.Parse throws.
                    if (hyphenIndex == pnum.Length - 1)
                    {
                        extractPages.Add(int.Parse(pnum.Split(charSeparatorsHyphen)[0].Trim()));
                    }
                    else
                    {
                        string[] segments = pnum.Split(charSeparatorsHyphen);
                        int startPage = int.Parse(segments[0].Trim());
                        int endPage = int.Parse(segments[1].Trim());
                        for (int i = startPage; i <= endPage; i++)
                        {
                            extractPages.Add(i);
                        }
                    }
                }
                else
                {
                    // Empty text or an empty entry between commas makes int.Parse throw, which
                    // btExtract_Click reports.
                    extractPages.Add(int.Parse(pageSegment.Trim()));
                }
            }

            doExtract(saveFileDialog1.FileName, extractPages);
        }


        /// <summary>
        /// Reads comma-separated single pages: "3, 1, 3" yields 3, 1, 3, or 1, 3, 3 when the sort
        /// box is checked; duplicates are kept, so page 3 is copied twice.
        /// </summary>
        private void extractDesignatePage()
        {
            char[] charSeparators = new char[] { ',' };
            string[] result;
            string src = tbDesignagePages.Text;
            List<int> extractPages = new List<int>();
            
            result = src.Split(charSeparators);
            foreach (string pageNumStr in result)
            {
                extractPages.Add(int.Parse(pageNumStr.Trim()));
            }

            if (chkDesignatePagesSort.Checked == true)
            {
                extractPages.Sort();
            }

            doExtract(saveFileDialog1.FileName, extractPages);
        }

        private void extractRangePage()
        {
            doExtract(saveFileDialog1.FileName, int.Parse(tbRangePageStart.Text), int.Parse(tbRangePageEnd.Text));
        }
        
        /// <summary>
        /// Both overloads take the source from mSrcPath and the password from tbPassword, which is
        /// empty when nothing is typed.
        /// </summary>
        private void doExtract(string outputPath, List<int> extractPages)
        {
            mPdfExtractor.ExtractPages(mSrcPath, outputPath, extractPages, tbPassword.Text);
        }

        private void doExtract(string outputPath, int startPage, int endPage)
        {
            mPdfExtractor.ExtractPages(mSrcPath, outputPath , startPage, endPage , tbPassword.Text);
        }





        /// <summary>
        /// One handler serves all three radios and matches the sender's Name against the designer
        /// names, so renaming a radio sends it to the default case. It does not read Checked; each
        /// case enables one group and disables the other two.
        /// </summary>
        private void rbPageSelection_CheckChanged(object sender, EventArgs e)
        {

            string rbName = ((RadioButton)sender).Name;
            
            switch (rbName)
            {
                case "rbRangePage":
                    mRangePageGroup.Enabled = true;
                    mDesignatePageGroup.Enabled = false;
                    mMultiplePageGroup.Enabled = false;
                    return;
                case "rbDesignatePage":
                    mRangePageGroup.Enabled = false;
                    mDesignatePageGroup.Enabled = true;
                    mMultiplePageGroup.Enabled = false;
                    return;
                case "rbMultiplePage":
                    mRangePageGroup.Enabled = false;
                    mDesignatePageGroup.Enabled = false;
                    mMultiplePageGroup.Enabled = true;
                    return;

                default:
                    return;
            }
        }

        private void tbDesignagePages_KeyPress(object sender, KeyPressEventArgs e)
        {
            InputLimiter.TypingOnlyNumberListWithComma(sender, e, false, false);
        }

        /// <summary>
        /// Setting Checked here raises CheckedChanged, which runs the handler above to set up the
        /// groups.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            
            // 범위 페이지가 디폴트
            rbRangePage.Checked = true;
        }

        private void tbMultiplePages_KeyPress(object sender, KeyPressEventArgs e)
        {
            InputLimiter.TypingOnlyNumberListWithCommaUsingHyphen(sender, e, false);
        }

        /// <summary>
        /// Starts the executable named in the first argument with a fixed web address;
        /// Process.Start throws if that program cannot be found.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("CHROME.EXE", "http://www.docpages.example");
        }
    }
}
