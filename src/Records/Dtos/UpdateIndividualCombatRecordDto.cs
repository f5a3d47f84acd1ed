/*
 * Update input for a record; its fields match CreateIndividualCombatRecordDto, and the record id
 * is supplied separately.
 */
using System;

namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

[Serializable]
public class UpdateIndividualCombatRecordDto 
{
    public string? FromAccount { get; set; }
    
    public string? ToAccount { get; set; }
    
    public DateTime MsgTime { get; set; }
    
    public string? MsgType { get; set; }
    
    public string? MsgContent { get; set; }
}
