using System;

namespace COVID_19_Analysis
{
    /// <summary>
    /// Everything loaded and derived for one source; Form1 keeps one per Ntype slot.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// One record per case (JAG only).
        /// </summary>
        public Person[] Person;
        /// <summary>
        /// The data lines of the downloaded file, and of the second file (NHK only).
        /// </summary>
        public string[] RealDataPart;
        public string[] RealDataPart2;
        /// <summary>
        /// The header fields of the downloaded file, and of the second file (NHK only).
        /// </summary>
        public string[] Header;
        public string[] Header2;
        /// <summary>
        /// Area names; index i names Prefecture[i].
        /// </summary>
        public string[] PrefectureName;
        public DateTime[] DateList;
        /// <summary>
        /// Days from DateList[0] to each DateList entry.
        /// </summary>
        public int[] NumberOfDaysElapsedOrigin;
        public Prefecture[] Prefecture;
        /// <summary>
        /// Area names in grid and output order, and their indices into PrefectureName.
        /// </summary>
        public string[] OutputOrder;
        public int[] OutputOrderNumber;
        /// <summary>
        /// Extension of the source URL, used for the suggested output file name.
        /// </summary>
        public string FileExtension;
    }
}
