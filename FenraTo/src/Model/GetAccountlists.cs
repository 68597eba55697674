using System;

namespace Model
{
    /// <summary>Account rows of the bill reports (BillForTheYear, ClientBillDerivatives): the same client list row as
    /// getClientlisttable (code, name, branch, terminal code, address), under the name the bill reports use.</summary>
    [Serializable]
    public class GetAccountlists : getClientlisttable
    {
    }
}
