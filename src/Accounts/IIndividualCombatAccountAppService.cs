/*
 * Account application contract: the inherited CRUD methods take Guid keys, paged and sorted list
 * requests, and the separate create and update DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.IndividualCombat.Accounts.Dtos;
using System.Threading.Tasks;

namespace Zalvotia.Ics.IndividualCombat.Accounts
{
    public interface IIndividualCombatAccountAppService : ICrudAppService< IndividualCombatAccountDto, Guid, PagedAndSortedResultRequestDto, CreateIndividualCombatAccountDto, UpdateIndividualCombatAccountDto>
    {
        /// <summary>
        /// Unlike the inherited GetListAsync, this takes no paging or sorting input.
        /// </summary>
        Task<ListResultDto<IndividualCombatAccountDto>> GetAllListAsync();
    }
}
