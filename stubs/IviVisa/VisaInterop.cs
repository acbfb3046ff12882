// Stand-in for the VISA COM library (Ivi.Visa.Interop), with only the members Interface.cs calls.
// Its one USB resource is a simulated tester (SimulatedTester.cs), made anew with each
// ResourceManagerClass from the environment variables the README lists.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Ivi.Visa.Interop
{
    public enum AccessMode { NO_LOCK = 0, EXCLUSIVE_LOCK = 1 }

    public interface IMessage
    {
        void LockRsrc(AccessMode mode, int timeout);
        void UnlockRsrc();
        void WriteString(string data);
        string ReadString(int count);
    }

    public interface IResourceManager3
    {
        string[] FindRsrc(string expr);
        object Open(string name, AccessMode mode, int timeout, string options);
    }

    public class ResourceManagerClass : IResourceManager3
    {
        // VISA error codes: resource not found, timeout.
        private const int VI_ERROR_RSRC_NFOUND = unchecked((int)0xBFFF0011);
        internal const int VI_ERROR_TMO = unchecked((int)0xBFFF0015);

        private readonly SimulatedTester tester = new SimulatedTester();

        /// <summary>
        /// VISA resource expression: '?' any one character, '*' and '+' repeat what precedes them,
        /// [...] a character class; matched whole and regardless of case.
        /// </summary>
        public string[] FindRsrc(string expr)
        {
            StringBuilder re = new StringBuilder("^");
            bool inClass = false;
            foreach (char c in expr)
            {
                if (inClass || c == '[' || c == '*' || c == '+')
                {
                    re.Append(c);
                    inClass = (inClass && c != ']') || c == '[';
                }
                else
                {
                    re.Append(c == '?' ? "." : Regex.Escape(c.ToString()));
                }
            }
            if (!Regex.IsMatch(tester.ResourceName, re.Append('$').ToString(), RegexOptions.IgnoreCase))
            {
                throw new COMException("No resource matches " + expr, VI_ERROR_RSRC_NFOUND);
            }
            return new[] { tester.ResourceName };
        }

        public object Open(string name, AccessMode mode, int timeout, string options)
        {
            if (!string.Equals(name, tester.ResourceName, StringComparison.OrdinalIgnoreCase))
            {
                throw new COMException("Resource not found: " + name, VI_ERROR_RSRC_NFOUND);
            }
            return new MessageSession(tester);
        }
    }

    internal class MessageSession : IMessage
    {
        // VISA error codes: resource locked by another session, session holds no lock.
        private const int VI_ERROR_RSRC_LOCKED = unchecked((int)0xBFFF000F);
        private const int VI_ERROR_SESN_NLOCKED = unchecked((int)0xBFFF009C);

        private readonly SimulatedTester tester;
        // The program queries from its UI thread and its timer's threads: each thread reads the
        // reply to its own query.
        private readonly ThreadLocal<string> reply = new ThreadLocal<string>();

        public MessageSession(SimulatedTester tester)
        {
            this.tester = tester;
        }

        // The exclusive lock belongs to one session of the resource at a time and nests: each
        // LockRsrc needs its UnlockRsrc. Another session waits for it at most timeout ms.
        public void LockRsrc(AccessMode mode, int timeout)
        {
            lock (tester.Locks)
            {
                DateTime end = DateTime.Now.AddMilliseconds(timeout);
                while (tester.Locks.Owner != null && tester.Locks.Owner != this)
                {
                    TimeSpan left = end - DateTime.Now;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(tester.Locks, left))
                    {
                        throw new COMException("Unable to acquire a lock on the resource.", VI_ERROR_RSRC_LOCKED);
                    }
                }
                tester.Locks.Owner = this;
                tester.Locks.Count++;
            }
        }

        public void UnlockRsrc()
        {
            lock (tester.Locks)
            {
                if (tester.Locks.Owner != this)
                {
                    throw new COMException("The session does not hold a lock on the resource.", VI_ERROR_SESN_NLOCKED);
                }
                if (--tester.Locks.Count == 0)
                {
                    tester.Locks.Owner = null;
                    Monitor.PulseAll(tester.Locks);
                }
            }
        }

        public void WriteString(string data)
        {
            reply.Value = tester.Execute(data);
        }

        public string ReadString(int count)
        {
            string r = reply.Value;
            if (r == null)
            {
                throw new COMException("Timeout expired before operation completed.", ResourceManagerClass.VI_ERROR_TMO);
            }
            reply.Value = null;
            return r.Length > count ? r.Substring(0, count) : r;
        }
    }
}
