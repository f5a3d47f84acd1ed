/*
 * Position point returned in lists; it carries no Id, only coordinates and record time.
 */
using System;

namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

public class IndividualCombatPositionDto
{
    
    public double Lng { get; set; }
    
    public double Lat { get; set; }
    
    public DateTime RecordTime { get; set; }

}
