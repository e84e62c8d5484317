/*
 * Configures the shared Mix module's services: it registers the assembly's embedded files, defines
 * the Mix localization resource on top of the validation texts, and maps "Mix" error codes to that
 * resource.
 */
using Zalvotia.Ics.Mix.Localization;
using Volo.Abp.Validation;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Validation.Localization;

namespace Zalvotia.Ics.Mix
{
    [DependsOn(
        typeof(AbpValidationModule)
        )]
    public class MixDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<MixDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // English is the default culture, and the JSON texts under /Localization/Mix are
                // read from the virtual file system, so this relies on the embedded file set added
                // above.
                options.Resources
                    .Add<MixResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/Mix");
            });

            Configure<Volo.Abp.Localization.ExceptionHandling.AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes prefixed with the "Mix" namespace take their messages from
                // MixResource.
                options.MapCodeNamespace("Mix", typeof(MixResource));
            });
        }
    }
}
