namespace EkipConnect.Services.Notification
{
    /// <summary>
    /// Tipi di notifiche da generare dopo esecuzione di un servizio
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// Success sits after Error, so this order is not a severity scale.
        /// </summary>
        Information,
        Error,
        Success,
        Warning
    }
}
