/*
 * Keeps a separate copy of a history page's table for display. The page rebuilds its own table,
 * the rows are re-imported into this copy after device polls or role changes, and then
 * HistoryTableChanged is raised. Unlike the base view model, this page is polled without the
 * validity condition.
 */
using System;
using System.Data;
using EkipConnect.Models;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules
{
    public class HistoryPageViewModel : PageViewModel
    {
        public HistoryPageViewModel(Device device, HistoryPage page) : base(device, page)
        {
            HistoryPage = page;

            // Clone copies only the columns (made by UpdateTable), so the rows are filled by
            // updateHistoryTable and this table stays separate from the page's own.
            page.UpdateTable();
            HistoryTable = page.HistoryTable.Clone();
            updateHistoryTable();

            initHandlers();
        }

        public HistoryPage HistoryPage { get; }

        public DataTable HistoryTable { get; }

        private void initHandlers()
        {
            _device.PollCompleted += (s, e) =>
            {
                updateHistoryTableIfNeeded();
            };

            RoleManager.RoleChanged += (s, e) =>
            {
                updateHistoryTableIfNeeded();
            };
        }

        private void updateHistoryTableIfNeeded()
        {
            // Both conditions must hold: Polled must already be set and the page must report
            // pending changes, otherwise the copy is left as it is.
            if (Polled && HistoryPage.NeedToUpdate) updateHistoryTable();
        }

        private void updateHistoryTable()
        {
            HistoryPage.UpdateTable();

            // Rows are cleared before import so the copy matches the page table exactly instead of
            // accumulating rows across refreshes.
            HistoryTable.Rows.Clear();

            foreach (DataRow row in HistoryPage.HistoryTable.Rows)
            {
                HistoryTable.ImportRow(row);
            }

            HistoryTableChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler HistoryTableChanged;

        public override void ConfigurePoll()
        {
            if (Page != null)
            {
                Page.Poll(PollType.PollAnyway);
            }
        }
    }
}
