/*
 * Carries a snapshot of license details as a plain property bag. It holds the device kind, serial
 * number, an optional container reference, time-limit and maintenance status with their dates and
 * day counts, the user category, per-seat counts and an evaluation flag. Every property reads or
 * writes its backing field with no checks. Related values such as IsTimed and TimedEndDate can
 * therefore disagree unless whoever fills the object keeps them consistent.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace SimAccessManaged
{
    public class McLicenseInfo
    {
        private SimType m_Type;
        /// <summary>
        /// The serial number starts at -1, so an object whose serial was never assigned reads -1.
        /// Seats and MillTurnContainer stay null until they are set.
        /// </summary>
        private Int32 m_SerialNumber = -1;
        private LicenseContainerReference m_MillTurnContainer;
        private TimeLimitState m_TimeLimit;
        private bool m_IsTimed;
        private Int32 m_TimedDaysLeft;
        private DateTime m_TimedStartDate;
        private DateTime m_TimedEndDate;
        private UserType m_UserType;
        private bool m_IsMaintenance;
        private Int32 m_MaintenanceDaysLeft;
        private bool m_HasMaintenanceExpired;
        private DateTime m_MaintenanceExpirationDate;
        private ObservableCollection<SimSeat> m_Seats;
        private bool m_IsEvaluation;

        public SimType Type { get { return m_Type; } set { m_Type = value; } }
        public Int32 SerialNumber { get { return m_SerialNumber; } set { m_SerialNumber = value; } }

        public LicenseContainerReference MillTurnContainer
        {
            get { return m_MillTurnContainer; }
            set { m_MillTurnContainer = value; }
        }

        public TimeLimitState TimeLimit { get { return m_TimeLimit; } set { m_TimeLimit = value; } }

        public bool IsTimed
        {
            // The U1 marking asks interop to marshal this bool as a single byte instead of the
            // default four-byte form. The other bool properties carry the same marking.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_IsTimed; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_IsTimed = value; }
        }
        public Int32 TimedDaysLeft { get { return m_TimedDaysLeft; } set { m_TimedDaysLeft = value; } }
        public DateTime TimedStartDate { get { return m_TimedStartDate; } set { m_TimedStartDate = value; } }
        public DateTime TimedEndDate { get { return m_TimedEndDate; } set { m_TimedEndDate = value; } }
        public UserType UserType { get { return m_UserType; } set { m_UserType = value; } }

        public bool IsMaintenance
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_IsMaintenance; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_IsMaintenance = value; }
        }
        public Int32 MaintenanceDaysLeft { get { return m_MaintenanceDaysLeft; } set { m_MaintenanceDaysLeft = value; } }

        public bool HasMaintenanceExpired
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_HasMaintenanceExpired; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_HasMaintenanceExpired = value; }
        }
        public DateTime MaintenanceExpirationDate { get { return m_MaintenanceExpirationDate; } set { m_MaintenanceExpirationDate = value; } }
        /// <summary>
        /// The getter hands out the stored collection object itself, so callers that add or remove
        /// seats change this object's list and raise its change notifications.
        /// </summary>
        public ObservableCollection<SimSeat> Seats { get { return m_Seats; } set { m_Seats = value; } }

        public bool IsEvaluation
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_IsEvaluation; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_IsEvaluation = value; }
        }
    }
}
