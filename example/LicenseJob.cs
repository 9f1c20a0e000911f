/*
 * Fills an McLicenseInfo by hand, the way the host's licence query would. Timed and maintenance
 * periods are set as offsets of 365 and 180 days from one start date. The days-left counts and the
 * expiry flag are then derived from today's date before every field is printed.
 */
using System;
using System.Collections.ObjectModel;
using SimAccessManaged;

namespace Example
{
    /// <summary>
    /// 003: fills a licence snapshot as the host's licence query would and prints it.
    /// </summary>
    internal static class LicenseJob
    {
        public static int Run()
        {
            DateTime start = new DateTime(2026, 1, 1);
            // The container gets mask 0x0F and number 123456, which are printed back in hex and
            // decimal.
            McLicenseInfo info = new McLicenseInfo
            {
                Type = SimType.Software,
                SerialNumber = 4711,
                MillTurnContainer = new LicenseContainerReference(0x0F, 123456u),
                TimeLimit = TimeLimitState.WithinRangeOrUnunsed,
                IsTimed = true,
                TimedStartDate = start,
                TimedEndDate = start.AddDays(365),
                UserType = UserType.Industrial,
                IsMaintenance = true,
                MaintenanceExpirationDate = start.AddDays(180),
                Seats = new ObservableCollection<SimSeat>
                {
                    new SimSeat(SimSeatType.Mill, 2, 1),
                    new SimSeat(SimSeatType.Lathe, 1, 1),
                },
            };
            DateTime today = DateTime.Today;
            // Both dates are midnights, so TotalDays is a whole number here; with today 30 days
            // after the start, the timed count is 365 - 30 = 335.
            info.TimedDaysLeft = (int)(info.TimedEndDate - today).TotalDays;
            info.MaintenanceDaysLeft = (int)(info.MaintenanceExpirationDate - today).TotalDays;
            // Expired only when the count is negative, so zero days left still counts as not
            // expired.
            info.HasMaintenanceExpired = info.MaintenanceDaysLeft < 0;

            // IsEvaluation is not set in the initializer, so this prints whatever McLicenseInfo
            // holds by default.
            Console.WriteLine($"type {info.Type}, serial {info.SerialNumber}, user {info.UserType}, evaluation {info.IsEvaluation}");
            Console.WriteLine($"container mask 0x{info.MillTurnContainer.Mask:X} number {info.MillTurnContainer.Number}");
            Console.WriteLine($"timed {info.IsTimed}: {info.TimedStartDate:yyyy-MM-dd} to {info.TimedEndDate:yyyy-MM-dd}, {info.TimedDaysLeft} days left, {info.TimeLimit}");
            Console.WriteLine($"maintenance {info.IsMaintenance}: expires {info.MaintenanceExpirationDate:yyyy-MM-dd}, {info.MaintenanceDaysLeft} days left, expired {info.HasMaintenanceExpired}");
            foreach (SimSeat seat in info.Seats)
                Console.WriteLine($"seat {seat.SeatType}: {seat.CountLeft} of {seat.CountLicensed} left");
            return 0;
        }
    }
}
