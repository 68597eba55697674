namespace Model
{
    /// <summary>Which clients a financial filter takes (FinanceFilterCriteria.CriteriaEnum); MyService's financial
    /// reports set AllClients.</summary>
    public enum ClientCriteria
    {
        AllClients
    }
}
