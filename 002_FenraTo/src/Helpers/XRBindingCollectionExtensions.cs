// XRBindingCollection.Add(propertyName, dataSource, dataMember[, formatString]) of DevExpress, which the stand-in
// (stubs/DevExpress) lacks; the report code calls it (CashSegGlobalReport.2.cs).
namespace DevExpress.XtraReports.UI
{
    public static class XRBindingCollectionExtensions
    {
        public static XRBinding Add(this XRBindingCollection toBindings, string tcProperty, object toDataSource, string tcDataMember)
        {
            return Add(toBindings, tcProperty, toDataSource, tcDataMember, "");
        }

        public static XRBinding Add(this XRBindingCollection toBindings, string tcProperty, object toDataSource, string tcDataMember, string tcFormat)
        {
            XRBinding loBinding = new XRBinding(tcProperty, toDataSource, tcDataMember, tcFormat);
            toBindings.Add(loBinding);
            return loBinding;
        }
    }
}
