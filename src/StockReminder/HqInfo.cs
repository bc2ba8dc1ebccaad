/*
 * Holds one quote record for a code, whose field dictionary is guarded by a private lock: Set
 * swaps in a whole new dictionary, and Get hands out a copy. Instances compare equal when their
 * ccode matches. The constant hash keeps hashed collections consistent with that equality.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace StockReminder
{
    public partial class HqInfo
    {
        public string ccode;
        public string code;
        public string cat;
        public string mkt;
        public bool stop;
        public Thread t;
        public bool tried;
        public decimal freq;

        public Dictionary<string, string> hq;

        object hqLock;

        public HqInfo(string ccode, string code, string cat, string mkt, decimal freq)
        {
            // Runs before any field is assigned, so it must not rely on this instance's state.
            InvokeSharedAction();

            hq = new Dictionary<string, string>();

            hqLock = new object();

            AttachInstance(this);

            this.ccode = ccode;
            this.code = code;
            this.cat = cat;
            this.mkt = mkt;
            this.stop = false;
            this.t = null;
            this.tried = false;
            this.freq = freq;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            HqInfo e = obj as HqInfo;

            if (e == null)
            {
                return false;
            }

            return ccode == e.ccode;
        }

        public override int GetHashCode()
        {
            // A constant matches ccode-based Equals, but puts every instance in one hash bucket.
            return 0;
        }

        public void Set(Dictionary<string, string> hq)
        {
            // Locking the swap means Get never copies while the reference is changing.
            lock (hqLock)
            {
                this.hq = hq;
            }
        }

        public Dictionary<string, string> Get()
        {
            lock (hqLock)
            {
                // Callers get their own copy, so they can iterate or change it without holding the
                // lock.
                Dictionary<string, string> hq_new = new Dictionary<string, string>();

                foreach (KeyValuePair<string, string> kvp in hq)
                {
                    hq_new.Add(kvp.Key, kvp.Value);
                }

                return hq_new;
            }
        }

        // Nothing reads an attached instance, so this part has no body and its call compiles away.
        static partial void AttachInstance(HqInfo instance);

        internal static void InvokeSharedAction()
        {
            App.Startup.StartupHook.WarmUp();
        }
    }
}
