/*
 * Lists a fixed set of capital cities with their coordinates in a read-only grid and keeps the row
 * the user clicks as SelectedCity. The city table is static and shared by every instance. Each
 * instance binds its grid to its own list holding the same CapitalCity objects, and the grid
 * builds its columns from the four public properties. The class raises no event when the choice
 * changes, so a host reads SelectedCity itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// A capital city and its coordinates in degrees (north and east positive).
    /// </summary>
    public class CapitalCity
    {
        public string Country { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Degrees, positive north and negative south: Buenos Aires at -34.60 lies south of the
        /// equator.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Degrees, positive east and negative west: London at -0.13 lies just west of the prime
        /// meridian, Beijing at 116.41 far to the east.
        /// </summary>
        public double Longitude { get; set; }
    }

    /// <summary>
    /// Table of capital cities with their latitude and longitude; the chosen row is SelectedCity
    /// (null until a row is chosen).
    /// </summary>
    public class LatitudeLongitudeTable : UserControl
    {
        /// <summary>
        /// Rows appear in this array's order, which is alphabetical by country; no sorting is set
        /// on the grid here.
        /// </summary>
        private static readonly CapitalCity[] cities =
        {
            new CapitalCity { Country = "Argentina", City = "Buenos Aires", Latitude = -34.60, Longitude = -58.38 },
            new CapitalCity { Country = "Australia", City = "Canberra", Latitude = -35.28, Longitude = 149.13 },
            new CapitalCity { Country = "Austria", City = "Vienna", Latitude = 48.21, Longitude = 16.37 },
            new CapitalCity { Country = "Belgium", City = "Brussels", Latitude = 50.85, Longitude = 4.35 },
            new CapitalCity { Country = "Brazil", City = "Brasilia", Latitude = -15.79, Longitude = -47.88 },
            new CapitalCity { Country = "Canada", City = "Ottawa", Latitude = 45.42, Longitude = -75.70 },
            new CapitalCity { Country = "China", City = "Beijing", Latitude = 39.90, Longitude = 116.41 },
            new CapitalCity { Country = "Czech Republic", City = "Prague", Latitude = 50.08, Longitude = 14.44 },
            new CapitalCity { Country = "Denmark", City = "Copenhagen", Latitude = 55.68, Longitude = 12.57 },
            new CapitalCity { Country = "Egypt", City = "Cairo", Latitude = 30.04, Longitude = 31.24 },
            new CapitalCity { Country = "Finland", City = "Helsinki", Latitude = 60.17, Longitude = 24.94 },
            new CapitalCity { Country = "France", City = "Paris", Latitude = 48.86, Longitude = 2.35 },
            new CapitalCity { Country = "Germany", City = "Berlin", Latitude = 52.52, Longitude = 13.40 },
            new CapitalCity { Country = "Greece", City = "Athens", Latitude = 37.98, Longitude = 23.73 },
            new CapitalCity { Country = "India", City = "New Delhi", Latitude = 28.61, Longitude = 77.21 },
            new CapitalCity { Country = "Ireland", City = "Dublin", Latitude = 53.35, Longitude = -6.26 },
            new CapitalCity { Country = "Italy", City = "Rome", Latitude = 41.90, Longitude = 12.50 },
            new CapitalCity { Country = "Japan", City = "Tokyo", Latitude = 35.68, Longitude = 139.69 },
            new CapitalCity { Country = "Mexico", City = "Mexico City", Latitude = 19.43, Longitude = -99.13 },
            new CapitalCity { Country = "Netherlands", City = "Amsterdam", Latitude = 52.37, Longitude = 4.90 },
            new CapitalCity { Country = "Norway", City = "Oslo", Latitude = 59.91, Longitude = 10.75 },
            new CapitalCity { Country = "Poland", City = "Warsaw", Latitude = 52.23, Longitude = 21.01 },
            new CapitalCity { Country = "Portugal", City = "Lisbon", Latitude = 38.72, Longitude = -9.14 },
            new CapitalCity { Country = "South Africa", City = "Pretoria", Latitude = -25.75, Longitude = 28.19 },
            new CapitalCity { Country = "South Korea", City = "Seoul", Latitude = 37.57, Longitude = 126.98 },
            new CapitalCity { Country = "Spain", City = "Madrid", Latitude = 40.42, Longitude = -3.70 },
            new CapitalCity { Country = "Sweden", City = "Stockholm", Latitude = 59.33, Longitude = 18.07 },
            new CapitalCity { Country = "Switzerland", City = "Bern", Latitude = 46.95, Longitude = 7.45 },
            new CapitalCity { Country = "Turkey", City = "Ankara", Latitude = 39.93, Longitude = 32.86 },
            new CapitalCity { Country = "United Kingdom", City = "London", Latitude = 51.51, Longitude = -0.13 },
            new CapitalCity { Country = "United States", City = "Washington", Latitude = 38.90, Longitude = -77.04 },
        };

        /// <summary>
        /// ReadOnly keeps cells from being edited, which matters because every instance shares the
        /// CapitalCity objects of the static array; Fill spreads the columns across the control's
        /// width.
        /// </summary>
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public LatitudeLongitudeTable()
        {
            // Initial size of 520 by 400 pixels; the docked grid fills it.
            Width = 520;
            Height = 400;
            // The new list holds the same object references as the array, so the grid is never
            // given the static array itself.
            _grid.DataSource = new List<CapitalCity>(cities);
            // The grid selects its first row when bound; nothing counts as chosen until the user
            // clicks a row.
            _grid.CellClick += (s, e) => { if (e.RowIndex >= 0) SelectedCity = _grid.Rows[e.RowIndex].DataBoundItem as CapitalCity; };
            Controls.Add(_grid);
        }

        /// <summary>
        /// Set only by the CellClick handler. A header click (row index -1) leaves it as it was,
        /// and clicking another data row replaces it.
        /// </summary>
        public CapitalCity SelectedCity { get; private set; }
    }
}
