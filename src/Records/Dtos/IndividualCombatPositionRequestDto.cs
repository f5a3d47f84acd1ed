/*
 * List query for positions: a device number and a start and end time pair.
 */
using System;

namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

public class IndividualCombatPositionRequestDto
{
    public string? DeviceNo { get; set; }
    
    public DateTime StartTime { get; set; }
    
    public DateTime EndTime { get; set; }
    
}
