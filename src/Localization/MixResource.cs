/*
 * Marker type that names the "Mix" localization resource; it has no members.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Mix.Localization
{
    [LocalizationResourceName("Mix")]
    public class MixResource
    {
    }
}
