/*
 * Checks what MixDomainSharedModule registers once an ABP application built from it has started:
 * the module load order, the Mix localization resource and its base resource, the embedded English
 * JSON that the resource path points to, and the error-code namespace mapping. A last test
 * serializes two event payloads with System.Text.Json and reads them back. Each test gets a new
 * class instance, so the constructor starts a fresh application and Dispose shuts it down and
 * releases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.Mix.Localization;
using Zalvotia.Ics.Mix.Records.Etos;

namespace Zalvotia.Ics.Mix
{
    public class MixDomainSharedModuleTests : IDisposable
    {
        private readonly IAbpApplicationWithInternalServiceProvider _application;

        public MixDomainSharedModuleTests()
        {
            _application = AbpApplicationFactory.Create<MixDomainSharedModule>();
            _application.Initialize();
        }

        public void Dispose()
        {
            _application.Shutdown();
            _application.Dispose();
        }

        /// <summary>
        /// Gives the options value after every module has configured it, because the constructor
        /// has already called Initialize.
        /// </summary>
        private T Options<T>() where T : class
        {
            return _application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;
        }

        [Fact]
        public void Module_Starts_After_Validation_Module()
        {
            // Dependencies load ahead of the modules that depend on them. The list must hold
            // exactly these two types, so adding another dependency module makes this test fail.
            Assert.Equal(new[] { typeof(AbpValidationModule), typeof(MixDomainSharedModule) },
                _application.Modules.Select(m => m.Type));
        }

        [Fact]
        public void Mix_Resource_Is_Registered_On_Validation_Base()
        {
            var resources = Options<AbpLocalizationOptions>().Resources;
            var mix = resources["Mix"];
            Assert.Equal(typeof(MixResource), mix.ResourceType);
            Assert.Equal("en", mix.DefaultCultureName);
            Assert.Equal(new[] { "/Localization/Mix" }, mix.VirtualJsonPaths);
            // Single also fails when there is no base resource or more than one.
            var baseType = Assert.Single(mix.BaseResourceTypes);
            Assert.Equal(typeof(AbpValidationResource), baseType);
            // The base type must also be registered as a resource, otherwise the Mix resource
            // would point to a resource that no module added.
            Assert.Contains(resources.Values, r => r.ResourceType == baseType);
        }

        [Fact]
        public void Mix_Json_Ships_Embedded_At_Resource_Path()
        {
            // Single requires exactly one JSON path, and the result is
            // "/Localization/Mix/en.json".
            var path = Options<AbpLocalizationOptions>().Resources["Mix"].VirtualJsonPaths.Single() + "/en.json";
            // Exactly one file provider may hold the file. A second embedded copy, or none at all,
            // makes Single throw.
            var file = Options<AbpVirtualFileSystemOptions>().FileSets.Select(f => f.GetFileInfo(path)).Single(f => f.Exists);
            using var stream = file.CreateReadStream();
            // The root object must have a "culture" string equal to "en", which is the resource's
            // default culture.
            Assert.Equal("en", JsonDocument.Parse(stream).RootElement.GetProperty("culture").GetString());
        }

        [Fact]
        public void Mix_Code_Namespace_Maps_To_Mix_Resource()
        {
            // The indexer throws KeyNotFoundException when "Mix" is not mapped, so a missing
            // mapping also fails the test.
            Assert.Equal(typeof(MixResource), Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["Mix"]);
        }

        [Fact]
        public void Payloads_Survive_Json_Round_Trip()
        {
            var tray = new MixTrayEto
            {
                Id = Guid.NewGuid(),
                TenantId = Guid.NewGuid(),
                DeviceNo = "M1",
                Details = new List<MixTrayDetailEto>
                {
                    new MixTrayDetailEto { Material = "Cement", Design = 300, Actual = 298.5 },
                    new MixTrayDetailEto { Material = "Sand", Design = 700, Actual = 702 }
                }
            };
            // The copy is compared field by field below; the non-integral 298.5 checks that
            // fractional amounts survive.
            var trayCopy = JsonSerializer.Deserialize<MixTrayEto>(JsonSerializer.Serialize(tray));
            Assert.Equal(tray.Id, trayCopy.Id);
            Assert.Equal(tray.TenantId, trayCopy.TenantId);
            Assert.Equal(new[] { "Cement", "Sand" }, trayCopy.Details.Select(d => d.Material));
            Assert.Equal(298.5, trayCopy.Details[0].Actual);

            // The DateTime has Unspecified kind, and DateTime equality compares ticks only, so the
            // kind does not affect the check.
            var record = new MixRecordEto { Id = Guid.NewGuid(), TaskSrcId = "T-1", Btime = new DateTime(2026, 12, 13, 8, 0, 0) };
            var recordCopy = JsonSerializer.Deserialize<MixRecordEto>(JsonSerializer.Serialize(record));
            Assert.Equal(record.Id, recordCopy.Id);
            Assert.Equal("T-1", recordCopy.TaskSrcId);
            Assert.Equal(record.Btime, recordCopy.Btime);
            // Properties left unset must come back null, not as empty Guids.
            Assert.Null(recordCopy.TaskId);
            Assert.Null(recordCopy.TenantId);
        }
    }
}
