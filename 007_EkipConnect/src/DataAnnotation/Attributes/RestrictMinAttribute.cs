using System.ComponentModel.DataAnnotations;


namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Atribut pro restrikci minimální hodnoty.
    /// </summary>
    public class RestrictMinAttribute : RestrictToIntervalAttribute
    {
        /// <summary>
        /// Vytvoří instanci atributu.
        /// </summary>
        /// <param name="min">Minimální hodnota</param>
        /// <param name="max">Maximální hodnota</param>
        public RestrictMinAttribute(double min, double max)
            : base(min, max)
        {
        }
    }
}
