/*
 * Prepares the inputs for a signal expression editor and turns a computed result into a composite
 * signal. The constructor copies the samples of the composable signals into a DataTable and hands
 * it to ColumnProvider, which lists one double column per table column for the editor.
 * CreateCompositeSignal then wraps the points it receives into a new CompositeSignalViewModel
 * named after the expression.
 */
using DevExpress.Data.Controls.ExpressionEditor;
using System.Collections.Generic;
using System.Data;
using EkipConnect.Modules.Tools.DataViewing;
using System.Linq;
using EkipConnect.Models.DataViewer;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class SignalExpressionViewModel : ViewModelBase
    {
        private CompositeSignalViewModel _compositeSignal;
        private string _expression;

        public SignalExpressionViewModel(List<SignalViewModel> composableSignals)
        {
            ComposableSignals = composableSignals;
            DataSource = getSignalDataTable();
            ColumnProvider = new ColumnProvider { DataSource = DataSource };
        }

        public List<SignalViewModel> ComposableSignals { get; }
        public CompositeSignalViewModel CompositeSignal => _compositeSignal;
        public double DeltaXSample { get; set; }
        public ColumnProvider ColumnProvider { get; }
        public DataTable DataSource { get; }
        public string Expression { get { return _expression; } set { SetProperty(ref _expression, value); } }

        public string SignalName
        {
            get
            {
                // Brackets are removed, so "[Ia]+[Ib]" gives "Ia+Ib"; a null expression gives an
                // empty name.
                return Expression?.Replace("]", string.Empty).Replace("[", string.Empty) ?? string.Empty;
            }
        }

        private DataTable getSignalDataTable()
        {
            // With no signals the table is null, which ColumnProvider turns into an empty column
            // list.
            if (ComposableSignals.Count == 0)
            {
                return null;
            }

            var table = new DataTable();

            foreach (var item in ComposableSignals)
            {
                // DataTable rejects two columns with the same name, so DisplayName values must
                // differ from each other and from "Time value".
                table.Columns.Add(new DataColumn(item.DisplayName, typeof(double)));
            }
            table.Columns.Add(new DataColumn("Time value", typeof(double)));

            // The row count and the time values come from the first signal; every other signal
            // needs at least that many points.
            for (int i = 0; i < ComposableSignals.First().TimePoints.Count; i++)
            {
                var row = new object[ComposableSignals.Count + 1];
                int j = 0;
                foreach (var item in ComposableSignals)
                {                    
                    row[j++] = item.TimePoints[i].Y;
                }
                row[j] = ComposableSignals.First().TimePoints[i].X;

                table.Rows.Add(row);
            }

            return table;
        }

        public void CreateCompositeSignal(PointCollection compositePoints)
        {
            // Replaces any earlier composite; CompositeSignal must be read after this call.
            _compositeSignal = new CompositeSignalViewModel(SignalName, compositePoints)
            {
                CheckedInLegend = true,
                VisibleInLegend = true,
                Color = ColorManager.GetRandomDefaultColor()
            };
        }
    }

    public class ColumnProvider : IColumnDynamicProvider
    {
        private List<ColumnInfo> _columns;
        private DataTable _dataSource;

        public DataTable DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                onSetDataSource();
            }
        }

        public List<ColumnInfo> Columns => _columns;

        /// <summary>
        /// Returns null for a name that is not in the table.
        /// </summary>
        public ColumnInfo GetColumnInfo(ColumnDynamicArguments arguments)
        {
            return getColumnByName(arguments.ColumnName);
        }

        private void onSetDataSource()
        {
            // Rebuilt on every DataSource assignment, so the columns always reflect the latest
            // table.
            _columns = new List<ColumnInfo>();
            if (_dataSource == null)
            {
                return;
            }
            foreach (DataColumn column in _dataSource.Columns)
            {
                _columns.Add(new ColumnInfo()
                {
                    Name = column.ColumnName,
                    Category = "Signals",
                    Type = typeof(double)
                });
            }
        }

        private ColumnInfo getColumnByName(string columnName)
        {
            return _columns.FirstOrDefault(c => c.Name == columnName);
        }
    }
}
