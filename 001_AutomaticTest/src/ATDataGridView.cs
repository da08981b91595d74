using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutomaticTest
{
    /// <summary>
    /// The list of automatic tests: one row per test step with its number, one column per channel
    /// (amplitude and phase) and the result column that WriteTestResult fills. Cell clicks and
    /// hovers are handed on through OnDataGridCellMouseClick and OnDataGridCellMouseEnter.
    /// </summary>
    public class ATDataGridView : DataGridView
    {
        private ArrayList m_automaticTestList = new ArrayList();

        public ATDataGridView()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            CellMouseClick += (s, e) => { if (OnDataGridCellMouseClick != null) OnDataGridCellMouseClick(this, e); };
            CellMouseEnter += (s, e) => { if (OnDataGridCellMouseEnter != null) OnDataGridCellMouseEnter(this, e); };
        }

        /// <summary>
        /// Header of the test number column; empty gives "Test".
        /// </summary>
        public string TableTypeName { get; set; }

        /// <summary>
        /// Whether the steps are tests of unknown outcome, whose results the device writes in.
        /// </summary>
        public bool TestUnknowns { get; set; }

        /// <summary>
        /// Test steps, each a Dictionary&lt;string, Fasore&gt;; setting it rebuilds the columns (one per
        /// channel, in the order they first appear) and the rows.
        /// </summary>
        public ArrayList AutomaticTestList
        {
            get { return m_automaticTestList; }
            set
            {
                m_automaticTestList = value;
                Rows.Clear();
                Columns.Clear();
                if (value == null)
                    return;
                Columns.Add("colTest", string.IsNullOrEmpty(TableTypeName) ? "Test" : TableTypeName);
                List<string> channels = new List<string>();
                foreach (Dictionary<string, Fasore> test in value)
                    foreach (string name in test.Keys)
                        if (!channels.Contains(name))
                            channels.Add(name);
                foreach (string name in channels)
                    Columns.Add("col" + name, name);
                Columns.Add("colResult", "Result");
                for (int i = 0; i < value.Count; i++)
                {
                    Dictionary<string, Fasore> test = (Dictionary<string, Fasore>)value[i];
                    object[] cells = new object[channels.Count + 2];
                    cells[0] = i + 1;
                    for (int c = 0; c < channels.Count; c++)
                        cells[c + 1] = test.ContainsKey(channels[c]) ? test[channels[c]].ToString() : "";
                    cells[cells.Length - 1] = "";
                    Rows.Add(cells);
                }
            }
        }

        /// <summary>
        /// True when a test step drives a voltage, so the device needs its voltage module.
        /// </summary>
        public bool VoltageModulePresent
        {
            get
            {
                if (m_automaticTestList != null)
                    foreach (Dictionary<string, Fasore> test in m_automaticTestList)
                        foreach (Fasore f in test.Values)
                            if (f.Type == ePhasorType.Voltage)
                                return true;
                return false;
            }
        }

        /// <summary>
        /// Selects and shows the row of a test; an index outside the list changes nothing.
        /// </summary>
        public void HighlightRow(int testIndex)
        {
            if (testIndex < 0 || testIndex >= Rows.Count)
                return;
            ClearSelection();
            Rows[testIndex].Selected = true;
            if (Rows[testIndex].Displayed == false)
                FirstDisplayedScrollingRowIndex = testIndex;
        }

        public void WriteTestResult(string result, int testIndex)
        {
            if (testIndex < 0 || testIndex >= Rows.Count)
                throw new ArgumentOutOfRangeException("testIndex", "No test " + (testIndex + 1) + " in a list of " + Rows.Count);
            Rows[testIndex].Cells["colResult"].Value = result;
        }

        public void ClearTestResults()
        {
            if (!Columns.Contains("colResult"))
                return;
            foreach (DataGridViewRow row in Rows)
                row.Cells["colResult"].Value = "";
        }

        public event DelegateDataGridCellMouseClick OnDataGridCellMouseClick;

        public event DelegateDataGridCellMouseEnter OnDataGridCellMouseEnter;
    }
}
