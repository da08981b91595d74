using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// A table of records (events, trips, measures): the descriptor's template group is copied
    /// once per row (RowCount rows of RowSize registers, laid out in HistoryBlocks), each copy
    /// with the id HistoryGroupId[i]. HistoryTable has a row per record and a column per
    /// variable of the template, after the row number.
    /// </summary>
    public class HistoryPage : Page
    {
        private short[] _shownRegisters;

        public HistoryPage()
        {
            HistoryBlocks = new HistoryBlockCollection();
            HistoryTable = new DataTable();
        }

        public int RowSize { get; set; }

        public int RowCount { get; set; }

        public string RowIndexVariableName { get; set; }

        public string HistoryGroupName { get; set; }

        public string HistoryGroupId { get; set; }

        public HistoryBlockCollection HistoryBlocks { get; }

        /// <summary>
        /// The per-row groups, in row order.
        /// </summary>
        public IEnumerable<VariableGroup> HistoryGroups =>
            VariableGroups.Where(x => x.Id != null && x.Id.StartsWith((HistoryGroupId ?? string.Empty) + "["));

        public DataTable HistoryTable { get; }

        /// <summary>
        /// True when the history registers changed since the table was last built.
        /// </summary>
        public bool NeedToUpdate => _shownRegisters == null || !_shownRegisters.SequenceEqual(historyRegisters);

        private short[] historyRegisters => HistoryGroups.SelectMany(x => x.Variables).SelectMany(x => x.Registers).ToArray();

        /// <summary>
        /// Rebuilds HistoryTable from the current values. A row's cells show the variables of its
        /// group; a union cell shows the member the union currently holds as "member = value".
        /// </summary>
        public void UpdateTable()
        {
            var groups = HistoryGroups.ToList();
            HistoryTable.Rows.Clear();
            HistoryTable.Columns.Clear();
            _shownRegisters = historyRegisters;
            if (!groups.Any())
                return;

            var columns = groups.First().Variables.ToList();
            HistoryTable.Columns.Add(new DataColumn(RowIndexVariableName ?? "#", typeof(string)));
            foreach (var column in columns)
            {
                var name = column.Name ?? column.Id;
                while (HistoryTable.Columns.Contains(name))
                    name += " ";
                HistoryTable.Columns.Add(new DataColumn(name, typeof(string)));
            }

            for (var i = 0; i < groups.Count; i++)
            {
                var group = groups[i];
                var row = HistoryTable.NewRow();
                row[0] = (i + 1).ToString();
                var variables = group.Variables.ToList();
                for (var j = 0; j < columns.Count && j < variables.Count; j++)
                    row[j + 1] = cellText(group, variables[j]);
                HistoryTable.Rows.Add(row);
            }
        }

        private static string cellText(VariableGroup group, Variable variable)
        {
            if (!variable.IsUnion || variable.UnionMembers == null)
                return variable.Display;

            var member = group.Variables.FirstOrDefault(x => x.IsUnionMember && variable.UnionMembers.Contains(x.Name) && x.Valid);
            return member == null ? variable.Display : $"{member.Name} = {member.Display}";
        }
    }
}
