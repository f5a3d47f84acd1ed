/*
 * Account read model; FullAuditedEntityDto<Guid> adds the Guid Id plus creation, modification and
 * soft-deletion audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Accounts.Dtos
{
	[Serializable]
	public class IndividualCombatAccountDto : FullAuditedEntityDto<Guid>
	{
		public string? Name { get; set; }
		
		public string? Account { get; set; }
		
		public string? ImIcon { get; set; }
		
		public string? Remark { get; set; }
		
}
}
