namespace Data.Entities
{
    /// <summary>
    /// The settings of this till, shared by every screen and report.
    /// </summary>
    public static class GlobalEntities
    {
        public delegate void MyEventHandler();

        /// <summary>
        /// Raised whenever Setting is assigned.
        /// </summary>
        public static event MyEventHandler SettingChanged;

        /// <summary>
        /// The order-status filter value meaning "any status".
        /// </summary>
        public const OrderStatusEnum AnyOrderStatus = (OrderStatusEnum)(-1);

        private static Setting _Setting;
        public static Setting Setting
        {
            get
            {
                return _Setting;
            }
            set
            {
                _Setting = value;
                SettingChanged?.Invoke();
            }
        }
    }
}
