/*
 * Drives Form1 through its private controls, found by name with Ui.Field, Ui.Click and Ui.Raise
 * inside Ui.Run, and checks grids, checked lists, labels, open Form2 charts and saved files
 * against known values of the data served at the address in COVID19_DATA_SERVER. The small helpers
 * read state back. Rows gives a grid as cell values, Items and Checked read a checked list, and
 * Charts finds open Form2 windows. Dialogs runs an action while a timer answers modal dialogs, and
 * Output builds on it to save and read back a file. Side is "JPN" or "WLD", the suffix of each
 * control name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace COVID_19_Analysis.Tests
{
    /// <summary>
    /// Every job of Form1, used through its controls as a user would, with the downloads going
    /// to the stand-in's CSV files (stubs/www).
    /// </summary>
    [Collection("Ui")]
    public class Form1Tests
    {
        readonly Ui Ui;
        /// <summary>
        /// The last date of the served data, in the current culture's short date format; labels,
        /// the chart title and the output are compared with it, so they must format dates the same
        /// way.
        /// </summary>
        readonly string LastDate = new DateTime(2022, 1, 21).ToShortDateString();

        /// <summary>
        /// xUnit passes in the shared Ui; every test runs its body through Ui.Run and gets the
        /// Form1 to act on.
        /// </summary>
        public Form1Tests(Ui Ui)
        {
            this.Ui = Ui;
        }

        /// <summary>
        /// Side picks the suffix, so "JPN" reads dataGridView_JPN.
        /// </summary>
        static DataGridView Grid(Form1 f, string Side)
        {
            return Ui.Field<DataGridView>(f, "dataGridView_" + Side);
        }

        /// <summary>
        /// Each row becomes its cell values in column order; the tests read cell 0 as the area
        /// name, cells 1 to 3 as ints and cell 4 as the growth factor as a double.
        /// </summary>
        static object[][] Rows(Form1 f, string Side)
        {
            return Grid(f, Side).Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray();
        }

        static string[] Names(Form1 f, string Side)
        {
            return Rows(f, Side).Select(r => (string)r[0]).ToArray();
        }

        /// <summary>
        /// Items are compared by ToString, so an untouched list reads "item1" to "item5".
        /// </summary>
        static string[] Items(Form1 f, string Side)
        {
            return Ui.Field<CheckedListBox>(f, "checkedListBox_" + Side).Items.Cast<object>().Select(s => s.ToString()).ToArray();
        }

        static int[] Checked(Form1 f, string Side)
        {
            return Ui.Field<CheckedListBox>(f, "checkedListBox_" + Side).CheckedIndices.Cast<int>().ToArray();
        }

        /// <summary>
        /// Application.OpenForms lists only forms that are shown, so a Form2 built but never shown
        /// is not counted.
        /// </summary>
        static Form2[] Charts()
        {
            return Application.OpenForms.OfType<Form2>().ToArray();
        }

        static void ClickRow(Form1 f, string Side, int Row)
        {
            // Both the current cell and the CellClick event point at Row, so the handler sees the
            // same row whichever of the two it reads.
            DataGridView g = Grid(f, Side);
            g.CurrentCell = g.Rows[Row].Cells[0];
            Ui.Raise(g, "CellClick", new DataGridViewCellEventArgs(0, Row));
        }

        static bool Key(Form1 f, string Side, char c)
        {
            // The result is e.Handled; the tests expect true for a letter and false for digits,
            // backspace and Enter.
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            Ui.Raise(Ui.Field<TextBox>(f, "textBoxExcludingSmall_" + Side), "KeyPress", e);
            return e.Handled;
        }

        /// <summary>
        /// Runs Action while a timer, running inside any modal loop, answers each dialog that
        /// opens: Answer gets the dialog, and the dialog is closed if it is still open. Returns
        /// the titles of the dialogs.
        /// </summary>
        static List<string> Dialogs(Action Action, Action<Form> Answer)
        {
            List<string> Titles = new List<string>();
            Exception Error = null;
            // A Windows Forms timer ticks on the UI thread's message loop, so it still fires
            // inside the nested loop of ShowDialog while Action is blocked; every 200 ms it takes
            // every open modal form.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // ToArray takes a snapshot first, because closing a dialog changes
                // Application.OpenForms during the loop.
                foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
                {
                    Titles.Add(Dialog.Text);
                    try
                    {
                        Answer(Dialog);
                    }
                    catch (Exception e2)
                    {
                        // An exception from Answer, such as a failing Single, is kept instead of
                        // escaping into the message loop, and is thrown once Action returns; if
                        // several occur, only the last is kept.
                        Error = e2;
                    }
                    // Closing any dialog that Answer left open lets the modal call return, so
                    // Action cannot hang; with an empty Answer every dialog is just recorded and
                    // closed.
                    if (Dialog.Visible)
                    {
                        Dialog.Close();
                    }
                }
            };
            t.Start();
            try
            {
                Action();
            }
            finally
            {
                // Disposing in finally stops the timer even when Action throws, so it does not
                // answer dialogs in later code.
                t.Dispose();
            }
            if (Error != null)
            {
                throw Error;
            }
            return Titles;
        }

        /// <summary>
        /// Output data through Mono's managed save dialog: types FileName into its file-name box
        /// and presses Save. Returns the text of the saved file.
        /// </summary>
        static string Output(Form1 f, string Side, string Suggested)
        {
            // A new GUID name under the temp directory keeps runs from clashing; the file is
            // deleted after it is read.
            string FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            List<string> Titles = Dialogs(() => Ui.Click(f, "buttonOutput_" + Side), Dialog =>
            {
                // Single on the combo box whose text equals Suggested both finds the file-name box
                // and checks the suggested name, such as "MHLW_summary.csv".
                Dialog.Controls.OfType<ComboBox>().Single(c => c.Text == Suggested).Text = FileName;
                Dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
            // Exactly one dialog, with this title, means no error dialog appeared before or after
            // the save.
            Assert.Equal(new[] { "保存先のファイルを選択してください" }, Titles);
            Assert.Equal("整理したデータは" + FileName + " に保存されました。", Ui.Field<Label>(f, "labelComment").Text);
            // Read with Encoding.Default; the Japanese headers compared later must decode under
            // it.
            string Text = File.ReadAllText(FileName, Encoding.Default);
            File.Delete(FileName);
            return Text;
        }

        /// <summary>
        /// Uses every button of a side that is not loaded, with its first slot checked, and
        /// checks that none of them does anything.
        /// </summary>
        static void EveryButtonDoesNothing(Form1 f, string Side)
        {
            // An empty Answer turns any dialog into a recorded title, which the Assert.Empty below
            // then rejects.
            List<string> Titles = Dialogs(() =>
            {
                // Checking slot 0 first gives Graph and ClearItem something to act on, so their
                // doing nothing is really tested: afterwards slot 0 is still checked and no chart
                // is open.
                Ui.Field<CheckedListBox>(f, "checkedListBox_" + Side).SetItemChecked(0, true);
                foreach (string Button in new[] { "Sort", "Output", "Top5", "ClearItem", "Graph" })
                {
                    Ui.Click(f, "button" + Button + "_" + Side);
                }
                // Enter in the small-count box sorts like the Sort button, so it too must leave
                // the empty grid alone.
                Assert.False(Key(f, Side, '\r'));
            }, Dialog => { });
            Assert.Empty(Titles);
            Assert.Empty(Charts());
            Assert.Empty(Rows(f, Side));
            Assert.Equal(new[] { "item1", "item2", "item3", "item4", "item5" }, Items(f, Side));
            Assert.Equal(new[] { 0 }, Checked(f, Side));
            Assert.Equal("***", Ui.Field<Label>(f, "labelDate_" + Side).Text);
        }

        [Fact]
        public void StartShowsTheEmptyState()
        {
            this.Ui.Run(f =>
            {
                foreach (string Side in new[] { "JPN", "WLD" })
                {
                    // Before any Get, both sides show "***" and the placeholder items, with
                    // nothing checked.
                    Assert.Equal("***", Ui.Field<Label>(f, "labelDate_" + Side).Text);
                    Assert.Equal("***", Ui.Field<Label>(f, "labelInfectedTotal_" + Side).Text);
                    Assert.Equal(new[] { "item1", "item2", "item3", "item4", "item5" }, Items(f, Side));
                    Assert.Empty(Checked(f, Side));
                }
            });
        }

        [Fact]
        public void BeforeAnyGetEveryButtonDoesNothing()
        {
            this.Ui.Run(f =>
            {
                EveryButtonDoesNothing(f, "JPN");
                EveryButtonDoesNothing(f, "WLD");
            });
        }

        // Get Japan data

        [Fact]
        public void GetJapanDataFillsTheJapanSide()
        {
            this.Ui.Run(f =>
            {
                // Only the Japan side is filled; the world date label stays "***".
                Ui.Click(f, "buttonGet_JPN");
                Assert.Equal(this.LastDate, Ui.Field<Label>(f, "labelDate_JPN").Text);
                Assert.Equal("3991 [人]", Ui.Field<Label>(f, "labelInfectedTotal_JPN").Text);
                Assert.Equal("***", Ui.Field<Label>(f, "labelDate_WLD").Text);
                object[][] Rows1 = Rows(f, "JPN");
                Assert.Equal(new[] { "ALL", "Tokyo", "Osaka", "Hokkaido", "Fukuoka", "Okinawa" }, Rows1.Select(r => r[0]));
                Assert.Equal(new object[] { 3991, 441, 504 }, Rows1[0].Skip(1).Take(3));
                // The factor is the total divided by the total seven days earlier, so 3991 /
                // 2.698444895 implies 1479 a week before; Tokyo gives 2308 / 808 and Fukuoka 300 /
                // 161.
                Assert.Equal(2.698444895, (double)Rows1[0][4], 6);
                Assert.Equal(new object[] { 2308, 270, 300 }, Rows1[1].Skip(1).Take(3));
                Assert.Equal(2.856435644, (double)Rows1[1][4], 6);
                Assert.Equal(new object[] { 300, 20, 15 }, Rows1[4].Skip(1).Take(3));
                Assert.Equal(1.863354037, (double)Rows1[4][4], 6);
                Assert.Equal(new object[] { 12, 3, 3 }, Rows1[5].Skip(1).Take(3));
            });
        }

        [Fact]
        public void GrowthFactorStaysZeroWhereTheCountAWeekEarlierWasZero()
        {
            this.Ui.Run(f =>
            {
                // Okinawa's first case is five days before the last date.
                Ui.Click(f, "buttonGet_JPN");
                // With no case seven days earlier, the divisor would be 0, and the factor is left
                // at 0 instead.
                Assert.Equal(0.0, (double)Rows(f, "JPN").Single(r => (string)r[0] == "Okinawa")[4]);

                // Tonga's first case is on the tenth date; its largest finite factor is 14.
                Ui.Click(f, "buttonGet_WLD");
                ClickRow(f, "WLD", Array.IndexOf(Names(f, "WLD"), "Tonga"));
                Ui.Click(f, "buttonGraph_WLD");
                // 14 as the chart's maximum shows that days whose count a week earlier was 0 add
                // nothing to it, which would otherwise be infinite.
                Assert.Equal(14.0, Ui.Field<double>(Charts().Single(), "maxInfectedSpeed"));
            });
        }

        [Fact]
        public void AFailedReloadLeavesTheSideUnloaded()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_JPN");
                // A free port on loopback has no listener, so this Get fails to connect; finally
                // restores the address for the next Get and later tests.
                Environment.SetEnvironmentVariable("COVID19_DATA_SERVER", "http://127.0.0.1:" + Ui.FreePort());
                try
                {
                    Ui.Click(f, "buttonGet_JPN");
                }
                finally
                {
                    Environment.SetEnvironmentVariable("COVID19_DATA_SERVER", this.Ui.DataServer);
                }
                Assert.NotEqual("", Ui.Field<Label>(f, "labelException").Text);
                // After the failed reload the side behaves exactly as before any Get, though it
                // was loaded a moment earlier.
                EveryButtonDoesNothing(f, "JPN");

                // The next Get, with the host back, loads the side again.
                Ui.Click(f, "buttonGet_JPN");
                Assert.Equal(LastDate, Ui.Field<Label>(f, "labelDate_JPN").Text);
            });
        }

        // Get World data

        [Fact]
        public void GetWorldDataSumsProvincesIntoCountries()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_WLD");
                Assert.Equal(this.LastDate, Ui.Field<Label>(f, "labelDate_WLD").Text);
                Assert.Equal("9746 [人]", Ui.Field<Label>(f, "labelInfectedTotal_WLD").Text);
                Assert.Equal("***", Ui.Field<Label>(f, "labelDate_JPN").Text);
                object[][] Rows1 = Rows(f, "WLD");
                // The quotes of "Korea, South" are kept, and its comma does not split the field.
                Assert.Equal(new[] { "World", "Japan", "Italy", "Canada", "\"Korea, South\"", "Netherlands", "Tonga" }, Rows1.Select(r => r[0]));
                Assert.Equal(new object[] { 9746, 548, 932 }, Rows1[0].Skip(1).Take(3));
                // The World row equals the sum of the country rows, here 9746.
                Assert.Equal(Rows1.Skip(1).Sum(r => (int)r[1]), (int)Rows1[0][1]);
                Assert.Equal(new object[] { 1720, 125, 130 }, Rows1[3].Skip(1).Take(3));
                Assert.Equal(new object[] { 1342, 98, 102 }, Rows1[5].Skip(1).Take(3));
                // Italy's cumulative count falls on the day before the last date.
                Assert.Equal(new object[] { 2030, 0, 330 }, Rows1[2].Skip(1).Take(3));
                // The factor uses the last total only: 2030 / 1.883116883 implies 1078 seven days
                // earlier.
                Assert.Equal(1.883116883, (double)Rows1[2][4], 6);
            });
        }

        // Sort

        [Fact]
        public void SortOrdersByEachCaptionInBothDirections()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_JPN");
                Ui.Click(f, "buttonGet_WLD");
                for (int k = 1; k <= 5; k++)
                {
                    // Radio button k sorts by grid column k - 1; direction 1 must give a
                    // non-increasing column and direction 2 a non-decreasing one.
                    Ui.Field<RadioButton>(f, "radioButtonJPN" + k).Checked = true;
                    for (int d = 1; d <= 2; d++)
                    {
                        Ui.Field<RadioButton>(f, "radioButtonJPNSortOrderDirection" + d).Checked = true;
                        Ui.Click(f, "buttonSort_JPN");
                        object[] Column = Rows(f, "JPN").Select(r => r[k - 1]).ToArray();
                        Assert.Equal(6, Column.Length);
                        for (int i = 1; i < Column.Length; i++)
                        {
                            // Comparer<object>.Default compares through IComparable, so each
                            // column must hold values of one type, names or ints or doubles.
                            int Compare = Comparer<object>.Default.Compare(Column[i - 1], Column[i]);
                            Assert.True(d == 1 ? Compare >= 0 : Compare <= 0, k + "/" + d + ": " + string.Join(",", Column));
                        }
                    }
                }
                // World stays first, whatever the order.
                Ui.Field<RadioButton>(f, "radioButtonWLDSortOrderDirection2").Checked = true;
                Ui.Click(f, "buttonSort_WLD");
                Assert.Equal(new[] { "World", "Tonga", "Netherlands", "\"Korea, South\"", "Canada", "Italy", "Japan" }, Names(f, "WLD"));
            });
        }

        [Fact]
        public void SortFiltersAreasAndSmallCounts()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_JPN");
                Ui.Click(f, "buttonGet_WLD");
                // Excluding areas removes the aggregate row, ALL on the Japan side and World on
                // the world side, leaving five and six rows.
                Ui.Field<CheckBox>(f, "checkBoxExcludingAreas_JPN").Checked = true;
                Ui.Field<CheckBox>(f, "checkBoxExcludingAreas_WLD").Checked = true;
                Ui.Click(f, "buttonSort_JPN");
                Ui.Click(f, "buttonSort_WLD");
                Assert.Equal(new[] { "Tokyo", "Osaka", "Hokkaido", "Fukuoka", "Okinawa" }, Names(f, "JPN"));
                Assert.DoesNotContain("World", Names(f, "WLD"));
                Assert.Equal(6, Names(f, "WLD").Length);

                // An empty box removes nothing; Enter in the box sorts like the button.
                Ui.Field<CheckBox>(f, "checkBoxExcludingSmall_JPN").Checked = true;
                Ui.Field<RadioButton>(f, "radioButtonJPN1").Checked = true;
                Ui.Field<RadioButton>(f, "radioButtonJPNSortOrderDirection2").Checked = true;
                // Enter is not swallowed yet still sorts; the empty box removes nothing, and names
                // come out ascending.
                Assert.False(Key(f, "JPN", '\r'));
                Assert.Equal(new[] { "Fukuoka", "Hokkaido", "Okinawa", "Osaka", "Tokyo" }, Names(f, "JPN"));

                // Letters are swallowed while digits and backspace pass, so only typed digits
                // reach the box.
                Assert.True(Key(f, "JPN", 'a'));
                Assert.False(Key(f, "JPN", '5'));
                Assert.False(Key(f, "JPN", '\b'));

                // A pasted count that is not a plain number is refused with its message.
                Ui.Field<TextBox>(f, "textBoxExcludingSmall_JPN").Text = "1,000";
                Ui.Click(f, "buttonSort_JPN");
                Assert.NotEqual("", Ui.Field<Label>(f, "labelException").Text);
                Assert.Equal(5, Names(f, "JPN").Length);

                string Message = "";
                try
                {
                    // The expected message is taken from int.Parse itself, so the comparison holds
                    // in any UI language.
                    int.Parse("99999999999");
                }
                catch (OverflowException e)
                {
                    Message = e.Message;
                }
                Ui.Field<TextBox>(f, "textBoxExcludingSmall_JPN").Text = "99999999999";
                Ui.Click(f, "buttonSort_JPN");
                Assert.Equal(Message, Ui.Field<Label>(f, "labelException").Text);
            });
        }

        [Fact]
        public void SmallCountFilterRemovesTotalsAtTheNumber()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_JPN");
                Ui.Field<CheckBox>(f, "checkBoxExcludingSmall_JPN").Checked = true;
                // Okinawa's total is exactly 12 and is removed, so the filter drops totals equal
                // to the number, not only smaller ones.
                Ui.Field<TextBox>(f, "textBoxExcludingSmall_JPN").Text = "12";
                Ui.Click(f, "buttonSort_JPN");
                Assert.Equal(new[] { "ALL", "Tokyo", "Osaka", "Hokkaido", "Fukuoka" }, Names(f, "JPN"));
            });
        }

        // Choosing areas: Top5 add, Clear, a click on a grid row

        [Fact]
        public void Top5ClearAndGridClickFillTheList()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_WLD");
                Ui.Click(f, "buttonTop5_WLD");
                // Top5 copies the first five grid rows, in grid order, into the list and checks
                // every slot.
                Assert.Equal(Names(f, "WLD").Take(5), Items(f, "WLD"));
                Assert.Equal(new[] { 0, 1, 2, 3, 4 }, Checked(f, "WLD"));

                Ui.Click(f, "buttonClearItem_WLD");
                Assert.Equal(new[] { "item1", "item2", "item3", "item4", "item5" }, Items(f, "WLD"));
                Assert.Empty(Checked(f, "WLD"));

                // With slot 3 selected, clicking grid row 2 (Italy) puts Italy into slot 3 and
                // checks it; the other slots keep their placeholders.
                Ui.Field<CheckedListBox>(f, "checkedListBox_WLD").SelectedIndex = 3;
                ClickRow(f, "WLD", 2);
                Assert.Equal(new[] { "item1", "item2", "item3", "Italy", "item5" }, Items(f, "WLD"));
                Assert.Equal(new[] { 3 }, Checked(f, "WLD"));
            });
        }

        // Graph creation

        [Fact]
        public void GraphCreationOpensAChartForTheCheckedAreas()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_JPN");
                Ui.Click(f, "buttonTop5_JPN");
                // Unchecking slot index 1 drops Tokyo, so the chart gets the one-based slots 1, 3,
                // 4 and 5, which pick its line colours.
                Ui.Field<CheckedListBox>(f, "checkedListBox_JPN").SetItemChecked(1, false);
                Ui.Click(f, "buttonGraph_JPN");
                Form2 Chart = Charts().Single();
                Assert.True(Chart.Visible);
                Assert.Equal(new[] { "ALL", "Osaka", "Hokkaido", "Fukuoka" }, Ui.Field<string[]>(Chart, "PrefectureName"));
                Assert.Equal(new[] { 1, 3, 4, 5 }, Ui.Field<int[]>(Chart, "ListSlotNumber"));
                Assert.Equal(3991, Ui.Field<int>(Chart, "maxInfectedNumber"));
                // 20 is the day count from the first served date to the last one.
                Assert.Equal(20, Ui.Field<int>(Chart, "maxElapsedDay"));
                Assert.Contains(this.LastDate, Chart.Text);

                // With nothing checked, Graph opens no second chart; the first one is still open
                // and counted.
                Ui.Click(f, "buttonClearItem_JPN");
                Ui.Click(f, "buttonGraph_JPN");
                Assert.Single(Charts());
            });
        }

        // Output data

        [Fact]
        public void OutputSavesTheSummaryInGridOrder()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_JPN");
                string[] Lines = Output(f, "JPN", "MHLW_summary.csv").Split('\n');
                Assert.StartsWith("元データ：MHLW,", Lines[0]);
                // 16 heading lines, 2 header rows, 21 date rows, and an empty string after the
                // final newline.
                Assert.Equal(16 + 2 + 21 + 1, Lines.Length);
                Assert.Equal("", Lines.Last());
                string[][] Table = Lines.Skip(16).Take(23).Select(s =>
                {
                    // Splitting on '\n' leaves the '\r' of each CRLF line ending, so it is checked
                    // and trimmed before splitting on commas.
                    Assert.EndsWith("\r", s);
                    return s.TrimEnd('\r').Split(',');
                }).ToArray();
                // Each area takes three columns after Date and elapsed days, its name sitting in
                // the first of them.
                Assert.Equal(new[] { "", "", "ALL", "", "", "Tokyo", "", "", "Osaka", "", "", "Hokkaido", "", "", "Fukuoka", "", "", "Okinawa", "", "" }, Table[0]);
                Assert.Equal(new[] { "Date", "経過時間[day]", "ALL_経過時間Local[day]", "ALL_感染者数累計(回復者／死者含)[人]", "ALL_直近1週間あたりの新規感染者数[人/week]" }, Table[1].Take(5));
                Assert.Equal(new[] { new DateTime(2022, 1, 1).ToShortDateString(), "0", "0", "38" }, Table[2].Take(4));
                Assert.Equal(new[] { this.LastDate, "20", "20", "3991" }, Table[22].Take(4));
                // Okinawa: blank until its first case on the sixteenth date.
                Assert.Equal(new[] { "", "", "" }, Table[2 + 14].Skip(17));
                Assert.Equal(new[] { "0", "1" }, Table[2 + 15].Skip(17).Take(2));
                Assert.Equal(new[] { "5", "12" }, Table[22].Skip(17).Take(2));
            });
        }

        [Fact]
        public void OutputThirdColumnIsTheLastWeeksNewCases()
        {
            this.Ui.Run(f =>
            {
                Ui.Click(f, "buttonGet_WLD");
                string[] Lines = Output(f, "WLD", "JHU_summary.csv").Split('\n');
                Assert.Equal("World_直近1週間あたりの新規感染者数[人/week]", Lines[17].Split(',')[4]);
                // World: 9746 on the last date, 5099 seven days earlier; no full week on the seventh.
                Assert.Equal(new[] { "20", "9746", "4647" }, Lines[16 + 2 + 20].TrimEnd('\r').Split(',').Skip(2).Take(3));
                // The seventh date has no count seven days earlier, so its weekly column is blank
                // rather than 0.
                Assert.Equal("", Lines[16 + 2 + 6].TrimEnd('\r').Split(',')[4]);
            });
        }

        // The four source links

        [Fact]
        public void LinksOpenTheSourcePages()
        {
            this.Ui.Run(f =>
            {
                string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(Dir);
                string Log = Path.Combine(Dir, "opened");
                // A script named xdg-open in a fresh directory put first on PATH appends each URL
                // it receives to Log, so any launch of xdg-open through PATH is recorded.
                File.WriteAllText(Path.Combine(Dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + Log + "'\n");
                Process.Start("chmod", "+x " + Path.Combine(Dir, "xdg-open")).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", Dir + ":" + Environment.GetEnvironmentVariable("PATH"));
                string[] Links = { "linkLabelJHUweb", "linkLabelJHUcsv", "linkLabelMHLWweb", "linkLabelMHLWcsv" };
                foreach (string Name in Links)
                {
                    LinkLabel Link = Ui.Field<LinkLabel>(f, Name);
                    Ui.Raise(Link, "LinkClicked", new LinkLabelLinkClickedEventArgs(Link.Links[0]));
                    // The handler must mark the link as visited as well as open it.
                    Assert.True(Link.LinkVisited);
                    // The opener runs as a separate process, so this waits up to 100 × 100 ms for
                    // Log to reach one line per link clicked so far, which also keeps the lines in
                    // click order.
                    for (int i = 0; i < 100 && (!File.Exists(Log) || File.ReadAllLines(Log).Length < Array.IndexOf(Links, Name) + 1); i++)
                    {
                        Thread.Sleep(100);
                    }
                }
                Assert.Equal(new[]
                {
                    "https://www.arcgis.com/apps/opsdashboard/index.html#/bda7594740fd40299423467b48e9ecf6",
                    "https://raw.githubusercontent.com/CSSEGISandData/COVID-19/master/csse_covid_19_data/csse_covid_19_time_series/time_series_covid19_confirmed_global.csv",
                    "https://covid19.mhlw.go.jp/extensions/public/index.html",
                    "https://covid19.mhlw.go.jp/public/opendata/newly_confirmed_cases_daily.csv",
                }, File.ReadAllLines(Log));
                // The temporary directory and its log are removed once the URLs are checked.
                Directory.Delete(Dir, true);
            });
        }
    }
}
