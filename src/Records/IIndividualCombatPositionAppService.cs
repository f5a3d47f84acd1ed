/*
 * Position service contract. CreateAsync takes the device number as its own argument rather than
 * in the body, while GetListAsync reads it from the request DTO.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.IndividualCombat.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.IndividualCombat.Records;

public interface IIndividualCombatPositionAppService: IApplicationService
{
    Task<IndividualCombatPositionDto> CreateAsync(string deviceNo,CreateIndividualCombatPositionDto input);
    
    Task<ListResultDto<IndividualCombatPositionDto>> GetListAsync(IndividualCombatPositionRequestDto input);
}
