using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

using EkipConnectCryptingService.Services;

namespace EkipConnectCryptingService
{
    /// <summary>
    /// The service's controllers (api/key) with one DPAPI service and one key service for the
    /// whole process: KeyService keeps the keys in memory and in Keys.json.
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllers();
            services.AddSingleton<IDPAPIService, DPAPIService>();
            services.AddSingleton<IKeyService, KeyService>();
        }

        public void Configure(IApplicationBuilder app)
        {
            app.UseRouting();
            app.UseEndpoints(endpoints => endpoints.MapControllers());
        }
    }
}
