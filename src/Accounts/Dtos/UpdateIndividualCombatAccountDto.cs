/*
 * Update input for an account; it carries no Id, because the CRUD service's UpdateAsync receives
 * the id as a separate argument.
 */
using System;
namespace Zalvotia.Ics.IndividualCombat.Accounts.Dtos
{
	[Serializable]
	public class UpdateIndividualCombatAccountDto
	{

		public string? Name { get; set; }

		public string? Account { get; set; }

		public string? ImIcon { get; set; }

		public string? Remark { get; set; }

	}
}
