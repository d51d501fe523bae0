/*
 * Empty class that serves as the type key for the named localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.IndividualCombat.Localization
{
    [LocalizationResourceName("IndividualCombat")]
    public class IndividualCombatResource
    {
        
    }
}
