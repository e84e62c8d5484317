/*
 * Starts an ABP application from MixDomainSharedModule and prints what the module system set up:
 * the loaded module types in order, each localization resource with its default culture, base
 * resources and JSON paths, the error-code namespace mappings, and then the text of each file
 * found under the Mix resource's JSON paths. Options are read only after Initialize, once every
 * module's ConfigureServices has run.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Mix;

// Starts the module as an ABP application does and prints what it configured for its host.
using var application = AbpApplicationFactory.Create<MixDomainSharedModule>();
application.Initialize();
// Resolves IOptions<T> from the started application, so it shows the values after every module's
// configure callbacks have been applied.
T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

Console.WriteLine("Modules: " + string.Join(", ", application.Modules.Select(m => m.Type.Name)));
var resources = Options<AbpLocalizationOptions>().Resources.Values;
foreach (var r in resources)
{
    Console.WriteLine($"Resource {r.ResourceName}: {r.ResourceType.Name}, culture {r.DefaultCultureName}, base [{string.Join(", ", r.BaseResourceTypes.Select(t => t.Name))}], json [{string.Join(", ", r.VirtualJsonPaths)}]");
}
foreach (var (ns, type) in Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings)
{
    Console.WriteLine($"Code namespace {ns}: {type.Name}");
}
// Single throws if no resource is keyed "Mix"; each of its paths is looked up in every registered
// file provider, and a provider with no such directory adds nothing.
foreach (var path in resources.Single(r => r.ResourceName == "Mix").VirtualJsonPaths)
{
    foreach (var file in Options<AbpVirtualFileSystemOptions>().FileSets.SelectMany(f => f.GetDirectoryContents(path)))
    {
        using var reader = new StreamReader(file.CreateReadStream());
        Console.WriteLine($"{path}/{file.Name}:{Environment.NewLine}{reader.ReadToEnd()}");
    }
}
// Shuts the modules down before the using declaration disposes the application at the end of the
// program.
application.Shutdown();
