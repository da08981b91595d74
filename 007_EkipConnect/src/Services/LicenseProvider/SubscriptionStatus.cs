namespace EkipConnect.Services.LicenseProvider
{
    /// <summary>
    /// Stato di abbonamento per attivazione Cloud (da DB)
    /// </summary>
    public enum SubscriptionStatus
    {
        /// <summary>
        /// Licenza free
        /// </summary>
        Free,
        /// <summary>
        /// Licenza scaduta, l'utente deve rinnovare il proprio account
        /// </summary>
        Locked,
        /// <summary>
        /// Licenza attiva
        /// </summary>
        Active,
        /// <summary>
        /// Subscription not yet claimed by a device
        /// </summary>
        Unclaimed
    }
}
