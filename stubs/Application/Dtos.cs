// Stand-in for ABP's Volo.Abp.Ddd.Application.Contracts, which no registry here serves.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; } = default!;
}

public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
{
    public DateTime CreationTime { get; set; }

    public DateTime? LastModificationTime { get; set; }

    public bool IsDeleted { get; set; }

    public DateTime? DeletionTime { get; set; }
}

public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }

    /// <summary>
    /// This stub accepts any count; ABP rejects values below 1 or above 1000.
    /// </summary>
    public int MaxResultCount { get; set; } = 10;

    public string? Sorting { get; set; }
}

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; set; } = [];
}

public class PagedResultDto<T> : ListResultDto<T>
{
    public long TotalCount { get; set; }
}
