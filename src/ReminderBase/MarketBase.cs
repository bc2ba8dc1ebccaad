/*
 * Base for market-data readers that fill a DataGridView: subclasses override ReadFromWeb or
 * ReadRowFromWeb and store per-code results in ResultCache, which GetResult reads and Clear
 * empties. ThreadReadFromWeb runs those overrides on a background thread while pumping the UI
 * loop. TestNetwork starts a background probe that sets bypassProxy, and both DownloadString
 * overloads read that flag to decide whether to drop the proxy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;

namespace ReminderBase
{
    //Class Reminder
    public class MarketBase
    {
        #region Class Variables
        protected DataGridView DataGrid;
        protected Dictionary<string, Dictionary<string, string>> ResultCache;
        /// <summary>
        /// False until NetTest finishes a direct download; while true, both DownloadString
        /// overloads set Proxy to null.
        /// </summary>
        private bool bypassProxy = false;
        #endregion

        #region Class Constructor
        public MarketBase(DataGridView gdv)
        {
            this.DataGrid = gdv;
            ResultCache = new Dictionary<string, Dictionary<string, string>>();
                        
        }
        #endregion

        #region Obtain Marketing Data
        //检测是否启用了代理
        public virtual void DetectProxy()
        {                       
        }

        //检测网络连通性
        protected void TestNetwork(string url)
        {
            // The probe runs in the background, so TestNetwork returns at once and downloads made
            // before the probe ends still use the default proxy.
            Thread TestConnect = new Thread(new ParameterizedThreadStart(NetTest));
            TestConnect.IsBackground = true;
            TestConnect.Start(url);
        }

        //网络测试线程
        private void NetTest(object e)
        {
            string url = (string)e;            
            try
            {                    
                WebClient webclient = new WebClient();
                // With Proxy null the request goes direct, so reaching the next line means a
                // direct connection works; any exception leaves bypassProxy false.
                webclient.Proxy = null;
                webclient.DownloadString(url);
                bypassProxy = true;
             }
             catch
             {
                    bypassProxy = false;
             }            
        }

        //清除结果
        public void Clear()
        {            
            // Inner dictionaries are emptied before the outer one, so a dictionary a caller got
            // earlier from GetResult is empty afterwards too.
            foreach (KeyValuePair<string, Dictionary<string, string>> kvp in ResultCache)
            {
                kvp.Value.Clear();
            }
            ResultCache.Clear();
        }

        //从网上读取指定指标
        public virtual void ReadFromWeb(object ParObject) { }
        
        //从网上读取一行指标，为降低网页压力，不提供组合代码而提供Row
        public virtual void ReadRowFromWeb(object ParObject) { }
                
        //从网上读取存放在行中的股票代码，线程方式，同时包含.Tag代码    
        //freq要大于0
        public void ThreadReadFromWeb(decimal freq)
        {
            //更新行数据
            Thread UpdateC = new Thread(new ParameterizedThreadStart(ReadFromWeb));
            UpdateC.IsBackground = true;
            UpdateC.Start(freq);   
            // Blocks the caller until the thread ends, but DoEvents keeps the window repainting
            // and handling input meanwhile; freq arrives boxed, so overrides must unbox it as
            // decimal.
            while (UpdateC.IsAlive)
            {
                Application.DoEvents();
            }
        }

        //从网上读取存放在行中的股票代码，线程方式，同时包含.Tag代码    
        public void ThreadReadFromWeb(DataGridViewRow row)
        {
            //更新行数据
            Thread UpdateC = new Thread(new ParameterizedThreadStart(ReadRowFromWeb));
            UpdateC.IsBackground = true;
            UpdateC.Start(row);
            while (UpdateC.IsAlive)
            {
                Application.DoEvents();
            }
        }

        //获取组合代码，默认返回代码列的值
        public virtual string GetCombineCode(DataGridViewRow row)
        {
            // An empty string stands for both a null cell and a cell whose text is empty.
            if (!CellHasValue(row.Cells["col代码"]))
            {
                return "";
            }
            return (row.Cells["col代码"].Value).ToString();
        }

        //获取结果
        public Dictionary<string, string> GetResult(string combinedcode)
        {
            // Returns null for a code not yet read, so callers must check before use.
            if (ResultCache.ContainsKey(combinedcode))
            {
                return ResultCache[combinedcode];
            }
            else
            {
                return null;
            }
        }

        //下载字符串
        protected string DownloadString(string url, Encoding code)
        {
            WebClient webclient;
            if (!bypassProxy)
            {
                webclient = new WebClient();
            }
            else
            {
                webclient = new WebClient();
                webclient.Proxy = null;
            }
            //设置编码
            webclient.Encoding = code;
            // The client is disposed after the download; download exceptions reach the caller.
            using (webclient) return webclient.DownloadString(url);
        }

        //格式化字符串金额
        protected string FmtMoney(string m)
        {
            decimal de;
            string temp;
            try
            {
                de = decimal.Parse(m);
                // "123456789" reaches the inner branch: 123456789/100000000 = 1.23… gives "1亿";
                // "56789" gives 5.6789, shown as "6万"; "12.3" gives "12.30"; text that fails to
                // parse gives "0.0".
                if (de >= 10000M)
                {
                    decimal fd = de / 10000M;
                    temp = fd.ToString("F0") + "万"; //四舍五入，并添加“万”
                    if (de >= 100000000M)
                    {
                        decimal fd1 = de / 100000000M;
                        temp = fd1.ToString("F0") + "亿"; //四舍五入，并添加“亿”
                    }
                }
                else
                {
                    temp = de.ToString("F2"); //没有前缀的四舍五入
                }
            }
            catch
            {
                temp = "0.0";
            }
            return temp;
        }

        //检测数据单元格是否有值(gdv)
        protected bool CellHasValue(DataGridViewCell cell)
        {
            if (cell.Value == null) return false;
            if (cell.Value.ToString().Length == 0) return false;
            return true;
        }

        //带请求头下载字符串
        protected string DownloadString(string url, Encoding code, Dictionary<string,string> headers)
        {            
            WebClient webclient = new WebClient();
            webclient.Encoding = code;
            // headers must not be null, or the loop throws before any download.
            foreach (var item in headers)
            {
                webclient.Headers.Add(item.Key, item.Value);
            }
            if (bypassProxy) webclient.Proxy = null;
            using (webclient) return webclient.DownloadString(url);
        }

        //查询当前行情时间
        protected DateTime QueryTodayFromNet()
        {
            DateTime tm = DateTime.Today;
            try
            {
                // The response is split on ';' and the text after '=' in pieces 1, 2 and 3 is read
                // as year, month and day; a short response, a bad number or a network error is
                // caught and leaves tm at today's local date.
                string[] strs = DownloadString("http://qt.gtimg.cn/q=s_sh000001", System.Text.Encoding.UTF8).Split(';');
                int i = 0;
                string year = "", month = "", daytime = "";
                for (; i < strs.Length; i++)
                {
                    strs[i] = strs[i].Replace("[unreadable]", "");
                }
                year = (strs[1].Split('='))[1];
                month = (strs[2].Split('='))[1];
                daytime = (strs[3].Split('='))[1];
                tm = new DateTime(Int32.Parse(year), Int32.Parse(month), Int32.Parse(daytime));//网络行情时间
            }
            catch
            {                
            }
            return tm;
        }
        #endregion
    }
}
