namespace H2301MT
{
    public partial class RptH2301MT_Out
    {
        // Placeholder until the report's layout is written (report issue).
        private void InitializeComponent() { }
    }
}
