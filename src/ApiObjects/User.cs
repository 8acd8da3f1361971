/*
 * Cashier account data read back as Sales.Cashier, with its UserGroup. It includes login fields
 * such as UserName, Password and BarcodeLogin as well as display settings.
 */
namespace PCKassaRestAPICallExample
{
    public class User
    {
        /// <summary>
        /// Most settings are nullable, so null means absent in the JSON; Id stays a plain int and
        /// reads 0 when absent.
        /// </summary>
        public int? ActiveColour { get; set; }
        public bool? AllTerminalsCashRegisters { get; set; }
        public string BarcodeLogin { get; set; }
        public int? BlinkSpeed { get; set; }
        public int? BookedColour { get; set; }
        public int? BookedLateColour { get; set; }
        public int? BoughtColour { get; set; }
        public int? ButtonLayout { get; set; }
        public bool? ChangeSchedule { get; set; }
        public int? DayDateColour { get; set; }
        public string Email { get; set; }
        public string ExternalID { get; set; }
        public string FullName { get; set; }
        public int Id { get; set; }
        public bool? KeyboardHelp { get; set; }
        public int? LockedColour { get; set; }
        public int? MovedColour { get; set; }
        public int? NoChairColour { get; set; }
        public string OrgNumber { get; set; }
        /// <summary>
        /// Received with each sale's Cashier when the server includes it; code that logs or saves
        /// Sales objects will carry it along.
        /// </summary>
        public string Password { get; set; }
        public string PCardControlID { get; set; }
        public string PCardID { get; set; }
        public string PersonalCard { get; set; }
        public int? SaleBackgroundColour { get; set; }
        public bool? SalonBlink { get; set; }
        public string Signature { get; set; }
        public int? StaffCalendarSoftOrder { get; set; }
        public bool? StaffingScheduleVisibility { get; set; }
        public bool? StaffingVisibility { get; set; }
        /// <summary>
        /// Null unless present in the JSON.
        /// </summary>
        public UserGroup UserGroup { get; set; }
        public string UserName { get; set; }
        public int? VacantColour { get; set; }
    }

    /// <summary>
    /// Group name and an int rights level; nothing here says what the levels mean.
    /// </summary>
    public class UserGroup
    {
        public string GroupName { get; set; }
        public int RightsLevel { get; set; }
    }
}
