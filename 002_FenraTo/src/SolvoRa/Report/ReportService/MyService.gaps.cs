namespace SolvoRa.Report.ReportService
{
    // Members the MyService pieces call and no piece holds: the clean-ups that release the service's per-call objects.
    public partial class MyService
    {
        // The per-call cash-segment business object (its connection) and the per-call user, released in the pieces' finally blocks.
        private void DisposeCashCumulative()
        {
            if (mBLL != null) mBLL.Dispose();
            mBLL = null;
        }

        private void DisposeModUser() { mUser = null; }

        private void LogOutfunc() { DisposeModUser(); }

        private void CloseConnections() { DisposeCashCumulative(); }

        private void DisposeObject() { DisposeCashCumulative(); DisposeModUser(); }

        private void DisposeRefObject() { DisposeObject(); }

        private void ClearMemory() { DisposeObject(); }

        private void Dispose() { DisposeObject(); }

        private void ___Delete___() { DisposeObject(); }
    }
}
