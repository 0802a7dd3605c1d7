/*
 * Carries one timesheet row's display values, a selection flag, and both its current and new
 * status; the class has no behavior of its own.
 */
namespace JalraBex.IntegrationApp.GorillaService_Timesheet
{
    using System;

    public class DisplayTimesheetInfo
    {
        public bool IsSelected { get; set; }

        public string DisplayConfirmationNo { get; set; }

        public string DisplayTimesheetName { get; set; }

        public string DisplayEmployeeName { get; set; }

        /// <summary>
        /// Nullable, so a row can have no hours total.
        /// </summary>
        public Nullable<decimal> DisplayTotalHours { get; set; }
        
        public string DisplayTimesheetStatus { get; set; }

        public string DisplayNewTimesheetStatus { get; set; }

        public long DisplayTimesheetHeaderId { get; set; }
    }
}
