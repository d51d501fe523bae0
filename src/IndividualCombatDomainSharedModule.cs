/*
 * Sets up the module's localization: embedded files are added to the virtual file system, the
 * resource reads its JSON texts from there, and exception codes are mapped to that resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.IndividualCombat
{
    /// <summary>
    /// Loads the validation module first, so its resource exists to serve as a base type.
    /// </summary>
    [DependsOn(typeof(AbpValidationModule))]
    public class IndividualCombatDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Without this, the JSON path added below would find no files.
                options.FileSets.AddEmbedded<IndividualCombatDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<Localization.IndividualCombatResource>("en")
                    .AddBaseTypes(
                        typeof(AbpValidationResource)
                    )
                    .AddVirtualJson("/Localization/IndividualCombat");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes that start with "IndividualCombat:" get their messages from this
                // resource.
                options.MapCodeNamespace("IndividualCombat", typeof(Localization.IndividualCombatResource));
            });
        }
    }
}
