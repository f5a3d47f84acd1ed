/*
 * Registers this module's permissions with ABP at startup: one group holding an account permission
 * and a record permission, each with create, update and delete children, and a standalone position
 * permission. The names come from the constants in IndividualCombatPermissions, and the display
 * texts come from localization keys in IndividualCombatResource.
 */
using Zalvotia.Ics.IndividualCombat.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.IndividualCombat.Permissions;

public class IndividualCombatPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // Every permission below is added to this group, so they all appear together under the
        // "Permission:IndividualCombat" display name.
        var myGroup = context.AddGroup(IndividualCombatPermissions.GroupName, L("Permission:IndividualCombat"));
        //Individual Combat
        var individualCombatAccountPermission = myGroup.AddPermission(IndividualCombatPermissions.IndividualCombatAccount.Default, L("Permission:IndividualCombatAccount"));
        // Children sit under their parent, so a role is normally granted the Default permission
        // before its Create, Update or Delete child.
        individualCombatAccountPermission.AddChild(IndividualCombatPermissions.IndividualCombatAccount.Create, L("Permission:Create"));
        individualCombatAccountPermission.AddChild(IndividualCombatPermissions.IndividualCombatAccount.Update, L("Permission:Update"));
        individualCombatAccountPermission.AddChild(IndividualCombatPermissions.IndividualCombatAccount.Delete, L("Permission:Delete"));
        var individualCombatRecordPermission =  myGroup.AddPermission(IndividualCombatPermissions.IndividualCombatRecord.Default, L("Permission:IndividualCombatRecord"));
        // The record children reuse the same "Permission:Create/Update/Delete" localization keys
        // as the account children; only their names differ.
        individualCombatRecordPermission.AddChild(IndividualCombatPermissions.IndividualCombatRecord.Create,L("Permission:Create"));
        individualCombatRecordPermission.AddChild(IndividualCombatPermissions.IndividualCombatRecord.Update,L("Permission:Update"));
        individualCombatRecordPermission.AddChild(IndividualCombatPermissions.IndividualCombatRecord.Delete,L("Permission:Delete"));

        // Position gets no children, which matches IndividualCombatPermissions.Position defining
        // only Default.
        myGroup.AddPermission(IndividualCombatPermissions.Position.Default, L("Permission:Position"));
    }

    /// <summary>
    /// Wraps a key as a lazily localized string, so the text is resolved in the current culture
    /// when it is shown.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<IndividualCombatResource>(name);
    }
}
