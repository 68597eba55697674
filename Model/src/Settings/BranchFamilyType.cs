/*
 * Seven selector kinds, numbered from Branch at 0 to CashBank at 6.
 */
namespace Model.Settings
{
    public enum BranchFamilyType
    {
        Branch,
        FamilyFrom,
        FamilyTo,
        FromClient,
        ToClient,
        Group,
        CashBank
    }
}
