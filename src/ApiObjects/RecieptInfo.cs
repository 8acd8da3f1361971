/*
 * Receipt header and footer text and terminal data, attached to each Sales as read from the
 * server.
 */
using System;

namespace PCKassaRestAPICallExample
{
    public class RecieptInfo
    {
        public string ControlUnitId { get; set; }
        public string FooterRow1 { get; set; }
        public string FooterRow2 { get; set; }
        public string FooterRow3 { get; set; }
        public string FooterRow4 { get; set; }
        public string FooterRow5 { get; set; }
        public string HeaderRow1 { get; set; }
        public string HeaderRow2 { get; set; }
        public string HeaderRow3 { get; set; }
        public string HeaderRow4 { get; set; }
        public string HeaderRow5 { get; set; }
        public int Id { get; set; }
        public DateTime LastWriteTime { get; set; }
        /// <summary>
        /// IniFile is declared below; null unless the JSON or code sets it.
        /// </summary>
        public IniFile Setting { get; set; }
        public int TerminalId { get; set; }
    }

    /// <summary>
    /// Holds LastWriteTime and a Sections collection; Sections has no setter and nothing assigns
    /// it, so it stays null here.
    /// </summary>
    public class IniFile
    {
        public DateTime LastWriteTime { get; set; }
        public System.Collections.ICollection Sections { get; }
    }
}
