/*
 * Converts PDF files into image files page by page through a native export library, running queued
 * jobs one after another on a background thread. Tasks keeps a static queue of actions guarded by
 * a static lock: Push wraps an OptionItem in a Work and enqueues its RunWork, and start launches a
 * thread that pops and runs jobs until the queue is empty. Each Work opens its PDF, picks pages
 * from the option's page range, sets up an image options handle for the chosen format and bit
 * depth, exports each page into a subfolder named after the PDF, then closes both handles. Static
 * delegates report the start of each job, each exported page, each finished job and the end of the
 * queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using System.Runtime.InteropServices;

using System.Collections;
using System.Windows.Forms;
using System.IO;

using System.Text.RegularExpressions;


namespace QuaroRia
{
    /// <summary>
    /// Owns the job queue and the worker thread; all instances share the same static queue, lock
    /// and callbacks.
    /// </summary>
    class Tasks
    {

        /// <summary>
        /// The queue is static, so only the first instance creates it; later instances reuse the
        /// existing queue and any jobs already in it.
        /// </summary>
        public Tasks() 
        {
            if (m_List == null)
            {
                m_List = new Queue<Action>();
            }
        }


        /// <summary>
        /// One conversion job for a single OptionItem, which supplies every setting read here and
        /// receives the final state.
        /// </summary>
        public class Work
        {
            private OptionItem m_opi;

	        /// <summary>
	        /// Native entry points: OpenPDF returns an int document handle and
	        /// GetImageOptionsHandle an int options handle, and the other calls take those handles
	        /// back.
	        /// </summary>
	        [DllImport("PDFToX.dll")]
            static extern int SetRCPath(string rcPath);	

	        [DllImport("PDFToX.dll")]
            static extern int OpenPDF(string fileName,string szPWD);
	
	        [DllImport("PDFToX.dll")]
            static extern int GetPageWidth(int hPDF, int nPage);

	        [DllImport("PDFToX.dll")]
            static extern int GetPageHeight(int hPDF, int nPage);

	        [DllImport("PDFToX.dll")]
            static extern int ClosePDF(int hPDF);

	        [DllImport("PDFToX.dll")]
            static extern int GetPageCount(int hPDF);

	        [DllImport("PDFToX.dll")]
            static extern int GetImageOptionsHandle(int format);

	        [DllImport("PDFToX.dll")]
            static extern int CloseImageOptionsHandle(int hOptions);

	        [DllImport("PDFToX.dll")]
            static extern int SetJpegQuality(int hOptions,float quality);

	        [DllImport("PDFToX.dll")]
            static extern int SetJpegProgressive(int hOptions,bool bProgressive);
	
	        [DllImport("PDFToX.dll")]
            static extern int SetJpegOptimize(int hOptions,bool bOptimize);

	        [DllImport("PDFToX.dll")]
            static extern int SetJpegSubSampling(int hOptions,int nSubSamping);

	        [DllImport("PDFToX.dll")]
            static extern int SetTiffMutableFrames(int hOptions,bool bMutableFrames);
	
	        [DllImport("PDFToX.dll")]
            static extern int SetTiffComression(int hOptions,int nCompression);

	        [DllImport("PDFToX.dll")]
            static extern int SetPngInterlaced(int hOptions,bool bInterlaced);

	        [DllImport("PDFToX.dll")]
            static extern int SetImageXDpi(int hOptions,int xDpi);

	        [DllImport("PDFToX.dll")]
            static extern int SetImageYDpi(int hOptions,int yDpi);

	        [DllImport("PDFToX.dll")]
            static extern int SetImageBits(int hOptions,int nBits);

	        [DllImport("PDFToX.dll")]
            static extern int SetImageGrayScale(int hOptions,bool bGrayScale);

	        [DllImport("PDFToX.dll")]
            static extern int SetImageThreshold(int hOptions,int threshold);

	        [DllImport("PDFToX.dll")]
            static extern int ExportSingleImage(int hPDF, int hOptions, int nPage, string savePath, bool bAppend);

            public Work(OptionItem opi) 
            {
                m_opi = opi;
            }

            //解析页范围
            private ArrayList parsePageRanges(int nPageCount)
            {
                // Returns 1-based page numbers as boxed ints; RunWork casts each back to int.
                // Range 0 and unknown values give every page, 1 only page 1, 2 only the last page,
                // 3 odd pages, 4 even pages, and 5 the custom list. Cases 1 and 2 add a page even
                // when nPageCount is 0.
                ArrayList t_ResultList = new ArrayList();
                
                switch(m_opi.PageRange){
                    case 0:
                        for (int i = 1; i <= nPageCount; i++)
                        {
                            t_ResultList.Add(i);
                        }
                        break;
                    case 1:
                        t_ResultList.Add(1);
                        break;
                    case 2:
                        t_ResultList.Add(nPageCount);
                        break;
                    case 3:
                        for (int i = 1; i <= nPageCount; i++)
                        {
                            if (i % 2==1)
                            {
                                t_ResultList.Add(i);
                            }
                        }
                        break;
                    case 4:
                        for (int i = 1; i <= nPageCount; i++)
                        {
                            if (i%2==0)
                            {
                                t_ResultList.Add(i);
                            }
                        }
                        break;
                    case 5:
                        // Custom list example with 10 pages: "1,3-5,9" gives 1,3,4,5,9. Ranges
                        // skip pages already in the list, but single numbers are added without
                        // that check, so "3,3" yields 3 twice.
                        String[] s1 = Regex.Split(m_opi.CustomPages, ",", RegexOptions.IgnoreCase);
                        foreach (String ps1 in s1)
                        {
                            // An item with more than one dash uses only its first two parts, so
                            // "2-4-9" is read as 2 to 4.
                            String[] s2 = Regex.Split(ps1, "-", RegexOptions.IgnoreCase);
                            if (s2.Count() == 1)
                            {
                                // Items that are not a number, such as the empty one in "1,,3",
                                // and out-of-range pages are silently dropped.
                                int n1;
                                if (int.TryParse(s2[0], out n1) && n1 > 0 && n1 <= nPageCount)
                                {
                                    t_ResultList.Add(n1);
                                }
                            }
                            else
                            {
                                int n1, n2;
                                // A range is kept only when both ends parse and lie within
                                // 1..nPageCount; "2-" or "0-3" drops the whole item. int.TryParse
                                // accepts surrounding spaces, so " 2 - 4 " still works.
                                if (int.TryParse(s2[0], out n1) && int.TryParse(s2[1], out n2)
                                    && n1 > 0 && n2 > 0 && n1 <= nPageCount && n2 <= nPageCount)
                                {
                                    // A reversed range such as "5-3" adds only its two endpoints,
                                    // 5 then 3, not the pages between them.
                                    if (n1 > n2)
                                    {
                                        if (!t_ResultList.Contains(n1))
                                        {
                                            t_ResultList.Add(n1);
                                        }
                                        if (!t_ResultList.Contains(n2))
                                        {
                                            t_ResultList.Add(n2);
                                        }
                                    }
                                    else
                                    {
                                        for (int i = n1; i <= n2; i++)
                                        {
                                            if (!t_ResultList.Contains(i))
                                            {
                                                t_ResultList.Add(i);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        for (int i = 1; i <= nPageCount; i++)
                        {
                            t_ResultList.Add(i);
                        }
                        break;
                }

                return t_ResultList;
            }

            //构造输出文件名
            private String setupOutputName(String strFileName,int nPage,String strOutputPath,String imageType)
            {
                // Builds the full output path for one page; returns null when the name or folder
                // is missing.
                if (strFileName == null)
                {
                    return null;
                }

                if (strOutputPath == null)
                {
                    return null;
                }

                String fileName = null;
                if (m_opi.UseTemplate == 0)
                {
                    // Without a template the page is added to 10000, so "doc" page 7 becomes
                    // "doc10007" plus the extension, keeping names the same length for pages below
                    // 90000.
                    fileName = strOutputPath + "\\" + strFileName + (10000 + nPage).ToString()+imageType;
                    return fileName;
                }//不使用模板

                //使用模板
                String[] templateList = Regex.Split(m_opi.Template, "<File_Name>", RegexOptions.IgnoreCase);

                string prefix = templateList[0];
                string suffix = templateList[1];

                // In numeric mode each '#' becomes '0', the text is parsed as a number, the page
                // is added and the result is left-padded to the original length. Example: prefix
                // "1##" with page 3 gives 100+3 = "103"; prefix "##" gives "03". Text that is not
                // digits after the replacement makes Convert.ToInt32 throw.
                if (m_opi.ReplaceMode == 0)
                {//阿拉伯数字
                    if (prefix.Length != 0 && suffix.Length != 0)
                    {
                        prefix = prefix.Replace("#", "0");
                        suffix = suffix.Replace("#", "0");
                        fileName = strOutputPath + "\\" + (Convert.ToInt32(prefix) + nPage).ToString().PadLeft(prefix.Length, '0') + strFileName + (Convert.ToInt32(suffix) + nPage).ToString().PadLeft(suffix.Length, '0') + imageType;
                    }
                    else if (prefix.Length != 0)
                    {
                        prefix = prefix.Replace("#", "0");
                        fileName = strOutputPath + "\\" + (Convert.ToInt32(prefix) + nPage).ToString().PadLeft(prefix.Length, '0') + strFileName + imageType;
                    }
                    else if (suffix.Length != 0)
                    {
                        suffix = suffix.Replace("#", "0");
                        fileName = strOutputPath + "\\" + strFileName + (Convert.ToInt32(suffix) + nPage).ToString().PadLeft(suffix.Length, '0')+ imageType;
                    }
                    else
                    {
                        fileName = strOutputPath + "\\" + strFileName+imageType;
                    }
                }
                else
                {//拉丁字母
                    // In letter mode each '#' becomes 'A' and the text is read in the letter
                    // system below before the page is added. Example: prefix "##" is "AA" = 27;
                    // page 2 gives 29 = "AC". Prefix "#" is 1, so page 1 becomes "B".
                    if (prefix.Length != 0 && suffix.Length != 0)
                    {
                        prefix = prefix.Replace("#", "A");
                        suffix = suffix.Replace("#", "A");

                        int n1 = FromNumberSystem26(prefix)+nPage;
                        int n2 = FromNumberSystem26(suffix)+nPage;


                        fileName = strOutputPath + "\\" + ToNumberSystem26(n1).PadLeft(prefix.Length, 'A') + strFileName + ToNumberSystem26(n2).PadLeft(suffix.Length, 'A') + imageType;
                    }
                    else if (prefix.Length != 0)
                    {
                        prefix = prefix.Replace("#", "A");
                        int n1 = FromNumberSystem26(prefix) + nPage;
                        fileName = strOutputPath + "\\" + ToNumberSystem26(n1).PadLeft(prefix.Length, 'A') + strFileName + imageType;
                    }
                    else if (suffix.Length != 0)
                    {
                        suffix = suffix.Replace("#", "A");
                        int n1 = FromNumberSystem26(suffix) + nPage;
                        fileName = strOutputPath + "\\" + strFileName + ToNumberSystem26(n1).PadLeft(suffix.Length, 'A')+ imageType;
                    }
                    else
                    {
                        fileName = strOutputPath + "\\" + strFileName+imageType;
                    }

                }

                return fileName;
            }

            /// <summary>
            /// 将26进制字符串转换为10进制整数
            /// </summary>
            /// <param name="s">26进制字符串(不区分大小写)</param>
            /// <returns>10进制数</returns>
            public int FromNumberSystem26(string s)
            {
                // Reads letters as a base-26 number with A=1 through Z=26 and no zero digit,
                // rightmost letter weighted 1, case ignored. Example: "AB" = 1*26 + 2 = 28. Any
                // character outside A-Z makes the whole result 0.
                if (string.IsNullOrEmpty(s))
                {
                    return 0;
                }

                int result = 0;
                int length = s.Length - 1;
                int bit = 1;
                while (length >= 0)
                {
                    var character = char.ToUpper(s[length]);
                    if (character > 90 || character < 65)
                    {
                        return 0;
                    }
                    result += ((character - 64) * bit);
                    length--;
                    bit *= 26;
                }
                return result;
            }

            /// <summary>
            /// 将10进制转换成26进制字符串
            /// </summary>
            /// <param name="n">10进制数(正整数)</param>
            /// <returns>26进制字符串</returns>
            public string ToNumberSystem26(int n)
            {
                // Inverse of FromNumberSystem26. A remainder of 0 is taken as Z (26) because the
                // system has no zero digit. Example: 52 gives remainder 0, so 'Z' and n =
                // (52-26)/26 = 1, then 'A', giving "AZ". Zero or negative input gives an empty
                // string.
                string s = string.Empty;
                while (n > 0)
                {
                    var m = n % 26;
                    if (m == 0)
                    {
                        m = 26;
                    }
                    s = (char)(m + 64) + s;
                    n = (n - m) / 26;
                }
                return s;
            }

            /// <summary>
            /// Runs one whole conversion on the worker thread: open, choose pages, configure the
            /// format, export each page, close, then report the state.
            /// </summary>
            public void RunWork()
            {

                Console.WriteLine("开始转换:" + m_opi.path);

                // The resource folder path is relative, so it depends on the process's current
                // directory.
                SetRCPath(".\\\\rc");

	            int hPdf = OpenPDF(m_opi.path, "");
                int nPageCount = GetPageCount(hPdf);

                String strFileName = null;
                String strOutputPath = null;
                String imageType = null;
                String imageName = null;

                strFileName = System.IO.Path.GetFileNameWithoutExtension(m_opi.path);
                // SaveMode 0 writes beside the source PDF; any other value uses SavePath.
                if (m_opi.SaveMode == 0)
                {
                    strOutputPath = System.IO.Path.GetDirectoryName(m_opi.path);
                }
                else 
                {
                    strOutputPath = m_opi.SavePath;
                }

                // Pages are chosen after the page count is known, because every range case depends
                // on it.
                ArrayList pageList = parsePageRanges(nPageCount);

                // The native format number is ImgType+1, so option 0 (bmp) becomes format 1. DPI
                // is set for every format before the format-specific settings.
                int hImg = GetImageOptionsHandle(m_opi.ImgType+1);
                SetImageXDpi(hImg, m_opi.DpiX);
                SetImageYDpi(hImg, m_opi.DpiY);


	            // BitCount is an index, not a depth: for most formats 0, 1 and 2 map to 24, 8 and
	            // 4 bits and anything else to 1. JPEG allows only 24 or 8, GIF starts at 8, and
	            // TGA stops at 4.
	            switch(m_opi.ImgType)
	            {
	                case 0://bmp
                        {
				        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=24;
				        else if (m_opi.BitCount==1)
					        nBits=8;
				        else if (m_opi.BitCount==2)
					        nBits=4;
				        else
					        nBits=1;
				        SetImageGrayScale(hImg, m_opi.GrayScale == 1);
				        SetImageBits(hImg, nBits);
                        imageType=".bmp";
                        break;
                        }
	                // JPEG sets quality but not grayscale, unlike the other formats.
	                case 1://jpeg
                        {
                        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=24;
				        else
					        nBits=8;
				        SetImageBits(hImg, nBits);
				        SetJpegQuality(hImg, m_opi.JpgQuality);
                        imageType=".jpeg";
                        break;
                        }
	                case 2://tiff
                        {
                        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=24;
				        else if (m_opi.BitCount==1)
					        nBits=8;
				        else if (m_opi.BitCount==2)
					        nBits=4;
				        else
					        nBits=1;

				        SetImageBits(hImg, nBits);
				        SetTiffComression(hImg, m_opi.TiffCompress);
				        // With Tiff_IsAppend set, the TIFF options allow several frames so pages
				        // can be appended to one file.
				        SetTiffMutableFrames(hImg, m_opi.Tiff_IsAppend == 1);
				        SetImageGrayScale(hImg, m_opi.GrayScale == 1);
                        imageType=".tiff";
                        break;
                        }
                    case 3://png
                        {
                        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=24;
				        else if (m_opi.BitCount==1)
					        nBits=8;
				        else if (m_opi.BitCount==2)
					        nBits=4;
				        else
					        nBits=1;

				        SetImageBits(hImg, nBits);
				        SetImageGrayScale(hImg, m_opi.GrayScale == 1);
                        imageType=".png";
                        break;
                        }
	                case 4://gif
                        {
                        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=8;
				        else if (m_opi.BitCount==1)
					        nBits=4;
				        else
					        nBits=1;

				        SetImageBits(hImg, nBits);
				        SetImageGrayScale(hImg, m_opi.GrayScale == 1);
                        imageType=".gif";
                        break;
                        }
	                case 5://pcx
                        {
                        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=24;
				        else if (m_opi.BitCount==1)
					        nBits=8;
				        else if (m_opi.BitCount==2)
					        nBits=4;
				        else
					        nBits=1;
				        SetImageBits(hImg, nBits);
				        SetImageGrayScale(hImg, m_opi.GrayScale == 1);
                        imageType=".pcx";
                        break;
                        }
	                case 6://tga
                        {
                        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=24;
				        else if (m_opi.BitCount==1)
					        nBits=8;
				        else
					        nBits=4;
				        SetImageBits(hImg, nBits);
				        SetImageGrayScale(hImg, m_opi.GrayScale == 1);
                        imageType=".tga";
                        break;
                        }
                    // An unknown ImgType takes JPEG settings and extension, while the native
                    // format still comes from ImgType+1.
                    default:
                        {
                        int nBits;
				        if (m_opi.BitCount==0)
					        nBits=24;
				        else
					        nBits=8;
				        SetImageBits(hImg, nBits);
				        SetJpegQuality(hImg, m_opi.JpgQuality);
                        imageType=".jpeg";
                        break;
                        }
	            
	            }
               
                // Listeners get the page count and the output folder before the per-PDF subfolder
                // is appended.
                if (Tasks.ConvertWillStartDelegateMethod != null)
                {
                    Tasks.ConvertWillStartDelegateMethod(pageList.Count,m_opi.path,strOutputPath);
                }

                // Each PDF gets its own subfolder named after the file; CreateDirectory also
                // creates any missing parent folders.
                strOutputPath = strOutputPath + "\\" + strFileName;
                if (!System.IO.Directory.Exists(strOutputPath))
                {
                    System.IO.Directory.CreateDirectory(strOutputPath);
                }
                

                int nResult = -1;
                bool bFailed = false;

                for (int i = 0; i < pageList.Count; i++)
                {
                    int page = (int)(pageList[i]);
                    // Appended TIFF output sends every page to one file named after the PDF; all
                    // other cases get one file per page from setupOutputName.
                    if (m_opi.ImgType != 2 || m_opi.Tiff_IsAppend == 0)
                    {
                        imageName = setupOutputName(strFileName, page, strOutputPath, imageType);
                    }
                    else
                    {//全部
                        imageName = strOutputPath + "\\" + strFileName + imageType;
                    }
		            // 0 means success; bFailed remembers any page that failed, for the final state
		            // reported below.
		            nResult = ExportSingleImage(hPdf, hImg, page, imageName, m_opi.Tiff_IsAppend == 1);
                    if (nResult != 0) bFailed = true;
                    // The callback receives the count of pages handled so far, not the page
                    // number, and is skipped for failed pages, so a listener can see gaps.
                    if (nResult == 0 && Tasks.PageProgressDelegateMethod != null)
                    {
                        Tasks.PageProgressDelegateMethod(i+1);
                    }

                    // A result of -12 stops the remaining pages; nResult keeps that value, so the
                    // job ends as state 2.
                    if (nResult == -12)
                    {
                        break;
                    }
                }

	            // Both handles are closed after the loop, including after the early break.
	            CloseImageOptionsHandle(hImg);
                hImg = 0;
                ClosePDF(hPdf);

                if (Tasks.TotalProgressDelegateMethod != null)
                {
                    // state becomes 1 when every export returned 0 and 2 otherwise; it is only
                    // set when a listener is attached.
                    if (nResult == 0 && !bFailed)
                    {
                        m_opi.state = 1;
                    }
                    else
                    {
                        // Also reached when the page list is empty, because nResult keeps its
                        // starting value of -1.
                        m_opi.state = 2;
                    }
                    Tasks.TotalProgressDelegateMethod(m_opi);
                }



            }
        }

        #region 自定义函数

        /// <summary>
        /// A background thread does not keep the process alive. Each call starts a new worker and
        /// overwrites t, so stop reaches only the latest one.
        /// </summary>
        public void start()
        {
            t = new Thread(ThreadWork);
            t.IsBackground = true;
            t.Start();
        }

        public void stop()
        {
            // Thread.Abort stops the worker even in the middle of a native export, so handles
            // opened by that job are not closed. Before start there is no worker to stop.
            if (t != null) t.Abort();
        }

        /// <summary>
        /// Runs queued jobs in order until the queue is empty, then raises the end callback once
        /// and returns. Jobs pushed after that wait until start is called again. The short sleep
        /// yields between jobs.
        /// </summary>
        public void ThreadWork()
        {
            while (m_List.Count > 0)
            {
                Action pdfWork = Pop();
                pdfWork.Invoke();
                Thread.Sleep(1);
            }
            if (ConvertDidEndDelegateMethod!=null)
            {
                ConvertDidEndDelegateMethod();
            }
        }

        public Action Pop()
        {

            // Dequeues under the shared lock. If the queue is empty, Monitor.Wait releases the
            // lock until Push pulses it, then dequeues the new job.
            Monitor.Enter(m_obj);
            Action pdfWork = null;
            try
            {

                if (m_List.Count > 0)
                {
                    pdfWork = m_List.Dequeue();
                }
                else
                {
                    Monitor.Wait(m_obj);
                    pdfWork = m_List.Dequeue();
                }
            }
            finally
            {
                Monitor.Exit(m_obj);
            }
            return pdfWork;
        }

        public void Push(OptionItem opi)
        {
            // Each push makes a new Work, so a job keeps its own OptionItem.
            Work work = new Work(opi);

            // The enqueue and the Pulse happen under the same lock that Pop waits on, so a waiting
            // Pop wakes up to a job that is already in the queue.
            Monitor.Enter(m_obj);
            Action pdfWork = new Action(work.RunWork);          
            m_List.Enqueue(pdfWork);

            Monitor.Pulse(m_obj);
            Monitor.Exit(m_obj);




        }
        #endregion
        /// <summary>
        /// Static queue shared by every Tasks instance; it is created by the first constructor call
        /// and accessed under m_obj in Push and Pop.
        /// </summary>
        private static Queue<Action> m_List;
        private static Object m_obj = new Object();
        /// <summary>
        /// The callbacks are static and run on the worker thread, so Windows Forms handlers must
        /// marshal to the UI thread before touching controls.
        /// </summary>
        public delegate void ConvertDidEnd();
        public static ConvertDidEnd ConvertDidEndDelegateMethod;
        public delegate void ConvertWillStart(int nCount,string source,string dest);
        public static ConvertWillStart ConvertWillStartDelegateMethod;

        public delegate void PageProgressed(int nCur);
        public static PageProgressed PageProgressDelegateMethod;

        public delegate void TotalProgressed(OptionItem opi);
        public static TotalProgressed TotalProgressDelegateMethod;


        /// <summary>
        /// The most recently started worker; it is null until start is called.
        /// </summary>
        private Thread t;

    }

    
}
