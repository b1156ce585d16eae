namespace ElneLio.UIClasses
{
    public enum EntityMessageType
    {
        Added,
        Changed,
        Deleted,
        CallReceived
    }

    public enum KeyboardVisibility
    {
        Show,
        ShowHide
    }

    /// <summary>
    /// The screen MainWindow shows; None is the login screen.
    /// </summary>
    public enum MainSelectedTab
    {
        None,
        Dashboard,
        Order,
        Configuration
    }

    /// <summary>
    /// One value per page of ConfigurationViewModel.
    /// </summary>
    public enum ConfigurationSelectedTab
    {
        ReportCenter,
        TableManagement,
        UserManagement,
        MenuManagement,
        SpecialInstructionList,
        PaymentTypeList,
        CategoryManagement,
        CustomerList,
        CashManagement,
        ProductManagement,
        StockManagement,
        Settings
    }
}
