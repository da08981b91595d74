namespace EkipConnect.Models
{
    /// <summary>
    /// Two's complement over the registers, or over the mask width when masked.
    /// </summary>
    public class SignedVariable : NumberVariable
    {
        public SignedVariable()
        {
            MapItem.AllowNegative = true;
        }

        protected override bool Signed => true;
    }
}
