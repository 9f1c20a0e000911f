/*
 * Records one seat kind together with how many seats are licensed and how many are left. The
 * constructor sets all three values, and the setters let them change later with no check that the
 * left count stays within the licensed count.
 */
namespace SimAccessManaged
{
    public class SimSeat
    {
        SimSeatType m_SeatType;
        int m_LicensedSeats;
        int m_LeftSeats;

        public SimSeat(SimSeatType seatType, int licensed, int left)
        {
            m_SeatType = seatType;
            m_LicensedSeats = licensed;
            m_LeftSeats = left;
        }


        public SimSeatType SeatType
        {
            get { return m_SeatType; }
            set { m_SeatType = value; }
        }

        public int CountLicensed
        {
            get { return m_LicensedSeats; }
            set { m_LicensedSeats = value; }
        }

        public int CountLeft
        {
            get { return m_LeftSeats; }
            set { m_LeftSeats = value; }
        }
    }
}
