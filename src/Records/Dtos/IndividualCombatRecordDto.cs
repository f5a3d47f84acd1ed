/*
 * Message record read model. EntityDto<Guid> adds only the Id, with no audit fields; FromName and
 * ToName are output-only and absent from the create and update inputs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

[Serializable]
public class IndividualCombatRecordDto: EntityDto<Guid>
{
    
    public string? FromAccount { get; set; }
    
    public string? ToAccount { get; set; }
    
    public DateTime MsgTime { get; set; }
    
    public string? MsgType { get; set; }
    
    public string? MsgContent { get; set; }
    
    public string? FromName { get; set; }
    
    public string? ToName { get; set; }
    
}
