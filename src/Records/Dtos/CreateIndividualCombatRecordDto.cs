/*
 * Input for creating a message record between two accounts, with its time, type and content.
 */
using System;

namespace Zalvotia.Ics.IndividualCombat.Records.Dtos;

[Serializable]
public class CreateIndividualCombatRecordDto
{
    public string? FromAccount { get; set; }

    public string? ToAccount { get; set; }

    public DateTime MsgTime { get; set; }

    public string? MsgType { get; set; }

    public string? MsgContent { get; set; }
}
