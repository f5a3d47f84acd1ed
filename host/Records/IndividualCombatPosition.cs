/*
 * Adds a key and a device number to the position DTO, forming the stored entity.
 */
using System;
using Zalvotia.Ics.IndividualCombat.Records.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Records;

public class IndividualCombatPosition : IndividualCombatPositionDto
{
    public Guid Id { get; set; }

    public string? DeviceNo { get; set; }
}
