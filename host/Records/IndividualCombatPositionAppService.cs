/*
 * Records device positions and returns them in time order for an inclusive time window, optionally
 * narrowed to one device.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.IndividualCombat.Records.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Records;

[Controller]
[Route("api/app/individual-combat-position")]
public class IndividualCombatPositionAppService(IndividualCombatDbContext db) : IIndividualCombatPositionAppService
{
    [HttpPost]
    public async Task<IndividualCombatPositionDto> CreateAsync(string deviceNo, [FromBody] CreateIndividualCombatPositionDto input)
    {
        // The device number is taken from the query string, not from the request body.
        var position = new IndividualCombatPosition { DeviceNo = deviceNo };
        db.Add(position).CurrentValues.SetValues(input);
        await db.SaveChangesAsync();
        return position;
    }

    [HttpGet]
    public async Task<ListResultDto<IndividualCombatPositionDto>> GetListAsync(IndividualCombatPositionRequestDto input)
    {
        // A null DeviceNo skips the device test. Both bounds are inclusive, so with a 10:00 to
        // 12:00 window a record at exactly 12:00 is returned.
        var positions = db.Positions.Where(p => (input.DeviceNo == null || p.DeviceNo == input.DeviceNo) && p.RecordTime >= input.StartTime && p.RecordTime <= input.EndTime);
        return new ListResultDto<IndividualCombatPositionDto> { Items = await positions.OrderBy(p => p.RecordTime).ToListAsync() };
    }
}
