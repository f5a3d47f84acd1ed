/*
 * Input shape for creating an account: name, account, icon and remark, all optional strings with
 * no validation attributes.
 */
using System;
namespace Zalvotia.Ics.IndividualCombat.Accounts.Dtos
{
	[Serializable]
	public class CreateIndividualCombatAccountDto
	{
		public string? Name { get; set; }

		public string? Account { get; set; }

		public string? ImIcon { get; set; }

		public string? Remark { get; set; }

	}
}
