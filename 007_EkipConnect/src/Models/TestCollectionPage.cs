namespace EkipConnect.Models;

/// <summary>
/// Pagina contenente la batteria dei test automatici eseguibili dall'utente
/// </summary>
public class TestCollectionPage : Page
{

}
