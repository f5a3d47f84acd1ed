/*
 * Permission name constants built by string concatenation from the group prefix, for example
 * "IndividualCombat.IndividualCombatAccount.Create". Nested classes give one Default name per
 * area, plus Create, Update and Delete names for accounts and records.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.IndividualCombat.Permissions;

public class IndividualCombatPermissions
{
    public const string GroupName = "IndividualCombat";
    
    /// <summary>
    /// Reflection collects public constants from this class and its nested classes, so GroupName
    /// itself is included alongside the permission names.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(IndividualCombatPermissions));
    }

    public class IndividualCombatAccount
    {
        public const string Default = GroupName + ".IndividualCombatAccount";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    
    public class IndividualCombatRecord
    {
        public const string Default = GroupName + ".IndividualCombatRecord";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    
    public class Position
    {
        /// <summary>
        /// Only a Default name exists here, so position access has no finer create, update or
        /// delete split.
        /// </summary>
        public const string Default = GroupName + ".Position";
    }
}
