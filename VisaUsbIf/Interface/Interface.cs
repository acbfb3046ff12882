/*
 * Wraps one VISA message-based USB session behind integer status codes. VisaInitialize creates the
 * resource manager, FindRsrc lists matching instruments, and VisaOpen opens the chosen one into
 * m_msg and sets m_IsConnect. The write methods share that session and flag, return 0 on success
 * and -1 on failure, and swallow every exception. VisaInitialize has to run first: before it, rm
 * is null, so FindRsrc returns null and VisaOpen returns -1.
 */
using Ivi.Visa.Interop;

namespace VisaUsbIf.Interface
{
    public class Interface
    {
        /// <summary>
        /// Set only by a successful open, and cleared by VisaInitialize and by failed opens or
        /// writes. The write methods refuse to run while it is false.
        /// </summary>
        private bool m_IsConnect = false;
        private IResourceManager3 rm;
        private IMessage m_msg;
        public string SelectedResource { get; set; }

        /// <summary>
        /// VISA resource search expression that matches USB resources of the INSTR class; FindRsrc
        /// passes it to the resource manager.
        /// </summary>
        private string m_UsbRrc = "USB[0-9]*::?*INSTR";

        public void VisaInitialize()
        {
            m_IsConnect = false;
            rm = new ResourceManagerClass();
        }

        /// <summary>
        /// Returns the resource manager's matches for m_UsbRrc. Returns null when the search
        /// throws, which includes the case where rm is still null.
        /// </summary>
        public string[] FindRsrc()
        {
            try
            {
                return rm.FindRsrc(m_UsbRrc);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Opens whatever SelectedResource names. The write methods call this overload when they
        /// retry.
        /// </summary>
        public int VisaOpen()
        {
            try
            {
                return VisaOpen(SelectedResource);
            }
            catch
            {
                m_IsConnect = false;
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 at once while already connected, whatever name is passed. To open a different
        /// resource, call VisaInitialize first so the flag is cleared.
        /// </summary>
        public int VisaOpen(string resourceName)
        {
            try
            {
                if (m_IsConnect)
                {
                    return 0;
                }

                // Opens with no lock and a zero open timeout. A resource that is not message-based
                // fails the cast and ends in -1.
                m_msg = (IMessage)rm.Open(resourceName, AccessMode.NO_LOCK, 0, "");

                m_IsConnect = true;
                return 0;
            }
            catch
            {
                m_IsConnect = false;
                return -1;
            }
        }

        public int VisaWriteAsync(string data)
        {
            try
            {
                // This return sits inside the try, so a closed session gives -1 directly and no
                // retry is made.
                if (!m_IsConnect)
                {
                    return -1;
                }

                // Each exchange holds an exclusive VISA lock, waiting at most 500 ms to get it, and
                // releases it even when the write throws.
                m_msg.LockRsrc(AccessMode.EXCLUSIVE_LOCK, 500);
                try
                {
                    m_msg.WriteString(data);
                }
                finally
                {
                    m_msg.UnlockRsrc();
                }
            }
            catch
            {
                // After any failure the write is tried once more after VisaOpen. Because
                // m_IsConnect is still true at this point, VisaOpen returns 0 without reopening,
                // so the second attempt uses the same m_msg. A second failure clears m_IsConnect.
                if (VisaOpen() != -1)
                {
                    try
                    {
                        m_msg.LockRsrc(AccessMode.EXCLUSIVE_LOCK, 500);
                        try
                        {
                            m_msg.WriteString(data);
                        }
                        finally
                        {
                            m_msg.UnlockRsrc();
                        }
                    }
                    catch
                    {
                        m_IsConnect = false;
                        return -1;
                    }
                }
                else
                {
                    m_IsConnect = false;
                    return -1;
                }
            }
            return 0;
        }


        /// <summary>
        /// Works like VisaWriteAsync but reads the reply right after the write, inside the same
        /// exclusive lock. output is null whenever -1 is returned.
        /// </summary>
        public int VisaWriteSync(string data, out string output)
        {
            try
            {
                if (!m_IsConnect)
                {
                    output = null;
                    return -1;
                }

                m_msg.LockRsrc(AccessMode.EXCLUSIVE_LOCK, 500);
                try
                {
                    m_msg.WriteString(data);
                    // Reads at most 1024 characters of the reply.
                    output = m_msg.ReadString(1024);
                }
                finally
                {
                    m_msg.UnlockRsrc();
                }

            }
            catch
            {
                if (VisaOpen() != -1)
                {
                    try
                    {
                        m_msg.LockRsrc(AccessMode.EXCLUSIVE_LOCK, 500);
                        try
                        {
                            m_msg.WriteString(data);
                            output = m_msg.ReadString(1024);
                        }
                        finally
                        {
                            m_msg.UnlockRsrc();
                        }
                    }
                    catch
                    {
                        m_IsConnect = false;
                        output = null;
                        return -1;
                    }
                }
                else
                {
                    m_IsConnect = false;
                    output = null;
                    return -1;
                }
            }

            return 0;
        }

        public bool IsConnect()
        {

            return m_IsConnect;
        }

        public void VisaClose()
        {
            if (m_IsConnect)
            {
            }
        }
    }
}
