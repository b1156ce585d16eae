namespace ElneLio.Wrappers
{
    /// <summary>
    /// Logs of the web services the wrappers call.
    /// </summary>
    public static class HandleException
    {
        /// <summary>
        /// Appends a Marketman response to MarketmanLog.txt in the program's data folder.
        /// </summary>
        public static void WriteMarketmanLog(string p_Log)
        {
            WorldpayWrapper.WriteComputerLog(p_Log, "MarketmanLog");
        }
    }
}
