/*
 * Body for a new position point: longitude, latitude and the time it was recorded.
 */
using System;

namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

public class CreateIndividualCombatPositionDto
{
    public double Lng { get; set; }
    
    public double Lat { get; set; }
    
    public DateTime RecordTime { get; set; }
    
}
