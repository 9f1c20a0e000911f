/*
 * Holds a fixed pair of a 16-bit mask and a 32-bit number, set once by the constructor and exposed
 * only through read-only properties.
 */
using System;

namespace SimAccessManaged
{
    public class LicenseContainerReference
    {
        private UInt16 m_Mask;
        private UInt32 m_Number;

        public UInt16 Mask { get { return m_Mask; } }
        public UInt32 Number { get { return m_Number; } }

        public LicenseContainerReference(UInt16 mask, UInt32 number)
        {
            m_Mask = mask;
            m_Number = number;
        }
    }
}
