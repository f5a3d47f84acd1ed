/*
 * Reuses the account DTO's shape as the entity the database stores.
 */
using Zalvotia.Ics.IndividualCombat.Accounts.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Accounts;

public class IndividualCombatAccount : IndividualCombatAccountDto
{
}
