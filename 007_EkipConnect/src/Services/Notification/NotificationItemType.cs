namespace EkipConnect.Services.Notification
{
    /// <summary>
    /// Tipi di notifiche che possono pervenire all'utente
    /// </summary>
    public enum NotificationItemType
    {
        /// <summary>
        /// Values are implicit; insert only at the end.
        /// </summary>
        Release,
        Bug,
        Warning,
        News,
        Marketing
    }
}
