/*
 * Contract through which KeyController gets and saves keys, plus an Init step.
 */
namespace EkipConnectCryptingService.Services
{
    public interface IKeyService
    {
        void Init();
        GetKeyResponse Get(GetKeyRequest request);
        SaveKeyResponse Save(SaveKeyRequest request);
    }    
}
