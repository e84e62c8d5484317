// Stand-in for the ABP package Volo.Abp.Validation, which NuGet here does not serve.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options =>
            {
                // Adds no JSON path or embedded files, unlike ABP's module.
                options.Resources.Add<AbpValidationResource>("en");
            });
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource
    {
    }
}
