/*
 * Builds the application from IndividualCombatDomainSharedModule and checks what its configuration
 * wrote into ABP options. Each fact reads an options object from a service provider built over the
 * application's service collection, so it sees what the module's configure steps set.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace Zalvotia.Ics.IndividualCombat
{
    public class Tests
    {
        private readonly IAbpApplication application = AbpApplicationFactory.Create<IndividualCombatDomainSharedModule>();

        private T Options<T>() where T : class, new()
        {
            return application.Services.BuildServiceProvider().GetRequiredService<IOptions<T>>().Value;
        }

        [Fact]
        public void Registers_its_texts()
        {
            var texts = Options<AbpLocalizationOptions>().Resources["IndividualCombat"];
            // The order is fixed because the resource is a list that records each call: first the
            // default culture from Add, then the base type, then the virtual JSON path.
            Assert.Equal(["en", typeof(AbpValidationResource), "/Localization/IndividualCombat"], texts);
            Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, name => name.EndsWith(".en.json"));
            Assert.Equal(typeof(AbpValidationModule), application.Modules[0].Type);
        }

        [Fact]
        public void Maps_its_error_codes()
        {
            Assert.Equal(typeof(Localization.IndividualCombatResource), Options<AbpExceptionLocalizationOptions>()["IndividualCombat"]);
        }
    }
}
