using EkipConnect.Services.Profiling;

namespace EkipConnect.Models;

/// <summary>
/// Pagina contenente le informazioni relative al richiamo della pagina PowerController Ekip Home (controllo del carico)
/// </summary>
public class PowerControllerPage : ParamsPage
{
    #region Overrides

    /// <summary>
    /// Always hidden from every role, so this page is never shown through the profile-based
    /// navigation.
    /// </summary>
    public override bool VisibleByProfile(RoleType profileType) => false;

    #endregion
}
