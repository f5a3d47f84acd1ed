/*
 * Serves CRUD HTTP endpoints for combat accounts directly over the EF Core context, returning
 * entities as their DTO base type. Create and update copy matching request properties onto the
 * tracked entity and stamp local times. Delete only sets IsDeleted. The context's query filter
 * then hides the row from every read here, so FindAsync throws for it just as for an unknown id.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.IndividualCombat.Accounts.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Accounts;

[Controller]
[Route("api/app/individual-combat-account")]
public class IndividualCombatAccountAppService(IndividualCombatDbContext db) : IIndividualCombatAccountAppService
{
    [HttpGet("{id}")]
    public async Task<IndividualCombatAccountDto> GetAsync(Guid id)
    {
        return await FindAsync(id);
    }

    [HttpGet]
    public async Task<PagedResultDto<IndividualCombatAccountDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        // Sorting is parsed as Dynamic LINQ text such as "Name desc"; a blank value means newest
        // first by creation time.
        var sorted = db.Accounts.OrderBy(string.IsNullOrWhiteSpace(input.Sorting) ? "CreationTime desc" : input.Sorting);
        return new PagedResultDto<IndividualCombatAccountDto>
        {
            TotalCount = await db.Accounts.CountAsync(),
            Items = await sorted.Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync()
        };
    }

    [HttpGet("list")]
    public async Task<ListResultDto<IndividualCombatAccountDto>> GetAllListAsync()
    {
        return new ListResultDto<IndividualCombatAccountDto> { Items = await db.Accounts.ToListAsync() };
    }

    [HttpPost]
    public async Task<IndividualCombatAccountDto> CreateAsync([FromBody] CreateIndividualCombatAccountDto input)
    {
        var account = new IndividualCombatAccount { CreationTime = DateTime.Now };
        // Add comes first so SetValues has an entry to copy the input's same-named properties
        // onto; Add also generates the Guid Id.
        db.Add(account).CurrentValues.SetValues(input);
        await db.SaveChangesAsync();
        return account;
    }

    [HttpPut("{id}")]
    public async Task<IndividualCombatAccountDto> UpdateAsync(Guid id, [FromBody] UpdateIndividualCombatAccountDto input)
    {
        var account = await FindAsync(id);
        // Input properties that are null still overwrite: an update carrying only a Name clears a
        // stored Remark.
        db.Entry(account).CurrentValues.SetValues(input);
        account.LastModificationTime = DateTime.Now;
        await db.SaveChangesAsync();
        return account;
    }

    [HttpDelete("{id}")]
    public async Task DeleteAsync(Guid id)
    {
        var account = await FindAsync(id);
        account.IsDeleted = true;
        account.DeletionTime = DateTime.Now;
        await db.SaveChangesAsync();
    }

    private Task<IndividualCombatAccount> FindAsync(Guid id)
    {
        return db.Accounts.SingleAsync(account => account.Id == id);
    }
}
