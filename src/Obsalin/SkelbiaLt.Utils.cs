namespace Obsalin
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// App Session
    /// </summary>
    public class AppSession
    {
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Category
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// LastProcess
        /// </summary>
        public string LastProcess { get; set; }
        /// <summary>
        /// LastIdListing
        /// </summary>
        public string LastIdListing { get; set; }
        /// <summary>
        /// SearchKeyword
        /// </summary>
        public string SearchKeyword { get; set; }
        /// <summary>
        /// TargetLimit
        /// </summary>
        public int TargetLimit { get; set; }
        /// <summary>
        /// IsDebug
        /// </summary>
        public bool IsDebug { get; set; }
        /// <summary>
        /// IsLoadImage
        /// </summary>
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// ScrollKe
        /// </summary>
        public int ScrollKe { get; set; }
        /// <summary>
        /// IsProcessing
        /// </summary>
        public bool IsProcessing { get; set; }
        /// <summary>
        /// IsStopScroll
        /// </summary>
        public bool IsStopScroll { get; set; }
        /// <summary>
        /// Cfg
        /// </summary>
        public AppSettings Cfg { get; set; }
        /// <summary>
        /// Targets
        /// </summary>
        public List<LeadTarget> Targets { get; set; }
        /// <summary>
        /// Results
        /// </summary>
        public List<Lead> Results { get; set; }
        /// <summary>
        /// Logs
        /// </summary>
        public List<Log> Logs { get; set; }
        /// <summary>
        /// ListIds
        /// </summary>
        public List<string> ListIds { get; set; }
        /// <summary>
        /// ListIdsStr
        /// </summary>
        public List<string> ListIdsStr { get; set; }
        /// <summary>
        /// JmlInsert
        /// </summary>
        public int JmlInsert { get; set; }
        /// <summary>
        /// JmlUpdate
        /// </summary>
        public int JmlUpdate { get; set; }
        /// <summary>
        /// JmlIgnored
        /// </summary>
        public int JmlIgnored { get; set; }
        /// <summary>
        /// LastUpdate
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="code"></param>
        /// <param name="name"></param>
        /// <param name="cfg"></param>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.LastIdListing = "";
            this.SearchKeyword = "";
            this.Category = "Nekilnojamas turtas";
            this.TargetLimit = 6;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// SetData
        /// </summary>
        /// <param name="results"></param>
        /// <param name="logs"></param>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }

    /// <summary>
    /// App Result
    /// </summary>
    public class AppResult
    {
        /// <summary>
        /// Datas
        /// </summary>
        public List<Lead> Datas { get; set; }
    }
}
