/*
 * Downloads case-count CSV data for a Japan side and a world side of the form, turns each download
 * into per-area time series, and shows, sorts, exports and graphs them. Each side owns one slot in
 * the Data array, reached through Ntype with the key held in JPN or WLD, plus a flag in
 * FlagGetData that every later handler checks before touching the slot. A load runs
 * ReadFileInformationWeb, then a names-and-dates step that fills PrefectureName and DateList, then
 * a per-area step that sizes and fills Prefecture through the two Calc methods. SetOutputNumber
 * turns the sort and exclusion controls into OutputOrder and OutputOrderNumber, which
 * OutputDataGridView draws. The output and graph buttons then read back the grid rows and the
 * checked list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace COVID_19_Analysis
{
    public partial class Form1 : Form
    {
        // NtypeのKeyで各データのインスタンス番号を指定する
        readonly Dictionary<string, int> Ntype = new Dictionary<string, int>()
        {
            {"JHU" , 0 } ,
            {"NHK" , 1 } ,
            {"JAG" , 2 } ,
            {"MHLW" , 3 } ,
        };
        /// <summary>
        /// One loaded data set per Ntype slot, indexed by Ntype[key]. Each load puts a fresh Data
        /// object in the slot, so nothing from the previous load survives in it, even when the new
        /// load fails.
        /// </summary>
        Data[] Data;
        /// <summary>
        /// FlagGetData[k] is true only after a load of slot k has run all the way through to the
        /// grid. The sort, output, graph, Top5, Clear, cell-click and Enter handlers return at once
        /// while it is false.
        /// </summary>
        bool[] FlagGetData;
        /// <summary>
        /// Ntype key for the world side. Buttons, grids, lists and boxes whose names contain _WLD
        /// work on slot Ntype[WLD].
        /// </summary>
        readonly string WLD = "JHU";
        /// <summary>
        /// Ntype key for the Japan side, used by every control whose name contains _JPN.
        /// SetOutputNumber, SetTextView and Output branch on the key's value, so the value chosen
        /// here decides which parsing and labelling paths the Japan side takes.
        /// </summary>
        string JPN = "MHLW";

        /// <summary>
        /// Builds the controls first, then gives each Ntype key a data slot and a load flag.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Both arrays get one entry per Ntype key, four here, so Ntype[key] is in range for
            // any key in the dictionary. The Data entries stay null until a Get button creates
            // them, which the flag checks in the other handlers guard against.
            this.Data = new Data[this.Ntype.Count];
            this.FlagGetData = new bool[this.Ntype.Count];
        }

        /// <summary>
        /// Prepares both sides before any data exists. It sets column alignment and number format,
        /// empties the message labels, shows *** placeholders, resets the list slots to item1 to
        /// item5, and removes any grid rows.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            SetDataGridView(this.JPN);
            SetDataGridView(this.WLD);
            ClearLabelComment();
            ClearLabelSummary(this.JPN);
            ClearCheckedListBox(this.JPN);
            this.dataGridView_JPN.Rows.Clear();
            ClearLabelSummary(this.WLD);
            ClearCheckedListBox(this.WLD);
            this.dataGridView_WLD.Rows.Clear();
            return;
        }

        /// <summary>
        /// Shared by both Get buttons. The side is taken from the button's Name, so a control
        /// renamed without _JPN or _WLD leaves NewType empty, and Ntype[""] then throws
        /// KeyNotFoundException. The same name-based dispatch is used by the sort, output, graph,
        /// Top5, Clear and cell-click handlers below.
        /// </summary>
        private void buttonGet_Click(object sender, EventArgs e)
        {
            string NewType = "";
            string st = ((Button)sender).Name;

            DataGridView dataGridView = this.dataGridView_JPN;
            if (st.Contains("_JPN"))
            {
                NewType = this.JPN;
                dataGridView = this.dataGridView_JPN;
            }
            else if (st.Contains("_WLD"))
            {
                NewType = this.WLD;
                dataGridView = this.dataGridView_WLD;
            }
            // The slot is replaced before the download and the side counts as not loaded until
            // the flag below is set again, so a load that throws part-way leaves it unloaded.
            this.Data[this.Ntype[NewType]] = new Data();
            this.FlagGetData[this.Ntype[NewType]] = false;

            // Messages, summary labels and list slots are cleared before the download. A failed
            // load therefore shows only its own error text in labelException, which
            // ReadFileInformationWeb sets after this point.
            ClearLabelComment();
            ClearLabelSummary(NewType);
            ClearCheckedListBox(NewType);

            dataGridView.Rows.Clear();

            // A failed download leaves the side cleared and unloaded.
            if (ReadFileInformationWeb(NewType, sender, e) == false)
            {
                return;
            }
            // Each case first derives names and dates, then sizes Prefecture to
            // PrefectureName.Length, then fills it. The sizing has to follow the names step
            // because the array length is the name count, and the fill writes Prefecture[i] for
            // every name index i.
            switch (NewType)
            {
                case "JAG":
                    // One Person per kept data line, so InitPersonJAG can write Person[i] for each
                    // RealDataPart index i. This array has to exist before that call.
                    this.Data[this.Ntype[NewType]].Person = new Person[this.Data[this.Ntype[NewType]].RealDataPart.Length];
                    InitPersonJAG();
                    this.Data[this.Ntype[NewType]].Prefecture = new Prefecture[this.Data[this.Ntype[NewType]].PrefectureName.Length];
                    InitPrefectureJAG();
                    break;
                case "NHK":
                    InitPrefectureNameDateNHK();
                    this.Data[this.Ntype[this.JPN]].Prefecture = new Prefecture[this.Data[this.Ntype[this.JPN]].PrefectureName.Length];
                    InitPrefectureNHK();
                    break;
                case "MHLW":
                    InitPrefectureNameDateMHLW();
                    this.Data[this.Ntype[NewType]].Prefecture = new Prefecture[this.Data[this.Ntype[NewType]].PrefectureName.Length];
                    InitPrefectureMHLW();
                    break;
                case "JHU":
                    InitPrefectureNameDateJHU();
                    this.Data[this.Ntype[NewType]].Prefecture = new Prefecture[this.Data[this.Ntype[NewType]].PrefectureName.Length];
                    InitPrefectureJHU();
                    break;
            }

            // The summary labels come first, then the sort that builds OutputOrder and
            // OutputOrderNumber, then the grid. The grid reads those two arrays, so
            // OutputDataGridView must not run before SetOutputNumber.
            SetTextView(NewType);
            SetOutputNumber(NewType);
            OutputDataGridView(NewType);
            this.FlagGetData[this.Ntype[NewType]] = true;

            return;
        }

        /// <summary>
        /// Re-applies the current sort, direction and exclusion settings to the loaded slot and
        /// redraws its grid. Nothing is downloaded again, so the work is fast and the data stays as
        /// last loaded.
        /// </summary>
        private void buttonSort_Click(object sender, EventArgs e)
        {
            string FileType = "";
            string st = ((Button)sender).Name;

            if (st.Contains("_JPN"))
            {
                FileType = this.JPN;
            }
            else if (st.Contains("_WLD"))
            {
                FileType = this.WLD;
            }
            if (this.FlagGetData[this.Ntype[FileType]] == false)
            {
                return;
            }

            // If the threshold text fails to parse, SetOutputNumber returns before it replaces the
            // order arrays. The grid is then redrawn in its previous order, with the error shown.
            SetOutputNumber(FileType);
            OutputDataGridView(FileType);

            return;
        }

        /// <summary>
        /// Exports in the order the grid shows now, not the order SetOutputNumber last built. It
        /// reads the name column row by row, maps each name back to an area index, and overwrites
        /// OutputOrder and OutputOrderNumber before Output runs.
        /// </summary>
        private void buttonOutput_Click(object sender, EventArgs e)
        {
            string FileType = "";
            string st = ((Button)sender).Name;

            DataGridView dataGridView = this.dataGridView_JPN;
            if (st.Contains("_JPN"))
            {
                FileType = this.JPN;
                dataGridView = this.dataGridView_JPN;
            }
            else if (st.Contains("_WLD"))
            {
                FileType = this.WLD;
                dataGridView = this.dataGridView_WLD;
            }
            if (this.FlagGetData[this.Ntype[FileType]] == false)
            {
                return;
            }

            List<string> a = new List<string>();
            // Cells[0] is the name column by index, and that index does not change when the user
            // drags columns into another display order. The row order includes any sort the user
            // made by clicking a column header.
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                string st2 = dataGridView.Rows[i].Cells[0].Value.ToString();
                a.Add(st2);
            }
            this.Data[this.Ntype[FileType]].OutputOrder = a.ToArray();
            int[] b = new int[this.Data[this.Ntype[FileType]].OutputOrder.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].OutputOrder.Length; i++)
            {
                string st2 = this.Data[this.Ntype[FileType]].OutputOrder[i];
                // IndexOf returns the first area with that name. Every grid name came from
                // PrefectureName through the Prefecture records, so each lookup finds an index.
                b[i] = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, st2);
            }
            this.Data[this.Ntype[FileType]].OutputOrderNumber = b;

            Output(FileType);

            return;
        }

        /// <summary>
        /// Builds one entry per list slot. The entry is the area index for a checked slot whose
        /// text is a known area name, and -1 otherwise. The graph opens only when at least one slot
        /// resolved to an area.
        /// </summary>
        private void buttonGraph_Click(object sender, EventArgs e)
        {
            string FileType = "";
            string st = ((Button)sender).Name;

            CheckedListBox checkedListBox = this.checkedListBox_JPN;
            if (st.Contains("_JPN"))
            {
                FileType = this.JPN;
                checkedListBox = this.checkedListBox_JPN;
            }
            else if (st.Contains("_WLD"))
            {
                FileType = this.WLD;
                checkedListBox = this.checkedListBox_WLD;
            }
            if (this.FlagGetData[this.Ntype[FileType]] == false)
            {
                return;
            }

            // The list always has the designer's five slots unless items are removed elsewhere.
            // The zero-count check only stops an empty list from reaching the arrays below.
            int a = checkedListBox.Items.Count;
            if (a == 0)
            {
                return;
            }

            // -1 marks an empty slot. The array keeps the list's positions so SetForm2 can report
            // which 1-based slot each graphed area came from.
            int[] PrefectureNameOrder = new int[a];
            for (int i = 0; i < PrefectureNameOrder.Length; i++)
            {
                PrefectureNameOrder[i] = -1;
            }
            for (int i = 0; i < a; i++) // List
            {
                if (checkedListBox.GetItemChecked(i))
                {
                    string st2 = checkedListBox.Items[i].ToString();

                    if (this.Data[this.Ntype[FileType]].PrefectureName.Contains(st2))
                    {
                        int searchIndex = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, st2);

                        // An area already picked in an earlier slot is skipped, so the same name
                        // checked twice is graphed once. Example: with slots 東京都 (checked), item2,
                        // 東京都 (checked), item4 and item5, and 東京都 at index 12, the result is [12,
                        // -1, -1, -1, -1].
                        if (!PrefectureNameOrder.Contains(searchIndex))
                        {
                            PrefectureNameOrder[i] = searchIndex;
                        }
                    }
                }
            }
            // A maximum of -1 means nothing usable was checked. This covers the case where only
            // the itemN placeholders are checked, because they match no area name.
            if (PrefectureNameOrder.Max() == -1)
            {
                return;
            }

            SetForm2(FileType, PrefectureNameOrder);

            return;
        }

        /// <summary>
        /// Replaces the list slots with the first grid rows, in grid order, and checks them. With
        /// five slots and 47 rows a is 5; with 3 rows only the first three slots change after the
        /// reset.
        /// </summary>
        private void buttonTop5_Click(object sender, EventArgs e)
        {
            string FileType = "";
            string st = ((Button)sender).Name;

            if (st.Contains("_JPN"))
            {
                FileType = this.JPN;
            }
            else if (st.Contains("_WLD"))
            {
                FileType = this.WLD;
            }
            if (this.FlagGetData[this.Ntype[FileType]] == false)
            {
                return;
            }

            DataGridView dataGridView = this.dataGridView_JPN;
            CheckedListBox checkedListBox = this.checkedListBox_JPN;

            // Resetting first means slots beyond the grid's row count go back to itemN, unchecked,
            // instead of keeping names from an earlier pick.
            ClearCheckedListBox(FileType);

            if (FileType == this.JPN)
            {
                dataGridView = this.dataGridView_JPN;
                checkedListBox = this.checkedListBox_JPN;
            }
            else if (FileType == this.WLD)
            {
                dataGridView = this.dataGridView_WLD;
                checkedListBox = this.checkedListBox_WLD;
            }

            // The smaller of the two counts keeps both indexes in range. An empty grid, for
            // example after every area was excluded, leaves all slots reset.
            int a = Math.Min(dataGridView.Rows.Count, checkedListBox.Items.Count);
            if (a == 0)
            {
                return;
            }
            for (int i = 0; i < a; i++)
            {
                string b = dataGridView.Rows[i].Cells[0].Value.ToString();
                checkedListBox.Items[i] = b;
                checkedListBox.SetItemChecked(i, true);
            }

            return;
        }

        /// <summary>
        /// Puts every list slot of the side back to its itemN placeholder, unchecked, without
        /// touching the grid or the data.
        /// </summary>
        private void buttonClearItem_Click(object sender, EventArgs e)
        {
            string FileType = "";
            string st = ((Button)sender).Name;

            if (st.Contains("_JPN"))
            {
                FileType = this.JPN;
            }
            else if (st.Contains("_WLD"))
            {
                FileType = this.WLD;
            }
            if (this.FlagGetData[this.Ntype[FileType]] == false)
            {
                return;
            }

            ClearCheckedListBox(FileType);

            return;
        }

        /// <summary>
        /// Copies the clicked row's name into the currently selected list slot and checks it. The
        /// user picks a slot in the list, then clicks a grid row to fill that slot.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string FileType = "";
            string st = ((DataGridView)sender).Name;

            CheckedListBox checkedListBox = this.checkedListBox_JPN;
            DataGridView dataGridView = this.dataGridView_JPN;
            if (st.Contains("_JPN"))
            {
                FileType = this.JPN;
                checkedListBox = this.checkedListBox_JPN;
                dataGridView = this.dataGridView_JPN;
            }
            else if (st.Contains("_WLD"))
            {
                FileType = this.WLD;
                checkedListBox = this.checkedListBox_WLD;
                dataGridView = this.dataGridView_WLD;
            }
            if (this.FlagGetData[this.Ntype[FileType]] == false)
            {
                return;
            }

            // ClearCheckedListBox leaves slot 0 selected. Right after a load or a Clear, the first
            // row click therefore goes into slot 0.
            int a = checkedListBox.SelectedIndex;
            // The name is read from column 0 of CurrentRow, whichever column of the row was
            // clicked.
            checkedListBox.Items[a] = dataGridView.CurrentRow.Cells[0].Value.ToString();
            checkedListBox.SetItemChecked(a, true);

            return;
        }

        /// <summary>
        /// Lets only digits, Backspace and Enter into the two threshold boxes. Enter re-sorts and
        /// redraws that side through the same two calls as buttonSort_Click.
        /// </summary>
        private void textBoxExcludingSmall_KeyPress(object sender, KeyPressEventArgs e)
        {
            string FileType = "";

            // The side is chosen by comparing the sender with the two boxes themselves, not by
            // name as in the button handlers.
            if (sender == this.textBoxExcludingSmall_JPN)
            {
                FileType = this.JPN;
            }
            else if (sender == this.textBoxExcludingSmall_WLD)
            {
                FileType = this.WLD;
            }

            if (!('0' <= e.KeyChar && e.KeyChar <= '9'))
            {
                // Setting Handled drops the key, so letters, signs and spaces never reach the
                // text. Pasted text is not filtered here; SetOutputNumber parses it inside a try
                // and shows any parse error.
                if (e.KeyChar != '\b' && e.KeyChar != '\r')
                {
                    e.Handled = true; return;
                }
            }

            // '\r' is Enter. It applies the typed threshold at once, but only when the side has
            // data.
            if (e.KeyChar == '\r')
            {
                if (this.FlagGetData[this.Ntype[FileType]] == false)
                {
                    return;
                }

                SetOutputNumber(FileType);
                OutputDataGridView(FileType);
            }
            return;
        }

        /// <summary>
        /// Opens the web page or CSV address tied to the clicked link label. The label is marked
        /// visited before the start attempt.
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = "";
            ((LinkLabel)sender).LinkVisited = true;
            if (sender == this.linkLabelJHUweb)
            {
                url = "https://www.arcgis.com/apps/opsdashboard/index.html#/bda7594740fd40299423467b48e9ecf6";
            }
            else if (sender == this.linkLabelJHUcsv)
            {
                url = "https://raw.githubusercontent.com/CSSEGISandData/COVID-19/master/csse_covid_19_data/csse_covid_19_time_series/time_series_covid19_confirmed_global.csv";
            }
            else if (sender == this.linkLabelMHLWweb)
            {
                url = "https://covid19.mhlw.go.jp/extensions/public/index.html";
            }
            else if (sender == this.linkLabelMHLWcsv)
            {
                url = "https://covid19.mhlw.go.jp/public/opendata/newly_confirmed_cases_daily.csv";
            }

            // Opens the URL with the shell's default handler, normally the browser. Mono 6 on
            // Linux finds no handler for a URL, so the desktop's xdg-open is called directly there.
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                System.Diagnostics.Process.Start("xdg-open", url);
            }

            return;
        }

        /// <summary>
        /// Downloads the CSV for FileType and splits it into a header and data lines. The stream is
        /// decoded as Shift_JIS. If the download or reading fails, the exception message is shown
        /// and false is returned, so nothing is processed.
        /// </summary>
        private bool ReadFileInformationWeb(string FileType, object sender, EventArgs e)
        {
            // url2 is set only for the "NHK" key, which reads a second file. The other keys leave
            // it empty and skip the second download below.
            string url = "";
            string url2 = "";
            switch (FileType)
            {
                case "JHU": //データ
                    url = "https://raw.githubusercontent.com/CSSEGISandData/COVID-19/master/csse_covid_19_data/csse_covid_19_time_series/time_series_covid19_confirmed_global.csv";
                    break;
                case "NHK": //各地と都道府県
                    url = "https://www3.nhk.or.jp/n-data/opendata/coronavirus/nhk_news_covid19_prefectures_daily_data.csv";
                    url2 = "https://www3.nhk.or.jp/n-data/opendata/coronavirus/nhk_news_covid19_domestic_daily_data.csv";
                    break;
                case "JAG":
                    url = "https://dl.dropboxusercontent.com/s/6mztoeb6xf78g5w/COVID-19.csv";
                    break;
                case "MHLW":
                    url = "https://covid19.mhlw.go.jp/public/opendata/newly_confirmed_cases_daily.csv";
                    break;
                default:
                    break;
            }
            // The setting COVID19_DATA_SERVER (for example "http://127.0.0.1:8765") sends the
            // requests to that server instead, keeping each URL's path; unset, nothing changes.
            string DataServer = Environment.GetEnvironmentVariable("COVID19_DATA_SERVER");
            if (!string.IsNullOrEmpty(DataServer))
            {
                url = DataServer.TrimEnd('/') + new Uri(url).AbsolutePath;
                if (url2 != "") { url2 = DataServer.TrimEnd('/') + new Uri(url2).AbsolutePath; }
            }
            // Keeps the extension of the URL path, such as ".csv". Output later appends it to the
            // suggested file name, giving for example "MHLW_summary.csv".
            this.Data[this.Ntype[FileType]].FileExtension = Path.GetExtension(url);

            WebClient wc = new WebClient();
            wc.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");

            Stream st;
            List<string> RealDataPart = new List<string>();
            string FirstLine = "";
            try
            {
                st = wc.OpenRead(url);
                // Every key is decoded as Shift_JIS. Disposing the reader also closes the response
                // stream returned by OpenRead.
                using (StreamReader sr = new StreamReader(st, Encoding.GetEncoding("Shift_JIS")))
                {
                    switch (FileType)
                    {
                        // Only lines whose first field is a non-empty integer are kept, so lines
                        // without a leading number are dropped. Each kept line is stored unsplit.
                        case "JAG":
                            FirstLine = sr.ReadLine();
                            while (sr.EndOfStream == false)
                            {
                                string st2 = sr.ReadLine();
                                string[] a = st2.Split(',');
                                if (a[0] != "")
                                {
                                    if (int.TryParse(a[0], out int _))
                                    {
                                        RealDataPart.Add(st2);
                                    }
                                }
                            }
                            break;
                        // For this key and the two below, every line after the header is kept as
                        // it is.
                        case "JHU":
                            FirstLine = sr.ReadLine();
                            while (sr.EndOfStream == false)
                            {
                                RealDataPart.Add(sr.ReadLine());
                            }
                            break;
                        case "NHK":
                            FirstLine = sr.ReadLine();
                            while (sr.EndOfStream == false)
                            {
                                RealDataPart.Add(sr.ReadLine());
                            }
                            break;
                        case "MHLW":
                            FirstLine = sr.ReadLine();
                            while (sr.EndOfStream == false)
                            {
                                RealDataPart.Add(sr.ReadLine());
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e2)
            {
                this.labelException.Text = e2.Message;
                return false;
            }
            // Splits the header on commas, then joins fields that begin with a double quote to the
            // fields after them until one ends with a quote; the quotes are kept. Example:
            // a,"b,c",d splits into a, "b, c", d and is merged back into a, "b,c", d. Empty fields
            // are left alone.
            string[] a2 = FirstLine.Split(',');
            List<string> b2 = new List<string>();
            b2.AddRange(a2);
            for (int i = 0; i < b2.Count; i++)
            {
                if (b2[i] != string.Empty)
                {
                    if (b2[i].TrimStart()[0] == '\"')
                    {
                        while (b2[i].TrimEnd()[b2[i].TrimEnd().Length - 1] != '\"')
                        {
                            b2[i] = b2[i] + "," + b2[i + 1];
                            b2.RemoveAt(i + 1);
                        }
                    }
                }
            }
            // Stored only after the download and the header split both succeed. A failure before
            // this point leaves the fresh Data object without lines or header.
            this.Data[this.Ntype[FileType]].RealDataPart = RealDataPart.ToArray();
            this.Data[this.Ntype[FileType]].Header = b2.ToArray();

            // The second file gets its own header and lines in Header2 and RealDataPart2. If it
            // fails, false is returned even though the first file is already stored, and the
            // caller stops before any Init step runs.
            if (FileType == "NHK")
            {
                List<string> RealDataPart2 = new List<string>();
                string FirstLine2 = "";
                try
                {
                    st = wc.OpenRead(url2);
                    using (StreamReader sr = new StreamReader(st, Encoding.GetEncoding("Shift_JIS")))
                    {
                        FirstLine2 = sr.ReadLine();
                        while (sr.EndOfStream == false)
                        {
                            RealDataPart2.Add(sr.ReadLine());
                        }
                    }
                }
                catch (Exception e2)
                {
                    this.labelException.Text = e2.Message;
                    return false;
                }
                string[] a3 = FirstLine2.Split(',');
                List<string> b3 = new List<string>();
                b3.AddRange(a3);
                for (int i = 0; i < b3.Count; i++)
                {
                    if (b3[i] != string.Empty)
                    {
                        if (b3[i].TrimStart()[0] == '\"')
                        {
                            while (b3[i].TrimEnd()[b3[i].TrimEnd().Length - 1] != '\"')
                            {
                                b3[i] = b3[i] + "," + b3[i + 1];
                                b3.RemoveAt(i + 1);
                            }
                        }
                    }
                }
                this.Data[this.Ntype[FileType]].RealDataPart2 = RealDataPart2.ToArray();
                this.Data[this.Ntype[FileType]].Header2 = b3.ToArray();
            }
            return true;
        }

        /// <summary>
        /// Turns each kept line into a Person using the header columns "通し", "受診都道府県" and "確定日". It
        /// collects each area name in first-seen order and each distinct date.
        /// </summary>
        private void InitPersonJAG()
        {
            string FileType = "JAG";

            List<string> PrefectureName = new List<string>();
            List<DateTime> DateList = new List<DateTime>();
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart[i].Split(',');

                // Columns are found by header name, so the position of columns in the file does
                // not matter, but a missing name gives IndexOf -1 and an out-of-range read.
                int InfectedPeopleSNumber = int.Parse(a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "通し")]);
                string ConsultationPrefectures = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "受診都道府県")];
                string[] date = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "確定日")].Split('/');

                // The date field is month/day/year. int.Parse or the DateTime constructor throws
                // for any other shape or an impossible date.
                int month = int.Parse(date[0]);
                int day = int.Parse(date[1]);
                int year = int.Parse(date[2]);
                DateTime dat = new DateTime(year, month, day);
                this.Data[this.Ntype[FileType]].Person[i] = new Person(InfectedPeopleSNumber, dat, ConsultationPrefectures);

                if (!PrefectureName.Contains(ConsultationPrefectures))
                {
                    PrefectureName.Add(ConsultationPrefectures);
                }
                if (!DateList.Contains(dat))
                {
                    DateList.Add(dat);
                }
            }
            // The ten fixed aggregate names are appended after the discovered areas. The last ten
            // entries are therefore these aggregates and the first Length - 10 are real areas, a
            // split that InitPrefectureJAG relies on.
            PrefectureName.Add("北海道地方");
            PrefectureName.Add("東北地方");
            PrefectureName.Add("関東地方");
            PrefectureName.Add("中部地方");
            PrefectureName.Add("近畿地方");
            PrefectureName.Add("中国地方");
            PrefectureName.Add("四国地方");
            PrefectureName.Add("九州地方");
            PrefectureName.Add("全国");
            PrefectureName.Add("その他");
            // Sorted so that index 0 is the earliest date. NumberOfDaysElapsedOrigin then counts
            // days from it; dates d, d+1 and d+3 give 0, 1 and 3.
            DateList.Sort();
            this.Data[this.Ntype[FileType]].PrefectureName = PrefectureName.ToArray();
            this.Data[this.Ntype[FileType]].DateList = DateList.ToArray();

            this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin[i] = (int)
                    ((this.Data[this.Ntype[FileType]].DateList[i] - this.Data[this.Ntype[FileType]].DateList[0]).TotalDays);
            }
            return;
        }

        /// <summary>
        /// Takes country names from the "Country/Region" column in first-seen order. Several lines
        /// for one country collapse into one name.
        /// </summary>
        private void InitPrefectureNameDateJHU()
        {
            string FileType = "JHU";

            List<string> PrefectureName = new List<string>();

            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart[i].Split(',');
                List<string> a1 = new List<string>();
                a1.AddRange(a);
                // Quoted fields are rejoined as in the header, so a comma inside quotes does not
                // shift the column that "Country/Region" points to.
                for (int j = 0; j < a1.Count; j++)
                {
                    if (a1[j] != string.Empty)
                    {
                        if (a1[j].TrimStart()[0] == '\"')
                        {
                            while (a1[j].TrimEnd()[a1[j].TrimEnd().Length - 1] != '\"')
                            {
                                a1[j] = a1[j] + "," + a1[j + 1];
                                a1.RemoveAt(j + 1);
                            }
                        }
                    }
                }
                string CountryName = a1[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "Country/Region")];

                if (!PrefectureName.Contains(CountryName)) { PrefectureName.Add(CountryName); }
            }
            // "World" is appended last. InitPrefectureJHU therefore treats the first Length - 1
            // entries as countries and the last entry as their total.
            PrefectureName.Add("World");
            this.Data[this.Ntype[FileType]].PrefectureName = PrefectureName.ToArray();

            // Every header column after the first four is taken as a date column; for example 400
            // header columns give 396 dates, in header order.
            this.Data[this.Ntype[FileType]].DateList = new DateTime[this.Data[this.Ntype[FileType]].Header.Length - 4];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                string[] date = this.Data[this.Ntype[FileType]].Header[i + 4].Split('/');
                int month = int.Parse(date[0]);
                int day = int.Parse(date[1]);
                // The date text is month/day/two-digit year, so 2000 is added to the year before
                // the DateTime is built.
                int year = int.Parse(date[2]) + 2000;
                DateTime dat = new DateTime(year, month, day);
                this.Data[this.Ntype[FileType]].DateList[i] = dat;
            }
            // Days from the first header date. These dates are not sorted here, so the origin is
            // the first date column.
            this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin[i] = (int)
                    ((this.Data[this.Ntype[FileType]].DateList[i] - this.Data[this.Ntype[FileType]].DateList[0]).TotalDays);
            }
            return;
        }

        /// <summary>
        /// Areas come from the per-area file. Dates from both files are merged so that the national
        /// series can be placed on the same date axis. Both files write dates as year/month/day.
        /// </summary>
        private void InitPrefectureNameDateNHK()
        {
            string FileType = "NHK";

            List<string> PrefectureName = new List<string>();
            List<DateTime> DateList = new List<DateTime>();
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart[i].Split(',');

                string Prefecture = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "都道府県名")];
                string[] date = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "日付")].Split('/');

                int month = int.Parse(date[1]);
                int day = int.Parse(date[2]);
                int year = int.Parse(date[0]);
                DateTime dat = new DateTime(year, month, day);

                if (!PrefectureName.Contains(Prefecture)) { PrefectureName.Add(Prefecture); }
                if (!DateList.Contains(dat)) { DateList.Add(dat); }
            }
            // The national file adds only dates; its area column is not read.
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart2.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart2[i].Split(',');

                string[] date = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header2, "日付")].Split('/');

                int month = int.Parse(date[1]);
                int day = int.Parse(date[2]);
                int year = int.Parse(date[0]);
                DateTime dat = new DateTime(year, month, day);

                if (!DateList.Contains(dat)) { DateList.Add(dat); }
            }
            // The same ten aggregate names as in InitPersonJAG, appended last, so
            // InitPrefectureNHK can treat the first Length - 10 names as real areas.
            PrefectureName.Add("北海道地方");
            PrefectureName.Add("東北地方");
            PrefectureName.Add("関東地方");
            PrefectureName.Add("中部地方");
            PrefectureName.Add("近畿地方");
            PrefectureName.Add("中国地方");
            PrefectureName.Add("四国地方");
            PrefectureName.Add("九州地方");
            PrefectureName.Add("全国");
            PrefectureName.Add("その他");
            DateList.Sort();
            this.Data[this.Ntype[FileType]].PrefectureName = PrefectureName.ToArray();
            this.Data[this.Ntype[FileType]].DateList = DateList.ToArray();

            this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin[i] = (int)
                    ((this.Data[this.Ntype[FileType]].DateList[i] - this.Data[this.Ntype[FileType]].DateList[0]).TotalDays);
            }
            return;
        }

        /// <summary>
        /// Every header column except "Date" is taken as an area name, in column order. Area j sits
        /// in column j + 1 only when "Date" is the first column, which InitPrefectureMHLW assumes.
        /// </summary>
        private void InitPrefectureNameDateMHLW()
        {
            string FileType = "MHLW";

            List<string> PrefectureName = new List<string>(this.Data[this.Ntype[FileType]].Header);
            List<DateTime> DateList = new List<DateTime>();
            PrefectureName.Remove("Date");
            this.Data[this.Ntype[FileType]].PrefectureName = PrefectureName.ToArray();

            // Adds one date per data line, in line order, read as year/month/day. DateList is
            // neither sorted nor de-duplicated, so seven-day values are later filled only where
            // the line seven back is exactly seven days earlier.
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart[i].Split(',');

                string[] date = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "Date")].Split('/');

                int year = int.Parse(date[0]);
                int month = int.Parse(date[1]);
                int day = int.Parse(date[2]);
                DateTime dat = new DateTime(year, month, day);
                DateList.Add(dat);
            }
            this.Data[this.Ntype[FileType]].DateList = DateList.ToArray();

            this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin[i] = (int)
                    ((this.Data[this.Ntype[FileType]].DateList[i] - this.Data[this.Ntype[FileType]].DateList[0]).TotalDays);
            }
            return;
        }

        /// <summary>
        /// Counts one case per Person into the cell of its area and date. It then derives each real
        /// area's series and the nine aggregates from those daily counts.
        /// </summary>
        private void InitPrefectureJAG()
        {
            string FileType = "JAG";

            int[,] NumberOfInfectedPeopleDaily = new int[
                this.Data[this.Ntype[FileType]].PrefectureName.Length,
                this.Data[this.Ntype[FileType]].DateList.Length];

            for (int i = 0; i < this.Data[this.Ntype[FileType]].Person.Length; i++)
            {
                string ConsultationPrefectures = this.Data[this.Ntype[FileType]].Person[i].ConsultationPrefectures;
                DateTime FixedDate = this.Data[this.Ntype[FileType]].Person[i].FixedDate;

                // Both lookups find an index because InitPersonJAG collected every Person's area
                // and date into PrefectureName and DateList.
                int a = Array.IndexOf<DateTime>(this.Data[this.Ntype[FileType]].DateList, FixedDate);
                int b = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, ConsultationPrefectures);

                NumberOfInfectedPeopleDaily[b, a]++;
            }

            // c is the number of real areas; the last ten names are the aggregates appended by
            // InitPersonJAG.
            int c = this.Data[this.Ntype[FileType]].PrefectureName.Length - 10;
            for (int i = 0; i < c; i++)
            {
                // One row of the 2-D table is copied out because the Calc method takes a 1-D daily
                // array.
                int[] NumberOfInfectedPeopleDaily2 = new int[NumberOfInfectedPeopleDaily.GetLength(1)];
                for (int j = 0; j < NumberOfInfectedPeopleDaily.GetLength(1); j++)
                {
                    NumberOfInfectedPeopleDaily2[j] = NumberOfInfectedPeopleDaily[i, j];
                }
                CalcPrefectureJAGandNHKandMHLW(FileType, NumberOfInfectedPeopleDaily2, i);
            }

            // Regional totals read the per-area daily series, so they must run after the loop
            // above has filled Prefecture[0] to Prefecture[c - 1]. A name that is not found gives
            // -1 and is dropped by RemoveAll, so a missing prefecture simply adds nothing.
            int hok = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "北海道地方");
            List<int> hok_ken = new List<int>();
            hok_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "北海道"));
            hok_ken.RemoveAll(s => s < 0);
            int[] hok_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < hok_ken.Count; j++)
                {
                    hok_total[i] += this.Data[this.Ntype[FileType]].Prefecture[hok_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, hok_total, hok);

            int tih = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "東北地方");
            List<int> tih_ken = new List<int>();
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "青森県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "岩手県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "宮城県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "秋田県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "山形県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "福島県"));
            tih_ken.RemoveAll(s => s < 0);
            int[] tih_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < tih_ken.Count; j++)
                {
                    tih_total[i] += this.Data[this.Ntype[FileType]].Prefecture[tih_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, tih_total, tih);

            int kan = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "関東地方");
            List<int> kan_ken = new List<int>();
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "東京都"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "茨城県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "栃木県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "群馬県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "埼玉県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "千葉県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "神奈川県"));
            kan_ken.RemoveAll(s => s < 0);
            int[] kan_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < kan_ken.Count; j++)
                {
                    kan_total[i] += this.Data[this.Ntype[FileType]].Prefecture[kan_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, kan_total, kan);

            int che = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "中部地方");
            List<int> che_ken = new List<int>();
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "新潟県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "富山県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "石川県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "福井県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "山梨県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "長野県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "岐阜県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "静岡県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "愛知県"));
            che_ken.RemoveAll(s => s < 0);
            int[] che_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < che_ken.Count; j++)
                {
                    che_total[i] += this.Data[this.Ntype[FileType]].Prefecture[che_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, che_total, che);

            int kin = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "近畿地方");
            List<int> kin_ken = new List<int>();
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "京都府"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "大阪府"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "三重県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "滋賀県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "兵庫県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "奈良県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "和歌山県"));
            kin_ken.RemoveAll(s => s < 0);
            int[] kin_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < kin_ken.Count; j++)
                {
                    kin_total[i] += this.Data[this.Ntype[FileType]].Prefecture[kin_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, kin_total, kin);

            int chu = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "中国地方");
            List<int> chu_ken = new List<int>();
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "鳥取県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "島根県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "岡山県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "広島県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "山口県"));
            chu_ken.RemoveAll(s => s < 0);
            int[] chu_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < chu_ken.Count; j++)
                {
                    chu_total[i] += this.Data[this.Ntype[FileType]].Prefecture[chu_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, chu_total, chu);

            int shi = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "四国地方");
            List<int> shi_ken = new List<int>();
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "徳島県"));
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "香川県"));
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "愛媛県"));
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "高知県"));
            shi_ken.RemoveAll(s => s < 0);
            int[] shi_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < shi_ken.Count; j++)
                {
                    shi_total[i] += this.Data[this.Ntype[FileType]].Prefecture[shi_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, shi_total, shi);

            int kyu = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "九州地方");
            List<int> kyu_ken = new List<int>();
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "福岡県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "佐賀県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "長崎県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "大分県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "熊本県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "宮崎県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "鹿児島県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "沖縄県"));
            kyu_ken.RemoveAll(s => s < 0);
            int[] kyu_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < kyu_ken.Count; j++)
                {
                    kyu_total[i] += this.Data[this.Ntype[FileType]].Prefecture[kyu_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, kyu_total, kyu);

            // 全国 sums every real area, including areas that belong to no region.
            int zen = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "全国");
            int[] zen_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < c; j++)
                {
                    zen_total[i] += this.Data[this.Ntype[FileType]].Prefecture[j].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, zen_total, zen);

            // その他 is the national daily total minus the eight regional totals, which leaves the
            // areas outside every region. Example: 100 nationally and 97 across the regions gives
            // 3 for that day.
            int oth = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "その他");
            int[] oth_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                oth_total[i] =
                    zen_total[i] -
                    hok_total[i] -
                    tih_total[i] -
                    kan_total[i] -
                    che_total[i] -
                    kin_total[i] -
                    chu_total[i] -
                    shi_total[i] -
                    kyu_total[i];
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, oth_total, oth);

            return;
        }

        /// <summary>
        /// Fills a daily table from the per-area file and builds the real areas and eight regions
        /// as InitPrefectureJAG does. It differs in taking 全国 from the national file and deriving
        /// その他 from the gap between the two files.
        /// </summary>
        private void InitPrefectureNHK()
        {
            string FileType = "NHK";

            int[,] NumberOfInfectedPeopleDaily = new int[
                this.Data[this.Ntype[FileType]].PrefectureName.Length,
                this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart[i].Split(',');

                string Prefecture = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "都道府県名")];
                // Each line gives one area's count for one date, read by header name.
                int InfectedPeopleNumberN = int.Parse(a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "各地の感染者数_1日ごとの発表数")]);
                string[] date = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "日付")].Split('/');

                int month = int.Parse(date[1]);
                int day = int.Parse(date[2]);
                int year = int.Parse(date[0]);
                DateTime dat = new DateTime(year, month, day);

                int a1 = Array.IndexOf<DateTime>(this.Data[this.Ntype[FileType]].DateList, dat);
                int a2 = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, Prefecture);
                // The value is assigned, not added, so a second line for the same area and date
                // replaces the first.
                NumberOfInfectedPeopleDaily[a2, a1] = InfectedPeopleNumberN;
            }

            // add counts the real areas ahead of the ten appended aggregates.
            int add = this.Data[this.Ntype[FileType]].PrefectureName.Length - 10;
            for (int i = 0; i < add; i++)
            {
                int[] NumberOfInfectedPeopleDaily2 = new int[NumberOfInfectedPeopleDaily.GetLength(1)];
                for (int j = 0; j < NumberOfInfectedPeopleDaily.GetLength(1); j++)
                {
                    NumberOfInfectedPeopleDaily2[j] = NumberOfInfectedPeopleDaily[i, j];
                }
                CalcPrefectureJAGandNHKandMHLW(FileType, NumberOfInfectedPeopleDaily2, i);
            }

            // As in InitPrefectureJAG, these sums read the per-area series built by the loop
            // above, so they must follow it.
            int hok = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "北海道地方");
            List<int> hok_ken = new List<int>();
            hok_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "北海道"));
            hok_ken.RemoveAll(s => s < 0);
            int[] hok_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < hok_ken.Count; j++)
                {
                    hok_total[i] += this.Data[this.Ntype[FileType]].Prefecture[hok_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, hok_total, hok);

            int tih = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "東北地方");
            List<int> tih_ken = new List<int>();
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "青森県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "岩手県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "宮城県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "秋田県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "山形県"));
            tih_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "福島県"));
            tih_ken.RemoveAll(s => s < 0);
            int[] tih_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < tih_ken.Count; j++)
                {
                    tih_total[i] += this.Data[this.Ntype[FileType]].Prefecture[tih_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, tih_total, tih);

            int kan = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "関東地方");
            List<int> kan_ken = new List<int>();
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "東京都"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "茨城県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "栃木県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "群馬県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "埼玉県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "千葉県"));
            kan_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "神奈川県"));
            kan_ken.RemoveAll(s => s < 0);
            int[] kan_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < kan_ken.Count; j++)
                {
                    kan_total[i] += this.Data[this.Ntype[FileType]].Prefecture[kan_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, kan_total, kan);

            int che = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "中部地方");
            List<int> che_ken = new List<int>();
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "新潟県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "富山県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "石川県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "福井県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "山梨県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "長野県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "岐阜県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "静岡県"));
            che_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "愛知県"));
            che_ken.RemoveAll(s => s < 0);
            int[] che_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < che_ken.Count; j++)
                {
                    che_total[i] += this.Data[this.Ntype[FileType]].Prefecture[che_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, che_total, che);

            int kin = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "近畿地方");
            List<int> kin_ken = new List<int>();
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "京都府"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "大阪府"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "三重県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "滋賀県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "兵庫県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "奈良県"));
            kin_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "和歌山県"));
            kin_ken.RemoveAll(s => s < 0);
            int[] kin_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < kin_ken.Count; j++)
                {
                    kin_total[i] += this.Data[this.Ntype[FileType]].Prefecture[kin_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, kin_total, kin);

            int chu = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "中国地方");
            List<int> chu_ken = new List<int>();
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "鳥取県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "島根県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "岡山県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "広島県"));
            chu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "山口県"));
            chu_ken.RemoveAll(s => s < 0);
            int[] chu_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < chu_ken.Count; j++)
                {
                    chu_total[i] += this.Data[this.Ntype[FileType]].Prefecture[chu_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, chu_total, chu);

            int shi = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "四国地方");
            List<int> shi_ken = new List<int>();
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "徳島県"));
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "香川県"));
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "愛媛県"));
            shi_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "高知県"));
            shi_ken.RemoveAll(s => s < 0);
            int[] shi_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < shi_ken.Count; j++)
                {
                    shi_total[i] += this.Data[this.Ntype[FileType]].Prefecture[shi_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, shi_total, shi);

            int kyu = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "九州地方");
            List<int> kyu_ken = new List<int>();
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "福岡県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "佐賀県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "長崎県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "大分県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "熊本県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "宮崎県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "鹿児島県"));
            kyu_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "沖縄県"));
            kyu_ken.RemoveAll(s => s < 0);
            int[] kyu_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < kyu_ken.Count; j++)
                {
                    kyu_total[i] += this.Data[this.Ntype[FileType]].Prefecture[kyu_ken[j]].NumberOfInfectedPeopleDaily[i];
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, kyu_total, kyu);

            // 全国 uses the national file's daily counts, placed by date. Dates that appear only in
            // the per-area file stay 0 for 全国.
            int zen = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "全国");
            int[] zen_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart2.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart2[i].Split(',');

                int NumberOfInfectedPeopleNumberZ = int.Parse(a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header2, "国内の感染者数_1日ごとの発表数")]);
                string[] date = a[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header2, "日付")].Split('/');

                int month = int.Parse(date[1]);
                int day = int.Parse(date[2]);
                int year = int.Parse(date[0]);
                DateTime dat = new DateTime(year, month, day);

                int Col = Array.IndexOf<DateTime>(this.Data[this.Ntype[FileType]].DateList, dat);
                zen_total[Col] = NumberOfInfectedPeopleNumberZ;
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, zen_total, zen);

            // その他 compares cumulative counts: national cumulative minus the sum of the regional
            // cumulatives. It then takes day-to-day differences and clips drops to 0; gaps of 2, 5
            // and 4 give daily values 2, 3 and 0. This needs Prefecture[zen] and the regions to be
            // built already.
            int oth = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "その他");
            int[] oth_total = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            int[] oth_total2 = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            int[] oth_total3 = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            List<int> oth_ken = new List<int>();
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "北海道地方"));
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "東北地方"));
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "関東地方"));
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "中部地方"));
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "近畿地方"));
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "中国地方"));
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "四国地方"));
            oth_ken.Add(Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "九州地方"));
            oth_ken.RemoveAll(s => s < 0);
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                for (int j = 0; j < oth_ken.Count; j++)
                {
                    oth_total[i] += this.Data[this.Ntype[FileType]].Prefecture[oth_ken[j]].NumberOfInfectedPeople[i];
                }
            }
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                oth_total2[i] =
                    this.Data[this.Ntype[FileType]].Prefecture[zen].NumberOfInfectedPeople[i] - oth_total[i];
            }
            // The first day's gap is used as it stands. Later days take only positive rises, and
            // the other entries keep the array default of 0.
            oth_total3[0] = oth_total2[0];
            for (int i = 1; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                int temp = oth_total2[i] - oth_total2[i - 1];
                if (temp > 0)
                {
                    oth_total3[i] = temp;
                }
            }
            CalcPrefectureJAGandNHKandMHLW(FileType, oth_total3, oth);
            return;
        }

        /// <summary>
        /// Every column holds daily counts for one area, so each area goes straight to the Calc
        /// method. Aggregate columns come from the file itself rather than from sums, and
        /// SetTextView reads the one named "ALL".
        /// </summary>
        private void InitPrefectureMHLW()
        {
            string FileType = "MHLW";

            int[,] NumberOfInfectedPeopleDaily = new int[
                this.Data[this.Ntype[FileType]].PrefectureName.Length,
                this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart[i].Split(',');

                for (int j = 0; j < this.Data[this.Ntype[FileType]].PrefectureName.Length; j++)
                {
                    // Line i is date i and column j + 1 is area j. A field that is not an integer
                    // makes int.Parse throw, so the load stops before the flag is set.
                    NumberOfInfectedPeopleDaily[j, i] = int.Parse(a[j + 1]);
                }
            }

            for (int i = 0; i < this.Data[this.Ntype[FileType]].PrefectureName.Length; i++)
            {
                int[] NumberOfInfectedPeopleDaily2 = new int[NumberOfInfectedPeopleDaily.GetLength(1)];
                for (int j = 0; j < NumberOfInfectedPeopleDaily.GetLength(1); j++)
                {
                    NumberOfInfectedPeopleDaily2[j] = NumberOfInfectedPeopleDaily[i, j];
                }
                CalcPrefectureJAGandNHKandMHLW(FileType, NumberOfInfectedPeopleDaily2, i);
            }
            return;
        }

        /// <summary>
        /// Sums each line's cumulative counts into its country's row and builds every country from
        /// its cumulative series. It then builds "World" as the sum of all country series.
        /// </summary>
        private void InitPrefectureJHU()
        {
            string FileType = "JHU";

            int[,] NumberOfInfectedPeople = new int[
                this.Data[this.Ntype[FileType]].PrefectureName.Length,
                this.Data[this.Ntype[FileType]].DateList.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].RealDataPart.Length; i++)
            {
                string[] a = this.Data[this.Ntype[FileType]].RealDataPart[i].Split(',');
                List<string> a1 = new List<string>();
                a1.AddRange(a);
                for (int j = 0; j < a1.Count; j++)
                {
                    if (a1[j] != string.Empty)
                    {
                        if (a1[j].TrimStart()[0] == '\"')
                        {
                            while (a1[j].TrimEnd()[a1[j].TrimEnd().Length - 1] != '\"')
                            {
                                a1[j] = a1[j] + "," + a1[j + 1];
                                a1.RemoveAt(j + 1);
                            }
                        }
                    }
                }

                string CountryName = a1[Array.IndexOf<string>(this.Data[this.Ntype[FileType]].Header, "Country/Region")];
                int PrefectureNameElement = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, CountryName);

                for (int j = 0; j < this.Data[this.Ntype[FileType]].DateList.Length; j++)
                {
                    // += adds the lines of one country together; two lines with 10 and 5 on one
                    // date give 15 for that country. The date values start at column 4, matching
                    // the header.
                    NumberOfInfectedPeople[PrefectureNameElement, j] += int.Parse(a1[j + 4]);
                }
            }

            // add is the number of countries; "World" is the single last entry.
            int add = this.Data[this.Ntype[FileType]].PrefectureName.Length - 1;
            for (int i = 0; i < add; i++)
            {
                int[] NumberOfInfectedPeople2 = new int[NumberOfInfectedPeople.GetLength(1)];
                for (int j = 0; j < NumberOfInfectedPeople.GetLength(1); j++)
                {
                    NumberOfInfectedPeople2[j] = NumberOfInfectedPeople[i, j];
                }
                CalcPrefectureJHU(NumberOfInfectedPeople2, i);
            }

            int wld = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "World");
            int[] NumberOfInfectedPeople3 = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            // World sums the cumulative counts that CalcPrefectureJHU has just stored for the
            // countries, so this loop must follow the one above.
            for (int i = 0; i < add; i++)
            {
                for (int j = 0; j < this.Data[this.Ntype[FileType]].DateList.Length; j++)
                {
                    NumberOfInfectedPeople3[j] += this.Data[this.Ntype[FileType]].Prefecture[i].NumberOfInfectedPeople[j];
                }
            }
            CalcPrefectureJHU(NumberOfInfectedPeople3, wld);

            return;
        }

        /// <summary>
        /// Builds one area's record from its daily counts: a running cumulative count, days since
        /// its first case, the seven-day increase and the weekly growth factor. The record is
        /// stored at Prefecture[Number] under PrefectureName[Number], which keeps
        /// Prefecture[k].Name equal to PrefectureName[k] for the name-to-index lookups elsewhere.
        /// </summary>
        private void CalcPrefectureJAGandNHKandMHLW(string FileType, int[] NumberOfInfectedPeopleDaily, int Number)
        {
            string Name = this.Data[this.Ntype[FileType]].PrefectureName[Number];
            string UTF8 = "";
            int[] NumberOfDaysElapsedFromFirst = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            int[] NumberOfInfectedPeople = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            double[] NumberOfInfectedPeopleDailyAver = new double[this.Data[this.Ntype[FileType]].DateList.Length];
            double[] IncreaseSpeedOfInfected = new double[this.Data[this.Ntype[FileType]].DateList.Length];

            // NumberOfInfectedPeople
            NumberOfInfectedPeople[0] = NumberOfInfectedPeopleDaily[0];
            // Running sum: daily counts 3, 0, 5 give cumulative counts 3, 3, 8.
            for (int i = 1; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                NumberOfInfectedPeople[i] = NumberOfInfectedPeople[i - 1] + NumberOfInfectedPeopleDaily[i];
            }

            // NumberOfDaysElapsedFromFirst
            DateTime Date = new DateTime(2050, 1, 1);
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length - 1; i++)
            {
                if (NumberOfInfectedPeople[0] > 0)
                {
                    Date = this.Data[this.Ntype[FileType]].DateList[0];
                    break;
                }
                else if (NumberOfInfectedPeople[i] == 0 && NumberOfInfectedPeople[i + 1] != 0)
                {
                    Date = this.Data[this.Ntype[FileType]].DateList[i + 1];
                    break;
                }
            }
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                int temp = (int)((this.Data[this.Ntype[FileType]].DateList[i] - Date).TotalDays);
                // Dates before the origin keep 0, the array's default.
                if (temp >= 0) { NumberOfDaysElapsedFromFirst[i] = temp; }
            }

            // NumberOfInfectedPeopleDailyAver, IncreaseSpeedOfInfected
            int a = 7;
            // From index 7 on, the seven-day increase is the cumulative count minus the count
            // seven entries back. The factor is today's cumulative count over that earlier count:
            // 150 then 200 gives an increase of 50 and a factor of 200 / 150 ≈ 1.33333.
            for (int i = a; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                double Date2 = (this.Data[this.Ntype[FileType]].DateList[i] - this.Data[this.Ntype[FileType]].DateList[i - a]).TotalDays;
                double GetNumber = NumberOfInfectedPeople[i] - NumberOfInfectedPeople[i - a];

                // Date2 == 7 only when the date seven entries back is exactly seven calendar days
                // earlier; after a gap in the dates, both arrays keep 0 at that index. The factor
                // also stays 0 where the count seven days earlier was 0.
                if (Date2 == a)
                {
                    NumberOfInfectedPeopleDailyAver[i] = GetNumber;
                    if (NumberOfInfectedPeople[i] - NumberOfInfectedPeopleDailyAver[i] != 0)
                    {
                        // The divisor is the cumulative count seven entries back. An int divided
                        // by a double gives a double, so the factor is not truncated.
                        IncreaseSpeedOfInfected[i] = NumberOfInfectedPeople[i] / (NumberOfInfectedPeople[i] - NumberOfInfectedPeopleDailyAver[i]);
                    }
                }
            }

            this.Data[this.Ntype[FileType]].Prefecture[Number] = new Prefecture(Name, UTF8, NumberOfDaysElapsedFromFirst, NumberOfInfectedPeople, NumberOfInfectedPeopleDaily, NumberOfInfectedPeopleDailyAver, IncreaseSpeedOfInfected);
            return;
        }

        /// <summary>
        /// Builds the same record as the method above, but starts from a cumulative series and
        /// derives the daily counts from it. It is used only for the "JHU" slot.
        /// </summary>
        private void CalcPrefectureJHU(int[] NumberOfInfectedPeople, int Number)
        {
            string FileType = "JHU";

            string Name = this.Data[this.Ntype[FileType]].PrefectureName[Number];
            string UTF8 = "";
            int[] NumberOfDaysElapsedFromFirst = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            int[] NumberOfInfectedPeopleDaily = new int[this.Data[this.Ntype[FileType]].DateList.Length];
            double[] NumberOfInfectedPeopleDailyAver = new double[this.Data[this.Ntype[FileType]].DateList.Length];
            double[] IncreaseSpeedOfInfected = new double[this.Data[this.Ntype[FileType]].DateList.Length];

            // NumberOfInfectedPeopleDaily
            NumberOfInfectedPeopleDaily[0] = NumberOfInfectedPeople[0];
            for (int i = 1; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                // A day whose cumulative count falls keeps a daily count of 0 instead of a
                // negative number. Example: 100 then 98 gives 0, and the next rise is counted from
                // 98.
                int GetCheck = NumberOfInfectedPeople[i] - NumberOfInfectedPeople[i - 1];
                if (GetCheck > 0)
                {
                    NumberOfInfectedPeopleDaily[i] = GetCheck;
                }
            }

            // NumberOfDaysElapsedFromFirst
            DateTime Date = new DateTime(2050, 1, 1);
            // Same first-case origin rule as in CalcPrefectureJAGandNHKandMHLW, applied to the
            // given cumulative series.
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length - 1; i++)
            {
                if (NumberOfInfectedPeople[0] > 0)
                {
                    Date = this.Data[this.Ntype[FileType]].DateList[0];
                    break;
                }
                else if (NumberOfInfectedPeople[i] == 0 && NumberOfInfectedPeople[i + 1] != 0)
                {
                    Date = this.Data[this.Ntype[FileType]].DateList[i + 1];
                    break;
                }
            }
            for (int i = 0; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                int temp = (int)((this.Data[this.Ntype[FileType]].DateList[i] - Date).TotalDays);
                if (temp >= 0) { NumberOfDaysElapsedFromFirst[i] = temp; }
            }

            // NumberOfInfectedPeopleDailyAver, IncreaseSpeedOfInfected
            int a = 7;
            // Same seven-day increase and growth factor as in the method above, computed from the
            // cumulative series directly.
            for (int i = a; i < this.Data[this.Ntype[FileType]].DateList.Length; i++)
            {
                double Date2 = (this.Data[this.Ntype[FileType]].DateList[i] - this.Data[this.Ntype[FileType]].DateList[i - a]).TotalDays;
                double GetNumber = NumberOfInfectedPeople[i] - NumberOfInfectedPeople[i - a];

                if (Date2 == a)
                {
                    NumberOfInfectedPeopleDailyAver[i] = GetNumber;
                    if (NumberOfInfectedPeople[i] - NumberOfInfectedPeopleDailyAver[i] != 0)
                    {
                        IncreaseSpeedOfInfected[i] = NumberOfInfectedPeople[i] / (NumberOfInfectedPeople[i] - NumberOfInfectedPeopleDailyAver[i]);
                    }
                }
            }

            this.Data[this.Ntype[FileType]].Prefecture[Number] = new Prefecture(Name, UTF8, NumberOfDaysElapsedFromFirst, NumberOfInfectedPeople, NumberOfInfectedPeopleDaily, NumberOfInfectedPeopleDailyAver, IncreaseSpeedOfInfected);
            return;
        }

        /// <summary>
        /// Builds the display order for one side from its sort radio, its direction radio and the
        /// two exclusion boxes. It stores the result as OutputOrder (names) and OutputOrderNumber
        /// (indices into PrefectureName and Prefecture).
        /// </summary>
        private void SetOutputNumber(string FileType)
        {
            List<string> Order = new List<string>();
            string[] PrefectureName = new string[this.Data[this.Ntype[FileType]].Prefecture.Length];
            double[] OutputNumber = new double[this.Data[this.Ntype[FileType]].Prefecture.Length];
            // These are the last date index and the one before it. The grid's total, daily and
            // speed columns read the same positions.
            int DataNumberTotal = this.Data[this.Ntype[FileType]].DateList.Length - 1;
            int DataNumberIncreasePre = this.Data[this.Ntype[FileType]].DateList.Length - 2;

            // The checked radio in each group is found by its Checked state, and its Text selects
            // the switch case below. The radio texts in the designer must therefore match the case
            // strings exactly; a text that matches no case fills neither the names array nor the
            // values array.
            RadioButton SortOrder = this.groupBoxSortOrder_JPN.Controls.OfType<RadioButton>().SingleOrDefault(rb => rb.Checked);
            RadioButton SortOrderDirection = this.groupBoxSortOrderDirection_JPN.Controls.OfType<RadioButton>().SingleOrDefault(rb => rb.Checked);
            CheckBox ExcludingAreas = this.checkBoxExcludingAreas_JPN;
            CheckBox ExcludingSmall = this.checkBoxExcludingSmall_JPN;
            TextBox ExcludingSmallNumber = this.textBoxExcludingSmall_JPN;
            string SortOrderString = "";
            string SortOrderDirectionString = "";
            int ExcludingSmallNumberI = 0;

            if (FileType == this.JPN)
            {
                SortOrder = this.groupBoxSortOrder_JPN.Controls.OfType<RadioButton>().SingleOrDefault(rb => rb.Checked);
                SortOrderDirection = this.groupBoxSortOrderDirection_JPN.Controls.OfType<RadioButton>().SingleOrDefault(rb => rb.Checked);
                ExcludingAreas = this.checkBoxExcludingAreas_JPN;
                ExcludingSmall = this.checkBoxExcludingSmall_JPN;
                ExcludingSmallNumber = this.textBoxExcludingSmall_JPN;
            }
            else if (FileType == this.WLD)
            {
                SortOrder = this.groupBoxSortOrder_WLD.Controls.OfType<RadioButton>().SingleOrDefault(rb => rb.Checked);
                SortOrderDirection = this.groupBoxSortOrderDirection_WLD.Controls.OfType<RadioButton>().SingleOrDefault(rb => rb.Checked);
                ExcludingAreas = this.checkBoxExcludingAreas_WLD;
                ExcludingSmall = this.checkBoxExcludingSmall_WLD;
                ExcludingSmallNumber = this.textBoxExcludingSmall_WLD;
            }
            SortOrderString = SortOrder.Text;
            SortOrderDirectionString = SortOrderDirection.Text;

            // "感染者数累計" takes the last cumulative count, "感染者数増加速度" the last growth factor, and
            // "当日の新規感染者数" the last daily count. "前回の新規感染者数" takes the daily count one date
            // earlier, and "名前" fills names only.
            switch (SortOrderString)
            {
                case "感染者数累計":
                    for (int i = 0; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                    {
                        PrefectureName[i] = this.Data[this.Ntype[FileType]].Prefecture[i].Name;
                        OutputNumber[i] = this.Data[this.Ntype[FileType]].Prefecture[i].NumberOfInfectedPeople[DataNumberTotal];
                    }
                    break;
                case "感染者数増加速度":
                    for (int i = 0; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                    {
                        PrefectureName[i] = this.Data[this.Ntype[FileType]].Prefecture[i].Name;
                        OutputNumber[i] = this.Data[this.Ntype[FileType]].Prefecture[i].IncreaseSpeedOfInfected[DataNumberTotal];
                    }
                    break;
                case "当日の新規感染者数":
                    for (int i = 0; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                    {
                        PrefectureName[i] = this.Data[this.Ntype[FileType]].Prefecture[i].Name;
                        OutputNumber[i] = this.Data[this.Ntype[FileType]].Prefecture[i].NumberOfInfectedPeopleDaily[DataNumberTotal];
                    }
                    break;
                case "前回の新規感染者数":
                    for (int i = 0; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                    {
                        PrefectureName[i] = this.Data[this.Ntype[FileType]].Prefecture[i].Name;
                        OutputNumber[i] = this.Data[this.Ntype[FileType]].Prefecture[i].NumberOfInfectedPeopleDaily[DataNumberIncreasePre];
                    }
                    break;
                case "名前":
                    for (int i = 0; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                    {
                        PrefectureName[i] = this.Data[this.Ntype[FileType]].Prefecture[i].Name;
                    }
                    break;
            }

            // An exchange sort that swaps names together with their values. Descending on 3, 7, 5
            // swaps positions 0 and 1, then positions 1 and 2, giving 7, 5, 3. Equal values are
            // never swapped.
            if (SortOrderString != "名前")
            {
                switch (SortOrderDirectionString)
                {
                    case "降順":
                        for (int j = 0; j < this.Data[this.Ntype[FileType]].Prefecture.Length; j++)
                        {
                            for (int i = j + 1; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                            {
                                if (OutputNumber[j] < OutputNumber[i])
                                {
                                    double TempN = OutputNumber[j];
                                    OutputNumber[j] = OutputNumber[i];
                                    OutputNumber[i] = TempN;
                                    string TempP = PrefectureName[j];
                                    PrefectureName[j] = PrefectureName[i];
                                    PrefectureName[i] = TempP;
                                }
                            }
                        }
                        break;
                    case "昇順":
                        for (int j = 0; j < this.Data[this.Ntype[FileType]].Prefecture.Length; j++)
                        {
                            for (int i = j + 1; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                            {
                                if (OutputNumber[j] > OutputNumber[i])
                                {
                                    double TempN = OutputNumber[j];
                                    OutputNumber[j] = OutputNumber[i];
                                    OutputNumber[i] = TempN;
                                    string TempP = PrefectureName[j];
                                    PrefectureName[j] = PrefectureName[i];
                                    PrefectureName[i] = TempP;
                                }
                            }
                        }
                        break;
                }

                for (int i = 0; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                {
                    string st = PrefectureName[i];
                    Order.Add(st);
                }
            }
            else if (SortOrderString == "名前")
            {
                // Names sort with the default string comparer, and "降順" reverses that ascending
                // result. Any other direction text leaves numeric sorts unsorted and name sorts
                // ascending.
                Array.Sort(PrefectureName);
                if (SortOrderDirectionString == "降順")
                {
                    Array.Reverse(PrefectureName);
                }

                for (int i = 0; i < this.Data[this.Ntype[FileType]].Prefecture.Length; i++)
                {
                    string st = PrefectureName[i];
                    Order.Add(st);
                }
            }

            // Cleared here so that an earlier parse error disappears once the threshold is valid
            // again.
            this.labelException.Text = "";

            if (ExcludingSmall.Checked == true)
            {
                try
                {
                    // An empty box means threshold 0, which removes only the areas with no cases.
                    if (ExcludingSmallNumber.Text == null || ExcludingSmallNumber.Text.Length == 0)
                    {
                        ExcludingSmallNumberI = 0;
                    }
                    else
                    {
                        ExcludingSmallNumberI = int.Parse(ExcludingSmallNumber.Text);
                    }
                }
                catch (Exception e)
                {
                    this.labelException.Text = e.Message;
                    return;
                }
                // Names are collected first and removed afterwards, so Order is not changed while
                // it is being walked. Each test finds the area's last cumulative count by looking
                // its name up in PrefectureName.
                List<string> Delete = new List<string>();
                for (int i = 0; i < Order.Count; i++)
                {
                    string st2 = Order[i];
                    int a2 = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, st2);
                    // As the checkbox says, an area whose cumulative count equals the threshold
                    // is removed too.
                    if (this.Data[this.Ntype[FileType]].Prefecture[a2].NumberOfInfectedPeople[DataNumberTotal] <= ExcludingSmallNumberI)
                    {
                        Delete.Add(st2);
                    }
                }
                Order.RemoveAll(Delete.Contains);
            }

            // "JHU" moves "World" to the front, so it heads the list even if the threshold step
            // above removed it. "JAG" and "NHK" likewise put 全国, the eight regions and その他 at the
            // top in a fixed order. "MHLW" gets no reordering, so its "ALL" area stays where the
            // sort put it.
            switch (FileType)
            {
                case "JAG":
                    Order.RemoveAll(s => s == "北海道地方" || s ==  "東北地方" || s == "関東地方"
                        || s == "中部地方" || s == "近畿地方" || s == "中国地方" || s == "四国地方" || s == "九州地方" || s == "全国" || s == "その他");
                    Order.Insert(0, "全国");
                    Order.Insert(1, "北海道地方");
                    Order.Insert(2, "東北地方");
                    Order.Insert(3, "関東地方");
                    Order.Insert(4, "中部地方");
                    Order.Insert(5, "近畿地方");
                    Order.Insert(6, "中国地方");
                    Order.Insert(7, "四国地方");
                    Order.Insert(8, "九州地方");
                    Order.Insert(9, "その他");
                    break;
                case "JHU":
                    Order.RemoveAll(s => s == "World");
                    Order.Insert(0, "World");
                    break;
                case "NHK":
                    Order.RemoveAll(s => s == "北海道地方" || s == "東北地方" || s == "関東地方"
                        || s == "中部地方" || s == "近畿地方" || s == "中国地方" || s == "四国地方" || s == "九州地方" || s == "全国" || s == "その他");
                    Order.Insert(0, "全国");
                    Order.Insert(1, "北海道地方");
                    Order.Insert(2, "東北地方");
                    Order.Insert(3, "関東地方");
                    Order.Insert(4, "中部地方");
                    Order.Insert(5, "近畿地方");
                    Order.Insert(6, "中国地方");
                    Order.Insert(7, "四国地方");
                    Order.Insert(8, "九州地方");
                    Order.Insert(9, "その他");
                    break;
                default:
                    break;
            }

            // Runs after the re-insertion above, so ticking this box removes the aggregate rows
            // for every key. "ALL" and "World" are in the list to cover the "MHLW" and "JHU" data.
            if (ExcludingAreas.Checked)
            {
                Order.RemoveAll(s => s == "北海道地方" || s == "東北地方" || s == "関東地方" || s == "中部地方" || s == "近畿地方"
                    || s == "中国地方" || s == "四国地方" || s == "九州地方" || s == "全国" || s == "その他" || s == "ALL" || s == "World");
            }

            // OutputOrderNumber[i] is the index of OutputOrder[i] in PrefectureName;
            // OutputDataGridView and Output use it to reach Prefecture.
            this.Data[this.Ntype[FileType]].OutputOrder = Order.ToArray();
            int[] OutputOrderNumber = new int[this.Data[this.Ntype[FileType]].OutputOrder.Length];
            for (int i = 0; i < this.Data[this.Ntype[FileType]].OutputOrder.Length; i++)
            {
                string st = this.Data[this.Ntype[FileType]].OutputOrder[i];
                OutputOrderNumber[i] = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, st);
            }
            this.Data[this.Ntype[FileType]].OutputOrderNumber = OutputOrderNumber;
            return;
        }

        /// <summary>
        /// Shows the last date and the last cumulative count of the side's total area. That area is
        /// "ALL" for "MHLW", 全国 for "JAG" and "NHK", and "World" for the world side. The date text
        /// follows the current culture's short date format.
        /// </summary>
        private void SetTextView(string FileType)
        {
            int DataNumberTotal = this.Data[this.Ntype[FileType]].DateList.Length - 1;

            if (FileType == "MHLW")
            {
                this.labelDate_JPN.Text = this.Data[this.Ntype[FileType]].DateList[DataNumberTotal].ToShortDateString();
                int ALLNumber = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "ALL");
                this.labelInfectedTotal_JPN.Text = this.Data[this.Ntype[FileType]].Prefecture[ALLNumber].NumberOfInfectedPeople[DataNumberTotal].ToString() + " [人]";
            }
            else if (FileType == "JAG" || FileType == "NHK")
            {
                this.labelDate_JPN.Text = this.Data[this.Ntype[FileType]].DateList[DataNumberTotal].ToShortDateString();
                int JPNNumber = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "全国");
                this.labelInfectedTotal_JPN.Text = this.Data[this.Ntype[FileType]].Prefecture[JPNNumber].NumberOfInfectedPeople[DataNumberTotal].ToString() + " [人]";
            }
            else if (FileType == this.WLD)
            {
                this.labelDate_WLD.Text = this.Data[this.Ntype[FileType]].DateList[DataNumberTotal].ToShortDateString();
                int WLDNumber = Array.IndexOf<string>(this.Data[this.Ntype[FileType]].PrefectureName, "World");
                this.labelInfectedTotal_WLD.Text = this.Data[this.Ntype[FileType]].Prefecture[WLDNumber].NumberOfInfectedPeople[DataNumberTotal].ToString() + " [人]";
            }
            return;
        }

        /// <summary>
        /// Redraws the grid from scratch, one row per OutputOrderNumber entry. Each row holds the
        /// name, the last cumulative count, the daily count one date before the last, the daily
        /// count on the last date, and the last growth factor.
        /// </summary>
        private void OutputDataGridView(string FileType)
        {
            int DataNumberTotal = this.Data[this.Ntype[FileType]].DateList.Length - 1;
            // Equal to DataNumberTotal; both point at the last date.
            int DataNumberIncrease = this.Data[this.Ntype[FileType]].DateList.Length - 1;
            int DataNumberIncreasePre = this.Data[this.Ntype[FileType]].DateList.Length - 2;

            DataGridView dataGridView = this.dataGridView_JPN;
            if (FileType == this.JPN)
            {
                dataGridView = this.dataGridView_JPN;
            }
            else if (FileType == this.WLD)
            {
                dataGridView = this.dataGridView_WLD;
            }

            dataGridView.Rows.Clear();
            for (int i = 0; i < this.Data[this.Ntype[FileType]].OutputOrderNumber.Length; i++)
            {
                int Number = this.Data[this.Ntype[FileType]].OutputOrderNumber[i];
                string Name = this.Data[this.Ntype[FileType]].OutputOrder[i];
                int ReportNumber = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfInfectedPeople[DataNumberTotal];
                int ReportNumber2 = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfInfectedPeopleDaily[DataNumberIncreasePre];
                int ReportNumber3 = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfInfectedPeopleDaily[DataNumberIncrease];
                double ReportSpeed = this.Data[this.Ntype[FileType]].Prefecture[Number].IncreaseSpeedOfInfected[DataNumberIncrease];
                dataGridView.Rows.Add(new object[] { Name, ReportNumber, ReportNumber2, ReportNumber3, ReportSpeed });
            }
            return;
        }

        /// <summary>
        /// Writes the summary: a 16-line preamble, two header rows, then one row per date with
        /// three columns per area (local elapsed days, cumulative count, new cases in the last
        /// seven days).
        /// </summary>
        private void Output(string FileType)
        {
            // Sheet1 holds the two header rows and Sheet2 holds one data row per date. Both are
            // written after the preamble, in that order.
            List<List<string>> Sheet1 = new List<List<string>>();
            List<List<string>> Sheet2 = new List<List<string>>();
            int LineNo = 0;
            //データ出力
            Sheet1.Add(new List<string>());
            // Two blank cells sit above the Date and elapsed-day columns. Each area name is
            // followed by two blanks so it heads its three columns.
            Sheet1[LineNo].Add("");
            Sheet1[LineNo].Add("");
            for (int i = 0; i < this.Data[this.Ntype[FileType]].OutputOrder.Length; i++)
            {
                Sheet1[LineNo].Add(this.Data[this.Ntype[FileType]].OutputOrder[i]);
                Sheet1[LineNo].Add("");
                Sheet1[LineNo].Add("");
            }
            LineNo++;

            Sheet1.Add(new List<string>());
            Sheet1[LineNo].Add("Date");
            Sheet1[LineNo].Add("経過時間[day]");
            for (int i = 0; i < this.Data[this.Ntype[FileType]].OutputOrder.Length; i++)
            {
                Sheet1[LineNo].Add(this.Data[this.Ntype[FileType]].OutputOrder[i] + "_経過時間Local[day]");
                Sheet1[LineNo].Add(this.Data[this.Ntype[FileType]].OutputOrder[i] + "_感染者数累計(回復者／死者含)[人]");
                Sheet1[LineNo].Add(this.Data[this.Ntype[FileType]].OutputOrder[i] + "_直近1週間あたりの新規感染者数[人/week]");
            }

            for (int j = 0; j < this.Data[this.Ntype[FileType]].DateList.Length; j++)
            {
                Sheet2.Add(new List<string>());
                Sheet2[j].Add(this.Data[this.Ntype[FileType]].DateList[j].ToShortDateString());
                // The second column is NumberOfDaysElapsedOrigin, the days since the slot's first
                // date.
                Sheet2[j].Add(this.Data[this.Ntype[FileType]].NumberOfDaysElapsedOrigin[j].ToString());

                for (int i = 0; i < this.Data[this.Ntype[FileType]].OutputOrder.Length; i++)
                {
                    int Number = this.Data[this.Ntype[FileType]].OutputOrderNumber[i];

                    // Local elapsed days are blank for dates before the area's first case. A 0
                    // followed by 0 is blanked, so the first-case date, a 0 followed by 1, still
                    // shows 0. On the last date any 0 is blanked, because there is no next value
                    // to compare.
                    if (j < this.Data[this.Ntype[FileType]].DateList.Length - 1)
                    {
                        string st = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfDaysElapsedFromFirst[j].ToString();
                        string st2 = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfDaysElapsedFromFirst[j + 1].ToString();
                        if (st == "0" && st2 == "0") { st = ""; }
                        Sheet2[j].Add(st);
                    }
                    else if (j == this.Data[this.Ntype[FileType]].DateList.Length - 1)
                    {
                        string a = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfDaysElapsedFromFirst[j].ToString();
                        if (a == "0") { a = ""; }
                        Sheet2[j].Add(a);
                    }

                    // Zero cumulative counts and zero seven-day increases are written as empty
                    // cells.
                    string st3 = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfInfectedPeople[j].ToString();
                    if (st3 == "0") { st3 = ""; }
                    Sheet2[j].Add(st3);

                    string st4 = this.Data[this.Ntype[FileType]].Prefecture[Number].NumberOfInfectedPeopleDailyAver[j].ToString();
                    if (st4 == "0") { st4 = ""; }
                    Sheet2[j].Add(st4);
                }
            }

            SaveFileDialog sfd = this.saveFileDialog1;
            // The suggested name is the key plus "_summary" plus the downloaded file's extension,
            // for example "JHU_summary.csv".
            sfd.FileName = FileType + "_summary" + this.Data[this.Ntype[FileType]].FileExtension;
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sfd.Filter = "txtファイル(*.txt;*.TXT)|*.txt;*.TXT|csvファイル(*.csv;*.CSV)|*.csv;*.CSV|すべてのファイル(*.*)|*.*";
            // FilterIndex is 1-based, so 3 selects the all-files entry and the suggested extension
            // is kept.
            sfd.FilterIndex = 3;
            sfd.Title = "保存先のファイルを選択してください";
            sfd.OverwritePrompt = true;
            sfd.CheckPathExists = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // false overwrites any existing file. Encoding.Default means the written bytes
                    // depend on the runtime's default encoding.
                    using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.Default))
                    {
                        switch (FileType)
                        {
                            case "JAG":
                                sw.WriteLine("元データ：J.A.G JAPAN Corp.,https://dl.dropboxusercontent.com/s/6mztoeb6xf78g5w/COVID-19.csv");
                                sw.WriteLine("各項目の説明は以下のとおりです。");
                                sw.WriteLine("Date：元データの日付(確定日)。");
                                sw.WriteLine("経過時間[day]：元データの最初の日付(2020年1月15日)を基準とした経過日数");
                                sw.WriteLine("経過時間Local[day]：注目している地域あるいは都道府県内の初感染者が確認された「確定日」を基準とした経過日数");
                                sw.WriteLine("各地方の集約は以下のとおりです。");
                                sw.WriteLine("東北地方：青森県／岩手県／宮城県／秋田県／山形県／福島県");
                                sw.WriteLine("関東地方：東京都／茨城県／栃木県／群馬県／埼玉県／千葉県／神奈川県");
                                sw.WriteLine("中部地方：新潟県／富山県／石川県／福井県／山梨県／長野県／岐阜県／静岡県／愛知県");
                                sw.WriteLine("近畿地方：京都府／大阪府／三重県／滋賀県／兵庫県／奈良県／和歌山県");
                                sw.WriteLine("中国地方：鳥取県／島根県／岡山県／広島県／山口県");
                                sw.WriteLine("四国地方：徳島県／香川県／愛媛県／高知県");
                                sw.WriteLine("九州地方：福岡県／佐賀県／長崎県／大分県／熊本県／宮崎県／鹿児島県／沖縄県");
                                sw.WriteLine("その他：羽田空港／成田空港／中部国際空港／関西国際空港／不明");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                break;
                            case "NHK":
                                sw.WriteLine("元データ：NHK,https://www3.nhk.or.jp/n-data/opendata/coronavirus/nhk_news_covid19_prefectures_daily_data.csv, https://www3.nhk.or.jp/n-data/opendata/coronavirus/nhk_news_covid19_domestic_daily_data.csv");
                                sw.WriteLine("各項目の説明は以下のとおりです。");
                                sw.WriteLine("Date：元データの日付。");
                                sw.WriteLine("経過時間[day]：元データの最初の日付(2020年1月16日)を基準とした経過日数");
                                sw.WriteLine("経過時間Local[day]：注目している地域あるいは都道府県内の初感染者が確認された日付を基準とした経過日数");
                                sw.WriteLine("各地方の集約は以下のとおりです。");
                                sw.WriteLine("東北地方：青森県／岩手県／宮城県／秋田県／山形県／福島県");
                                sw.WriteLine("関東地方：東京都／茨城県／栃木県／群馬県／埼玉県／千葉県／神奈川県");
                                sw.WriteLine("中部地方：新潟県／富山県／石川県／福井県／山梨県／長野県／岐阜県／静岡県／愛知県");
                                sw.WriteLine("近畿地方：京都府／大阪府／三重県／滋賀県／兵庫県／奈良県／和歌山県");
                                sw.WriteLine("中国地方：鳥取県／島根県／岡山県／広島県／山口県");
                                sw.WriteLine("四国地方：徳島県／香川県／愛媛県／高知県");
                                sw.WriteLine("九州地方：福岡県／佐賀県／長崎県／大分県／熊本県／宮崎県／鹿児島県／沖縄県");
                                sw.WriteLine("その他：都道府県データと全国データとの差異 (元データである2種類のcsvデータの差異)");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                break;
                            case "MHLW":
                                sw.WriteLine("元データ：MHLW,https://covid19.mhlw.go.jp/public/opendata/newly_confirmed_cases_daily.csv");
                                sw.WriteLine("各項目の説明は以下のとおりです。");
                                sw.WriteLine("Date：元データの日付。");
                                sw.WriteLine("経過時間[day]：元データの最初の日付(2020年1月16日)を基準とした経過日数");
                                sw.WriteLine("経過時間Local[day]：注目している地域あるいは都道府県内の初感染者が確認された日付を基準とした経過日数");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                break;
                            case "JHU":
                                sw.WriteLine("元データ：Johns Hopkins University,https://raw.githubusercontent.com/CSSEGISandData/COVID-19/master/csse_covid_19_data/csse_covid_19_time_series/time_series_covid19_confirmed_global.csv");
                                sw.WriteLine("各項目の説明は以下のとおりです。");
                                sw.WriteLine("Date：元データの日付。");
                                sw.WriteLine("経過時間[day]：元データの最初の日付(2020年1月22日)を基準とした経過日数");
                                sw.WriteLine("経過時間Local[day]：注目している地域あるいは国の初感染者が確認された日付を基準とした経過日数");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                sw.WriteLine("Dummy");
                                break;
                        }
                        // Cells are joined with commas without quoting, and each row ends with an
                        // explicit CRLF. A name that contains a comma or a quote is written as it
                        // stands.
                        for (int j = 0; j < Sheet1.Count(); j++)
                        {
                            for (int i = 0; i < Sheet1[j].Count(); i++)
                            {
                                sw.Write(Sheet1[j][i]);
                                if (Sheet1[j].Count() - 1 > i)
                                {
                                    sw.Write(",");
                                }
                            }
                            sw.Write("\r\n");
                        }
                        for (int j = 0; j < Sheet2.Count(); j++)
                        {
                            for (int i = 0; i < Sheet2[j].Count(); i++)
                            {
                                sw.Write(Sheet2[j][i]);
                                if (Sheet2[j].Count() - 1 > i)
                                {
                                    sw.Write(",");
                                }
                            }
                            sw.Write("\r\n");
                        }
                    }
                    // Reached only after the writer is closed. A failure to open or write the file
                    // shows its message in labelException instead.
                    this.labelComment.Text = "整理したデータは" + sfd.FileName + " に保存されました。";
                }
                catch (Exception e)
                {
                    this.labelException.Text = e.Message;
                }
            }
            return;
        }

        /// <summary>
        /// Compacts the slot array to the chosen areas and copies their series. It then passes them
        /// to a new Form2 window together with the 1-based slot numbers, the maxima and the last
        /// date.
        /// </summary>
        private void SetForm2(string FileType, int[] PrefectureNameOrder)
        {
            // Example: [-1, 12, -1, 4, -1] gives a = 2, ListSlotNumber 2 and 4, and the names of
            // areas 12 and 4, in that order.
            int a = PrefectureNameOrder.Count(s => s >= 0);
            string[] PrefectureName = new string[a];
            int[][] NumberOfDaysElapsedFromFirst = new int[a][];
            int[][] NumberOfInfectedPeople = new int[a][];
            double[][] IncreaseSpeedOfInfected = new double[a][];
            int[] ListSlotNumber = new int[a];

            int Count = 0;
            for (int i = 0; i < PrefectureNameOrder.Length; i++)
            {
                if (PrefectureNameOrder[i] >= 0)
                {
                    ListSlotNumber[Count] = i + 1;
                    PrefectureName[Count] = this.Data[this.Ntype[FileType]].PrefectureName[PrefectureNameOrder[i]];
                    // Clone gives Form2 its own copies of the int and double arrays, so nothing
                    // done to them there changes the stored Prefecture series.
                    NumberOfDaysElapsedFromFirst[Count] = (int[])this.Data[this.Ntype[FileType]].Prefecture[PrefectureNameOrder[i]].NumberOfDaysElapsedFromFirst.Clone();
                    NumberOfInfectedPeople[Count] = (int[])this.Data[this.Ntype[FileType]].Prefecture[PrefectureNameOrder[i]].NumberOfInfectedPeople.Clone();
                    IncreaseSpeedOfInfected[Count] = (double[])this.Data[this.Ntype[FileType]].Prefecture[PrefectureNameOrder[i]].IncreaseSpeedOfInfected.Clone();
                    Count++;
                }
            }

            // Each maximum starts at 0 and takes the largest value over all chosen areas and all
            // dates for its series.
            double maxInfectedSpeed = 0;
            for (int i = 0; i < IncreaseSpeedOfInfected.GetLength(0); i++)
            {
                double temp = IncreaseSpeedOfInfected[i].Max();
                if (temp > maxInfectedSpeed) { maxInfectedSpeed = temp; }
            }

            int maxInfectedNumber = 0;
            for (int i = 0; i < NumberOfInfectedPeople.GetLength(0); i++)
            {
                int temp = NumberOfInfectedPeople[i].Max();
                if (temp > maxInfectedNumber) { maxInfectedNumber = temp; }
            }

            int maxElapsedDay = 0;
            for (int i = 0; i < NumberOfDaysElapsedFromFirst.GetLength(0); i++)
            {
                int temp = NumberOfDaysElapsedFromFirst[i].Max();
                if (temp > maxElapsedDay) { maxElapsedDay = temp; }
            }

            int Number = this.Data[this.Ntype[FileType]].DateList.Length - 1;
            // The last date of the slot, as short date text in the current culture.
            string Date = this.Data[this.Ntype[FileType]].DateList[Number].ToShortDateString();

            Form2 f2 = new Form2(FileType, ListSlotNumber, PrefectureName, Date, maxElapsedDay, maxInfectedNumber, maxInfectedSpeed, NumberOfInfectedPeople, NumberOfDaysElapsedFromFirst, IncreaseSpeedOfInfected);

            // Show opens the window without blocking, so each Graph click can open another window.
            f2.Show();
            return;
        }

        /// <summary>
        /// Centres the column headers and right-aligns the four number columns. Column 4, the
        /// growth factor, uses format N5, so 1.3333333 is shown as 1.33333.
        /// </summary>
        private void SetDataGridView(string FileType)
        {
            DataGridView dataGridView = this.dataGridView_JPN;
            if (FileType == this.JPN)
            {
                dataGridView = this.dataGridView_JPN;
            }
            else if (FileType == this.WLD)
            {
                dataGridView = this.dataGridView_WLD;
            }

            dataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns[4].DefaultCellStyle.Format = "N5";
            return;
        }

        private void ClearLabelComment()
        {
            this.labelException.Text = "";
            this.labelComment.Text = "";
        }

        /// <summary>
        /// *** marks a side with nothing loaded; SetTextView replaces it after a successful load.
        /// </summary>
        private void ClearLabelSummary(string FileType)
        {
            if (FileType == this.JPN)
            {
                this.labelDate_JPN.Text = "***";
                this.labelInfectedTotal_JPN.Text = "***";
            }
            else if (FileType == this.WLD)
            {
                this.labelDate_WLD.Text = "***";
                this.labelInfectedTotal_WLD.Text = "***";
            }
            return;
        }

        /// <summary>
        /// Each slot goes back to "item" plus its 1-based position and is unchecked. SelectedIndex
        /// ends at 0, so a cell click has a slot to fill. With no items the loop does nothing and
        /// the selection is left unchanged.
        /// </summary>
        private void ClearCheckedListBox(string FileType)
        {
            CheckedListBox checkedListBox = this.checkedListBox_JPN;
            if (FileType == this.JPN)
            {
                checkedListBox = this.checkedListBox_JPN;
            }
            else if (FileType == this.WLD)
            {
                checkedListBox = this.checkedListBox_WLD;
            }

            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                checkedListBox.Items[i] = "item" + (i + 1).ToString();
                checkedListBox.SetItemChecked(i, false);
                checkedListBox.SelectedIndex = 0;
            }
            return;
        }
    }
}
