using System.ComponentModel.DataAnnotations;


namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Atribut pro restrikci maximální hodnoty.
    /// </summary>
    public class RestrictMaxAttribute : RestrictToIntervalAttribute
    {
        /// <summary>
        /// Vytvoří instanci atributu.
        /// </summary>
        /// <param name="min">Minimální hodnota</param>
        /// <param name="max">Maximální hodnota</param>
        public RestrictMaxAttribute(double min, double max)
            : base(min, max)
        {
        }
    }
}
