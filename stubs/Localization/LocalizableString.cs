// Stand-in for ABP's Volo.Abp.Localization, which no registry here serves.
using System;

namespace Volo.Abp.Localization;

public class LocalizableString(Type resourceType, string name)
{
    public Type ResourceType { get; } = resourceType;

    public string Name { get; } = name;

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
