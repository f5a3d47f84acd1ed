/*
 * Exposes accounts and positions to EF Core. Accounts get a global filter that drops soft-deleted
 * rows from every query unless IgnoreQueryFilters is used.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.IndividualCombat.Accounts;
using Zalvotia.Ics.IndividualCombat.Records;

namespace Zalvotia.Ics.IndividualCombat;

public class IndividualCombatDbContext(DbContextOptions<IndividualCombatDbContext> options) : DbContext(options)
{
    public DbSet<IndividualCombatAccount> Accounts => Set<IndividualCombatAccount>();

    public DbSet<IndividualCombatPosition> Positions => Set<IndividualCombatPosition>();

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<IndividualCombatAccount>().HasQueryFilter(account => !account.IsDeleted);
    }
}
