namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The answers to the two parts of the owner terms that accept an owner request.
    /// </summary>
    public class OwnerRequestTermsAgreement
    {
        public string AgreementPart1 { get; set; }
        public string AgreementPart2 { get; set; }
    }
}
