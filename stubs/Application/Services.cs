// Stand-in for ABP's Volo.Abp.Ddd.Application.Contracts, which no registry here serves.
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Volo.Abp.Application.Services;

public interface IApplicationService
{
}

public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : IApplicationService
{
    Task<TEntityDto> GetAsync(TKey id);

    Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);

    Task<TEntityDto> CreateAsync(TCreateInput input);

    Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);

    Task DeleteAsync(TKey id);
}
