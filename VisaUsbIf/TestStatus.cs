namespace VisaUsbIf
{
    /// <summary>
    /// Bit positions of the test status register; ET is the execution-error bit of the standard
    /// event status register.
    /// </summary>
    public enum TestStatus
    {
        L_FAIL = 0,
        U_FAIL = 1,
        RISE = 2,
        READY = 3,
        ET = 4,
        TEST = 4,
        FALL = 5,
        PASS = 6,
        IDLE = 7,
        STOP = 10
    }
}
