/*
 * Estimates photovoltaic output: for a date, getDailyPowers computes the sun's declination, hour
 * angle, elevation and azimuth at 96 quarter-hour slots, derives clear-sky direct radiation and
 * projects it onto a panel set by tilt and azimuth, then scales it by NominalPower. GetDailyPoints
 * pairs these powers with times, and GetYearPoints keeps each day's peak.
 */
using DevExpress.Data.Extensions;
using EkipConnect.Helpers;
using EkipConnect.Models.LoadControl;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace EkipConnect.Models.LoadShedding
{
    public class SolarPowerPredictor
    {
        public SolarPowerPredictor()
        {
            Location = new GeoLocation();
            SolarPanel = new SolarPanelInfo();
        }

        const double eff = 1; // [-] Efficienza radiazione (1 in condizioni nominali)
        const double G_zero = 1000; // [W/m2] Radiazione standard 

        public double NominalPower { get; set; }

        public GeoLocation Location { get; set; }

        public SolarPanelInfo SolarPanel { get; set; }
        DateTime[] getDailyTimes(DateTime date)
        {
            // Slots are hours 0, 0.25 … 23.75, turned into whole minutes after midnight, so slot 1
            // is 00:15.
            var my_hour = Enumerable.Range(0, 96).Select(x => x * 0.25).ToArray();
            var startOfDay = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
            return my_hour.Select(x => startOfDay + new TimeSpan(0, (int)(x * 60), 0)).ToArray();
        }
        DateTime[] getYearTimes()
        {
            // 365 consecutive days from a non-leap start year, so the day numbers fed to
            // getDailyPowers run 1 to 365.
            var startYear = new DateTime(1970, 1, 1, 0, 0, 0);
            return Enumerable.Range(0, 365).Select(x => startYear + new TimeSpan(x, 0, 0, 0)).ToArray();
        }
        double[] getDailyPowers(DateTime date)
        {
            var startOfYear = new DateTime(date.Year, 1, 1);
            // Counts from 1, so the first day of the year gives n = 1; at n = 0, Math.Log(n) below
            // would be minus infinity.
            int n = (date - startOfYear).Days + 1; // [-] Numero del giorno dell'anno

            // measured in radians
            double beta_giorno = (n * Math.PI) / 180; // [rad] Grado del giorno

            // Declination in degrees: for n = 172, (172 + 284) / 365 × 360 ≈ 449.75°, whose sine
            // is about 1, so d ≈ 23.45° before conversion to radians.
            var d = 23.45 * Math.Sin((n + 284) * 360 * Math.PI / (180 * 365));
            d = d / 360 * 2 * Math.PI;
            var EV = 0.42 * Math.Cos(beta_giorno) - 3.23 * Math.Cos(2 * beta_giorno) - 0.09 * Math.Cos(3 * beta_giorno) - 7.35 * Math.Sin(beta_giorno) - 9.39 * Math.Sin(2 * beta_giorno) - 0.34 * Math.Sin(3 * beta_giorno); // [min] Parametro equazione del tempo
            var my_hour = Enumerable.Range(0, 96).Select(x => x * 0.25).ToArray();
            // Each hour from noon adds 15°, shifted by EV minutes at 0.25° each; at x = 12 with EV
            // = 0 the angle is 0, and morning slots are positive.
            double[] w = my_hour.Select(x => (15 * (12 - x) - 0.25 * EV) / 360 * 2 * Math.PI).ToArray();
            // [rad] Angolo sfasamento giorno/ora (nullo a mezzogiorno solare)
            var lat = Math.Max(Math.Min(Location.Latitude, 89.0), -89.0);
            // The latitude was first clamped to ±89°, which keeps Math.Cos(LAT) away from zero,
            // since it divides in the azimuth formula.
            var LAT = lat / 360 * 2 * Math.PI; // [rad] latitudine in radianti

            var a = 1150.25 + 72.43 * Math.Cos(0.95 * n * Math.PI / 180) + 34.25 * Math.Sin(0.017 * n * Math.PI / 180) + 1.5 * Math.Log(n); // [W/m^2] parametro eq clima
            var b = 1.0 / (6.740 + 0.026 * n - 5.13 * Math.Pow(10, (-4)) * Math.Pow(n, 2) + 2.24 * Math.Pow(10, (-6)) * Math.Pow(n, 3) - 2.8 * Math.Pow(10, (-9)) * Math.Pow(n, 4)); // [-] parametro eq clima
            double[] beta = w.Select(x => Math.Asin(Math.Sin(LAT) * Math.Sin(d) + Math.Cos(LAT) * Math.Cos(d) * Math.Cos(x))).ToArray(); // [rad] posizione solare (angolo rispetto orizzonte)
            beta = beta.Select(x => x >= 0 ? x : 0).ToArray();

            // Calcolo radiazione diretta
            var psi = beta.Select(x => (Math.Sin(x) * Math.Sin(LAT) - Math.Sin(d)) / (Math.Cos(x) * Math.Cos(LAT))).ToArray();
            // Rounding can push the cosine just outside [-1, 1], where Math.Acos returns NaN.
            psi = psi.Select(x => Math.Max(Math.Min(x, 1), -1)).ToArray();
            psi = psi.Select(x => Math.Acos(x)).ToArray();

            var minPsi = psi.Min();
            // Acos gives an unsigned azimuth, so the first slot holding the smallest value marks
            // the turning point, and every later slot is negated to put afternoon angles on the
            // other side.
            int maxId = psi.FindIndex(x => x == minPsi);
            var lastGoodPsi = my_hour[maxId];
            for (int i = 0; i < my_hour.Length; i++)
            {
                if (my_hour[i] > lastGoodPsi)
                {
                    psi[i] = -psi[i];
                }
            }
            double csi = SolarPanel.Tilt; // [deg] Inclinazione pannello
            csi = csi / 360 * 2 * Math.PI;
            double psis = SolarPanel.Azimuth; // [deg] orientazione (180: sud |  0: nord)
            psis = psis / 360 * 2 * Math.PI;
            var teta = Enumerable.Range(0, my_hour.Length).Select(i => Math.Acos(Math.Cos(beta[i]) * Math.Cos(psi[i] - psis) * Math.Sin(csi) + Math.Sin(beta[i]) * Math.Cos(csi))).ToArray(); // [rad] angolo di incidenza rispetto al pannello
            // Past 90° the sun is behind the panel; the cap makes the cosine 0 rather than
            // negative, so no negative power results.
            teta = teta.Select(x => x > Math.PI / 2 ? Math.PI / 2 : x).ToArray();
            var I_D_n = beta.Select(x => x == 0 ? 0 : a / Math.Exp(b / Math.Sin(x))).ToArray();//[W/m^2] Radiazione diretta normale al sole "air mass" pag.79 cap.4 _2017-2018
            var I_D = Enumerable.Range(0, my_hour.Length).Select(i => I_D_n[i] * Math.Cos(teta[i])).ToArray(); // [W/m^2] Radiazione diretta nel giorno con pannello di posizione assegnata

            var P_mpp = I_D.Select(x =>
            {
                // Scaled against the 1000 W/m² reference: with NominalPower 5 and 800 W/m², 5 ×
                // 800 / 1000 × 1 = 4, in NominalPower's units.
                return NominalPower * x / G_zero * eff;
            }).ToArray();
            return P_mpp;
        }
        public TimePoint[] GetDailyPoints(DateTime date)
        {
            var times = getDailyTimes(date);
            var powers = getDailyPowers(date);

            return times.Select((x, i) =>
            {
                return new TimePoint(times[i], powers[i]);
            }).ToArray();
        }

        public TimePoint[] GetYearPoints()
        {
            var times = getYearTimes();
            // Each of the 365 days runs the full 96-slot computation and keeps only its maximum,
            // dated in the fixed start year rather than the current one.
            var powers = times.Select(x => getDailyPowers(x).Max()).ToArray();
            return times.Select((x, i) =>
            {
                return new TimePoint(times[i], powers[i]);
            }).ToArray();
        }
    }

    /// <summary>
    /// Collezione di StatusSignal
    /// </summary>
    public class StatusSignalCollection : ReadOnlyCollection<LoadStatusSignal>
    {
        /// <summary>
        /// lista di StatusSignal
        /// </summary>
        /// <param name="list"></param>
        public StatusSignalCollection(System.Collections.Generic.IList<LoadStatusSignal> list)
            : base(list)
        { }
    }
}
