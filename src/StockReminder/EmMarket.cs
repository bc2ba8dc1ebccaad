/*
 * Polls quote data for the stock rows of a grid and keeps the latest field set for each stock in
 * ResultCache. ReadFromWeb builds one HqInfo per usable row, stops and drops tasks whose code left
 * the grid, and starts a background thread running ThreadQuery for each new code. Each thread
 * calls DecodeStock every 100 ms; DecodeStock picks one of four readers by category, and each
 * reader downloads text, splits it and hands a field dictionary to HqInfo.Set. ReadFromWeb then
 * copies each task's Get result into ResultCache when CanUpdate accepts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ReminderBase;
using ResourceDecryption;

namespace StockReminder
{
    //东方财富股市接口
    public partial class EmMarket : MarketBase
    {
        /// <summary>
        /// Only DetectProxy uses this URL, as the target for the network test.
        /// </summary>
        string _dsturl = "http://push2.eastmoney.com/api/qt/stock/get";
        /// <summary>
        /// One live HqInfo per combined code, each polled by its own thread. ReadFromWeb alone adds
        /// and removes entries, and setting an entry's stop flag ends its thread.
        /// </summary>
        Dictionary<string, HqInfo> _tasks = new Dictionary<string, HqInfo>();

        public EmMarket(DataGridView gdv) : base(gdv)
        {
        }

        /// <summary>
        /// An empty string here tells ReadFromWeb to skip the row. Otherwise the result is the code
        /// cell text, with the category cell text appended between two vault strings when that cell
        /// is non-null.
        /// </summary>
        public override string GetCombineCode(DataGridViewRow row)
        {
            if (!CellHasValue(row.Cells[ResourceVault.ReadEncryptedString(338)]))
            {
                return "";
            }

            string code = row.Cells[ResourceVault.ReadEncryptedString(338)].Value.ToString();

            if (row.Cells[ResourceVault.ReadEncryptedString(12)].Value != null)
            {
                code += ResourceVault.ReadEncryptedString(2344) + row.Cells[ResourceVault.ReadEncryptedString(12)].Value.ToString() + ResourceVault.ReadEncryptedString(2350);
            }

            return code;
        }

        bool ReadCommaStock(HqInfo hqInfo)
        {
            string url = ResourceVault.ReadEncryptedString(2356) + hqInfo.code + ResourceVault.ReadEncryptedString(2634);

            // The response counts as valid only if splitting on commas and spaces gives exactly 52
            // pieces. On any other count the method returns false and leaves hqInfo untouched.
            string[] ss = DownloadString(url, Encoding.UTF8).Split(new char[] { ',', ' ' });

            if (ss.Length != 52)
            {
                return false;
            }

            var nv = new Dictionary<string, string>();

            nv[ResourceVault.ReadEncryptedString(38)] = ss[2];
            nv[ResourceVault.ReadEncryptedString(934)] = ss[23];
            nv[ResourceVault.ReadEncryptedString(970)] = ss[29];
            nv[ResourceVault.ReadEncryptedString(1006)] = ss[30];
            nv[ResourceVault.ReadEncryptedString(1040)] = ss[31];
            nv[ResourceVault.ReadEncryptedString(1102)] = ss[48];
            nv[ResourceVault.ReadEncryptedString(1172)] = ss[47];

            // Fields 34 and 26 are both compared with vault string 2640, and a match swaps in
            // fallback values instead of the raw field.
            if (ss[34] == ResourceVault.ReadEncryptedString(2640))
            {
                nv[ResourceVault.ReadEncryptedString(890)] = ResourceVault.ReadEncryptedString(2646);
            }
            else
            {
                nv[ResourceVault.ReadEncryptedString(890)] = ss[34] + ResourceVault.ReadEncryptedString(2652);
            }

            if (ss[26] == ResourceVault.ReadEncryptedString(2640))
            {
                // This fallback reads key 934, which was filled from ss[23] above, so that
                // assignment must come first.
                nv[ResourceVault.ReadEncryptedString(350)] = nv[ResourceVault.ReadEncryptedString(934)];
                nv[ResourceVault.ReadEncryptedString(768)] = ResourceVault.ReadEncryptedString(2658);
            }
            else
            {
                nv[ResourceVault.ReadEncryptedString(350)] = ss[26];
                nv[ResourceVault.ReadEncryptedString(768)] = ss[28];
            }

            // Only this reader passes the value through the base class's FmtMoney. The
            // quote-splitting readers store ss[75] as it is.
            nv[ResourceVault.ReadEncryptedString(1076)] = FmtMoney(ss[37]);

            hqInfo.Set(nv);

            return true;
        }

        /// <summary>
        /// A category that matches none of the branches falls through to ReadStock. Reader results
        /// are discarded, and their exceptions propagate to ThreadQuery.
        /// </summary>
        void DecodeStock(HqInfo hi)
        {
            string cat = hi.cat;

            if (cat == ResourceVault.ReadEncryptedString(726))
            {
                ReadCommaStock(hi);
            }
            else if (cat == ResourceVault.ReadEncryptedString(710) || cat == ResourceVault.ReadEncryptedString(718))
            {
                ReadStock(hi);
            }
            else if (cat == ResourceVault.ReadEncryptedString(684) || cat == ResourceVault.ReadEncryptedString(700))
            {
                ReadShortStock(hi);
            }
            else if (cat == ResourceVault.ReadEncryptedString(692))
            {
                ReadLongStock(hi);
            }
            else
            {
                ReadStock(hi);
            }
        }

        /// <summary>
        /// The three quote-splitting readers build the same URL from prefix, code and mkt, and take
        /// fields by fixed token positions after splitting on quotes and spaces. They do no length
        /// check, so a short response throws IndexOutOfRangeException and ThreadQuery catches it.
        /// </summary>
        bool ReadShortStock(HqInfo hqInfo)
        {
            string url = ResourceVault.ReadEncryptedString(2672) + hqInfo.code + hqInfo.mkt;

            string[] ss = DownloadString(url, Encoding.UTF8).Split(new char[] { '"', ' ' });

            var nv = new Dictionary<string, string>();

            nv[ResourceVault.ReadEncryptedString(38)] = ss[9];
            nv[ResourceVault.ReadEncryptedString(934)] = ss[73];
            nv[ResourceVault.ReadEncryptedString(970)] = ss[61];
            nv[ResourceVault.ReadEncryptedString(1006)] = ss[65];
            nv[ResourceVault.ReadEncryptedString(1040)] = ss[69];
            nv[ResourceVault.ReadEncryptedString(1102)] = ss[100];
            nv[ResourceVault.ReadEncryptedString(1172)] = ss[99];
            nv[ResourceVault.ReadEncryptedString(768)] = ss[63] + ResourceVault.ReadEncryptedString(2652);
            nv[ResourceVault.ReadEncryptedString(890)] = ss[67];

            // A zero ss[55] chooses a fallback for key 350: ss[61] when it is positive, else
            // ss[73]. For example, ss[55]="0" and ss[61]="0" give key 350 the ss[73] value.
            // Non-numeric text makes decimal.Parse throw a FormatException.
            if (decimal.Parse(ss[55]) == 0)
            {
                if (decimal.Parse(nv[ResourceVault.ReadEncryptedString(970)]) > 0m)
                {
                    nv[ResourceVault.ReadEncryptedString(350)] = nv[ResourceVault.ReadEncryptedString(970)];
                }
                else
                {
                    nv[ResourceVault.ReadEncryptedString(350)] = nv[ResourceVault.ReadEncryptedString(934)];
                }
            }
            else
            {
                nv[ResourceVault.ReadEncryptedString(350)] = ss[55];
            }

            nv[ResourceVault.ReadEncryptedString(1076)] = ss[75];

            hqInfo.Set(nv);

            return true;
        }

        /// <summary>
        /// Unlike the short reader, this one takes keys 1102 and 1172 from ss[104] and ss[103]. Key
        /// 890 comes from ss[85] when ss[79] is zero, else from ss[79] plus suffix 2652.
        /// </summary>
        bool ReadLongStock(HqInfo hqInfo)
        {
            string url = ResourceVault.ReadEncryptedString(2672) + hqInfo.code + hqInfo.mkt;

            string[] ss = DownloadString(url, Encoding.UTF8).Split(new char[] { '"', ' ' });

            var nv = new Dictionary<string, string>();

            nv[ResourceVault.ReadEncryptedString(38)] = ss[9];
            nv[ResourceVault.ReadEncryptedString(934)] = ss[73];
            nv[ResourceVault.ReadEncryptedString(970)] = ss[61];
            nv[ResourceVault.ReadEncryptedString(1006)] = ss[65];
            nv[ResourceVault.ReadEncryptedString(1040)] = ss[69];
            nv[ResourceVault.ReadEncryptedString(1102)] = ss[104];
            nv[ResourceVault.ReadEncryptedString(1172)] = ss[103];
            nv[ResourceVault.ReadEncryptedString(768)] = ss[63] + ResourceVault.ReadEncryptedString(2652);

            if (decimal.Parse(ss[79]) == 0)
            {
                nv[ResourceVault.ReadEncryptedString(890)] = ss[85];
            }
            else
            {
                nv[ResourceVault.ReadEncryptedString(890)] = ss[79] + ResourceVault.ReadEncryptedString(2652);
            }

            if (decimal.Parse(ss[55]) == 0)
            {
                if (decimal.Parse(nv[ResourceVault.ReadEncryptedString(970)]) > 0m)
                {
                    nv[ResourceVault.ReadEncryptedString(350)] = nv[ResourceVault.ReadEncryptedString(970)];
                }
                else
                {
                    nv[ResourceVault.ReadEncryptedString(350)] = nv[ResourceVault.ReadEncryptedString(934)];
                }
            }
            else
            {
                nv[ResourceVault.ReadEncryptedString(350)] = ss[55];
            }

            nv[ResourceVault.ReadEncryptedString(1076)] = ss[75];

            hqInfo.Set(nv);

            return true;
        }

        /// <summary>
        /// Same positions as the long reader, except that key 890 always comes from ss[79] plus the
        /// suffix, and key 2808 is added from ss[57].
        /// </summary>
        public bool ReadStock(HqInfo hqInfo)
        {
            string url = ResourceVault.ReadEncryptedString(2672) + hqInfo.code + hqInfo.mkt;

            string[] ss = DownloadString(url, Encoding.UTF8).Split(new char[] { '"', ' ' });

            var nv = new Dictionary<string, string>();

            nv[ResourceVault.ReadEncryptedString(38)] = ss[9];
            nv[ResourceVault.ReadEncryptedString(934)] = ss[73];
            nv[ResourceVault.ReadEncryptedString(970)] = ss[61];
            nv[ResourceVault.ReadEncryptedString(1006)] = ss[65];
            nv[ResourceVault.ReadEncryptedString(1040)] = ss[69];
            nv[ResourceVault.ReadEncryptedString(1102)] = ss[104];
            nv[ResourceVault.ReadEncryptedString(1172)] = ss[103];
            nv[ResourceVault.ReadEncryptedString(768)] = ss[63] + ResourceVault.ReadEncryptedString(2652);
            nv[ResourceVault.ReadEncryptedString(890)] = ss[79] + ResourceVault.ReadEncryptedString(2652);
            nv[ResourceVault.ReadEncryptedString(2808)] = ss[57];

            if (decimal.Parse(ss[55]) == 0)
            {
                if (decimal.Parse(nv[ResourceVault.ReadEncryptedString(970)]) > 0m)
                {
                    nv[ResourceVault.ReadEncryptedString(350)] = nv[ResourceVault.ReadEncryptedString(970)];
                }
                else
                {
                    nv[ResourceVault.ReadEncryptedString(350)] = nv[ResourceVault.ReadEncryptedString(934)];
                }
            }
            else
            {
                nv[ResourceVault.ReadEncryptedString(350)] = ss[55];
            }

            nv[ResourceVault.ReadEncryptedString(1076)] = ss[75];

            hqInfo.Set(nv);

            return true;
        }

        /// <summary>
        /// 其它外部加载线程
        /// </summary>
        /// <param name="ParObject"></param>
        public void ThreadQuery(Object ParObject)
        {
            // The thread argument is the HqInfo stored in _tasks, and the loop runs until
            // ReadFromWeb sets its stop flag.
            HqInfo hi = ParObject as HqInfo;

            while (!hi.stop)
            {
                try
                {
                    // Every exception is swallowed, so a failed download or malformed response is
                    // simply retried on the next cycle.
                    DecodeStock(hi);
                }
                catch
                {
                }

                // The flag is set after the first attempt whether or not it succeeded. ReadFromWeb
                // spins on it when the refresh time is zero.
                hi.tried = true;

                Thread.Sleep(100);
            }
        }


        /// <summary>
        /// 更新行情线程要读取行情
        /// </summary>
        /// <param name="ParObject"></param>
        public override void ReadFromWeb(Object ParObject)
        {
            // The argument must be a boxed decimal; unboxing any other type throws
            // InvalidCastException.
            decimal refreshTime = (decimal)ParObject;

            {
                List<HqInfo> hqList = new List<HqInfo>();

                foreach (DataGridViewRow dgr in DataGrid.Rows)
                {
                    // A row is used only when all three cells hold values, since rawCode, cat and
                    // mkt are all read below.
                    if (!CellHasValue(dgr.Cells[ResourceVault.ReadEncryptedString(338)])) continue;
                    if (!CellHasValue(dgr.Cells[ResourceVault.ReadEncryptedString(12)])) continue;
                    if (!CellHasValue(dgr.Cells[ResourceVault.ReadEncryptedString(22)])) continue;

                    string code = GetCombineCode(dgr);

                    if (code.Length == 0) continue;

                    string rawCode = dgr.Cells[ResourceVault.ReadEncryptedString(338)].Value.ToString().Trim();
                    string cat = dgr.Cells[ResourceVault.ReadEncryptedString(12)].Value.ToString().Trim();
                    string mkt = dgr.Cells[ResourceVault.ReadEncryptedString(22)].Value.ToString().Trim();

                    HqInfo hqi = new HqInfo(code, rawCode, cat, mkt, refreshTime);

                    // Duplicates are filtered through List.Contains, which relies on HqInfo's
                    // Equals.
                    if (hqList.Contains(hqi)) continue;

                    hqList.Add(hqi);
                }


                // Codes are collected first and removed afterwards, because a Dictionary cannot be
                // modified while it is being enumerated.
                var delList = new List<string>();

                foreach (var dgr in _tasks)
                {
                    string ccode = dgr.Key;
                    bool found = false;

                    foreach (var hq in hqList)
                    {
                        if (hq.ccode == ccode)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        // The thread is not joined. It leaves its loop once it next checks stop,
                        // after finishing its current cycle.
                        dgr.Value.stop = true;
                        delList.Add(ccode);
                    }
                }

                foreach (var code in delList)
                {
                    _tasks.Remove(code);
                }


                // Existing tasks keep running untouched, so only codes without an entry get a
                // thread, along with the refreshTime given at that point.
                foreach (var hq in hqList)
                {
                    if (!_tasks.ContainsKey(hq.ccode))
                    {
                        var th = new Thread(new ParameterizedThreadStart(ThreadQuery));

                        hq.t = th;
                        th.IsBackground = true;

                        // The entry is stored before Start, so _tasks already holds it by the time
                        // the thread runs.
                        _tasks[hq.ccode] = hq;

                        th.Start(hq);
                    }
                }

                // With a zero refresh time, the method waits until every task has made at least
                // one attempt, so the cache pass below sees first results.
                if (refreshTime == 0)
                {
                    foreach (var dgr in _tasks)
                    {
                        var hqi = dgr.Value;

                        while (!hqi.tried)
                        {
                        }
                    }
                }
            }


            //循环处理
            foreach (var kp in _tasks)
            {
                var code = kp.Key;
                // Get supplies the field dictionary that CanUpdate checks and that is then stored
                // in ResultCache under the same combined code.
                var v = kp.Value.Get();

                if (CanUpdate(code, v))
                {
                    ResultCache[code] = v;
                }
            }
        }


        /// <summary>
        /// 是否可以更新
        /// </summary>
        /// <returns></returns>
        bool CanUpdate(string code, Dictionary<string, string> nv)
        {
            // An empty result never replaces the cache, and a missing or empty cached entry is
            // always replaced. Otherwise the key 1102 timestamps decide: a newer or equal time is
            // accepted, and an older one is rejected if it is less than 60 seconds older. For
            // example, cached 10:00:30 against new 10:00:00 gives 30 s and false, while new
            // 09:58:00 gives 150 s and true.
            if (nv.Count == 0) return false;

            if (!ResultCache.ContainsKey(code)) return true;

            var oldnv = ResultCache[code];
            if (oldnv.Count == 0) return true;

            DateTime dtOld = DateTime.Parse(oldnv[ResourceVault.ReadEncryptedString(1102)]);
            DateTime dt = DateTime.Parse(nv[ResourceVault.ReadEncryptedString(1102)]);

            if (dt >= dtOld)
            {
                return true;
            }
            
            var interval = (dtOld - dt).TotalSeconds;

            if (interval < 60)
            {
                return false;
            }

            DateTime oldDate = DateTime.Parse(oldnv[ResourceVault.ReadEncryptedString(1172)]);
            DateTime newDate = DateTime.Parse(nv[ResourceVault.ReadEncryptedString(1172)]);

            return true;
        }


        /// <summary>
        /// Hands _dsturl to the base class's TestNetwork.
        /// </summary>
        public override void DetectProxy()
        {
            TestNetwork(_dsturl);
        }
    }
}
